/*
 * Wraps a native broadcast event object that carries two ints, reached through get and set calls
 * into the P/Invoke layer. Wrappers are recycled: ReturnPool frees an owned native object and
 * queues the wrapper. GetFromPool reuses a queued wrapper by rebinding its derived and base
 * handles together, and constructs a new wrapper only when the queue is empty.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEventMazeLightSync : RONetEventBroadcast {
  /// <summary>
  /// Holds the derived-type pointer; the base class keeps its own upcast pointer, and the two must
  /// be changed together, as the constructor and GetFromPool do.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventMazeLightSync(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  private static readonly Queue<RONetEventMazeLightSync> objPool = new Queue<RONetEventMazeLightSync>();
  /// <summary>
  /// A pooled instance repeats the SWIGUpcast done in the constructor, and its base pointer is
  /// refreshed.
  /// </summary>
  public static RONetEventMazeLightSync GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0)
	{
		RONetEventMazeLightSync retObj = objPool.Dequeue();
		retObj.swigCPtr = new HandleRef(retObj, swigCPtr.Handle);
		retObj.SetBaseHandle(rogamelibsPINVOKE.RONetEventMazeLightSync_SWIGUpcast(swigCPtr.Handle));
		retObj.swigCMemOwn = cMemoryOwn;
		return retObj;
	}
    return new RONetEventMazeLightSync(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()  {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  
  public RONetEventMazeLightSync(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventMazeLightSync_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  /// <summary>
  /// Builds a T through its (IntPtr, bool) constructor from this wrapper's derived pointer, not the
  /// upcast one; a T without such a constructor makes Activator throw. The result shares the native
  /// object, and cMemoryOwn decides whether it claims deletion.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
	IntPtr ptr = getCPtr(this).Handle;
	T retObj = (T)Activator.CreateInstance(typeof(T), new object[] {ptr, cMemoryOwn});
	return retObj;
  }
  
  internal static HandleRef getCPtr(RONetEventMazeLightSync obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventMazeLightSync() {
    Dispose();
  }

  /// <summary>
  /// The lock stops two Dispose calls on one wrapper from different threads from both reaching
  /// delete; the second sees a zero handle and only runs SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventMazeLightSync(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventMazeLightSync() : this(rogamelibsPINVOKE.new_RONetEventMazeLightSync(), true) {
  }

  public int weather_ {
    set {
      rogamelibsPINVOKE.RONetEventMazeLightSync_weather__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventMazeLightSync_weather__get(swigCPtr);
      return ret;
    } 
  }

  public int hour_ {
    set {
      rogamelibsPINVOKE.RONetEventMazeLightSync_hour__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventMazeLightSync_hour__get(swigCPtr);
      return ret;
    } 
  }

}

}
