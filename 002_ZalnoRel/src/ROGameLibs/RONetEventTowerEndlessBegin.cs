/*
 * Wraps a native tower endless-begin event with two fields, interval_time and scene_uid, which are
 * read and written through P/Invoke on each access. Instances cycle through a static queue.
 * ReturnPool deletes an owned native object and enqueues the wrapper, GetFromPool dequeues one and
 * binds it to a new handle, and ClearPool disposes any that remain. Whether a wrapper deletes its
 * native object depends on the ownership flag passed at construction or on reuse.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventTowerEndlessBegin : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero)
    {
        if(swigCMemOwn)
        {
            swigCMemOwn = false;
            // The native object is deleted only when this wrapper owns it; a borrowed handle is
            // just dropped.
            rogamelibsPINVOKE.delete_RONetEventTowerEndlessBegin(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// A reused wrapper gets this class's handle and ownership flag replaced. The upcast pointer held
  /// by the base class is set from the new handle.
  /// </summary>
  public static RONetEventTowerEndlessBegin GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
        var obj = objPool.Dequeue();
        // Only the raw handle is taken from the argument. The new HandleRef names obj, so that
        // wrapper stays reachable during native calls.
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventTowerEndlessBegin_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventTowerEndlessBegin(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      while(objPool.Count > 0)
      {
         var obj = objPool.Dequeue();
         obj.Dispose();
      }
  }
  
  private static readonly System.Collections.Generic.Queue<RONetEventTowerEndlessBegin> objPool = new System.Collections.Generic.Queue<RONetEventTowerEndlessBegin>();

  /// <summary>
  /// GetFromPool with an empty queue ends up here, so a fresh wrapper is built instead of a reused
  /// one.
  /// </summary>
  public RONetEventTowerEndlessBegin(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTowerEndlessBegin_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      // Builds a T wrapper over the same native pointer through T's constructor that takes an
      // IntPtr and a bool, with ownership chosen by the caller.
      T ret = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return ret;
  }

  internal static HandleRef getCPtr(RONetEventTowerEndlessBegin obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTowerEndlessBegin() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A wrapper whose handle was cleared or never set skips the delete and goes on to the base
      // cleanup.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTowerEndlessBegin(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventTowerEndlessBegin() : this(rogamelibsPINVOKE.new_RONetEventTowerEndlessBegin(), true) {
  }

  /// <summary>
  /// Read and written through native calls on every access; no value is stored in the wrapper.
  /// </summary>
  public int interval_time {
    set {
      rogamelibsPINVOKE.RONetEventTowerEndlessBegin_interval_time_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTowerEndlessBegin_interval_time_get(swigCPtr);
      return ret;
    } 
  }

  public uint scene_uid {
    set {
      rogamelibsPINVOKE.RONetEventTowerEndlessBegin_scene_uid_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventTowerEndlessBegin_scene_uid_get(swigCPtr);
      return ret;
    } 
  }

 }

}
