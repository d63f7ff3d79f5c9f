/*
 * Wraps a native event object that has no fields of its own on the managed side, only the ROEvent
 * base, and recycles wrappers through a per-class static queue. The constructor gives the base an
 * upcast pointer while this class keeps the original, so GetFromPool has to update both when it
 * reuses a wrapper.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROMountActionArgs : ROEvent {
  private HandleRef swigCPtr;
  
    // === 定制部分 ===
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROMountActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static ROMountActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      ROMountActionArgs retv = objPool.Dequeue();
      // The derived handle is rebound here. The base ROEvent gets the upcast of the new handle.
      retv.swigCPtr = new HandleRef(retv, swigCPtr.Handle);
      retv.SetBaseHandle(rogamelibsPINVOKE.ROMountActionArgs_SWIGUpcast(swigCPtr.Handle));
      retv.swigCMemOwn = cMemoryOwn;
      return retv;
    }
    else
    {
      return new ROMountActionArgs(swigCPtr.Handle, cMemoryOwn);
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
  public ROMountActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROMountActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROMountActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROMountActionArgs() { 
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // swigCMemOwn is inherited from ROEvent and is cleared before the delete, so
          // base.Dispose below sees it as false.
          rogamelibsPINVOKE.delete_ROMountActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each wrapper class has its own private queue; this one holds only instances queued by this
  /// class's ReturnPool.
  /// </summary>
  private static readonly Queue<ROMountActionArgs> objPool = new Queue<ROMountActionArgs>();

}

}
