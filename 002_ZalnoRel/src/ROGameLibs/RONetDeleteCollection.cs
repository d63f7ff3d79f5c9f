/*
 * Wraps a native network event carrying an int collection id and a ulong collection uid, built on
 * the RONetEvent wrapper, which receives an upcast pointer and holds the ownership flag. Both
 * fields are read and written through P/Invoke on every access. Wrappers are recycled through this
 * class's static queue, and both the derived handle and the base handle are rebound whenever a
 * queued wrapper is reused.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetDeleteCollection : RONetEvent {
  private HandleRef swigCPtr;
  
    // === 定制部分 ===
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetDeleteCollection(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static RONetDeleteCollection GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      RONetDeleteCollection retv = objPool.Dequeue();
      // The derived handle is replaced and the RONetEvent base gets the upcast pointer, so base
      // methods such as GetEventID act on the new object.
      retv.swigCPtr = new HandleRef(retv, swigCPtr.Handle);
      retv.SetBaseHandle(rogamelibsPINVOKE.RONetDeleteCollection_SWIGUpcast(swigCPtr.Handle));
      retv.swigCMemOwn = cMemoryOwn;
      return retv;
    }
    else
    {
      // The new wrapper's constructor stores cMemoryOwn in the RONetEvent base before the derived
      // handle is set.
      return new RONetDeleteCollection(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }
    // === 定制部分 ===
  public RONetDeleteCollection(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetDeleteCollection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }
  
  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      T o = (T)Activator.CreateInstance(typeof(T),cPtr, cMemoryOwn);
        return o;
  }

  internal static HandleRef getCPtr(RONetDeleteCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetDeleteCollection() { 
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetDeleteCollection(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // swigCMemOwn is RONetEvent's field and was cleared above, so base.Dispose skips
      // delete_RONetEvent and only nulls the base handle. The native object is therefore deleted
      // once, through the derived delete.
      base.Dispose();
    }
  }

  public RONetDeleteCollection() : this(rogamelibsPINVOKE.new_RONetDeleteCollection(), true) {
  }

  public int collection_id {
    set {
      rogamelibsPINVOKE.RONetDeleteCollection_collection_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetDeleteCollection_collection_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The uid is 64-bit unsigned while collection_id is a signed int; each is read from native
  /// memory on every access.
  /// </summary>
  public ulong collection_uid {
    set {
      rogamelibsPINVOKE.RONetDeleteCollection_collection_uid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetDeleteCollection_collection_uid_get(swigCPtr);
      return ret;
    } 
  }

  private static readonly Queue<RONetDeleteCollection> objPool = new Queue<RONetDeleteCollection>();

}

}
