/*
 * Wraps a native event object created by the two-argument constructor from a ulong and an int,
 * with a ulong field and an int field readable and writable through P/Invoke calls on swigCPtr. It
 * uses the same pooling as the other event wrappers: ReturnPool frees an owned native object and
 * queues the wrapper, and GetFromPool reuses it with a new pointer.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEventMercenaryDead : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventMercenaryDead(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  private static readonly Queue<RONetEventMercenaryDead> objPool = new Queue<RONetEventMercenaryDead>();
  public static RONetEventMercenaryDead GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0)
	{
		RONetEventMercenaryDead retObj = objPool.Dequeue();
		retObj.swigCPtr = new HandleRef(retObj, swigCPtr.Handle);
		retObj.SetBaseHandle(rogamelibsPINVOKE.RONetEventMercenaryDead_SWIGUpcast(swigCPtr.Handle));
		retObj.swigCMemOwn = cMemoryOwn;
		return retObj;
	}
    return new RONetEventMercenaryDead(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()  {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  
  /// <summary>
  /// Called with an existing native pointer; cMemoryOwn true makes this wrapper responsible for
  /// deleting it, while false makes it a view.
  /// </summary>
  public RONetEventMercenaryDead(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventMercenaryDead_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  public T ConvertTo<T>(bool cMemoryOwn) {
	IntPtr ptr = getCPtr(this).Handle;
	T retObj = (T)Activator.CreateInstance(typeof(T), new object[] {ptr, cMemoryOwn});
	return retObj;
  }
  
  /// <summary>
  /// The other members use this to get the handle; null gives a zero HandleRef rather than an
  /// exception.
  /// </summary>
  internal static HandleRef getCPtr(RONetEventMercenaryDead obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventMercenaryDead() {
    Dispose();
  }

  /// <summary>
  /// A second call finds a zero handle, skips the native delete and goes straight to
  /// SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventMercenaryDead(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// No parameterless constructor exists here: the native object is created from uuid and id and is
  /// owned by this wrapper.
  /// </summary>
  public RONetEventMercenaryDead(ulong uuid, int id) : this(rogamelibsPINVOKE.new_RONetEventMercenaryDead(uuid, id), true) {
  }

  public ulong hoster_uuid {
    set {
      rogamelibsPINVOKE.RONetEventMercenaryDead_hoster_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventMercenaryDead_hoster_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public int mercenary_id {
    set {
      rogamelibsPINVOKE.RONetEventMercenaryDead_mercenary_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventMercenaryDead_mercenary_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
