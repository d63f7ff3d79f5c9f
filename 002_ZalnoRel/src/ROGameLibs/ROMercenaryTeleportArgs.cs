/*
 * Wraps a native event object that holds a position vector and a float facing, reading and writing
 * both through P/Invoke on every access. Each wrapper keeps two handles: its own pointer, and an
 * upcast pointer given to the ROEvent base. Wrappers are recycled through a static queue.
 * ReturnPool frees an owned native object and queues the wrapper, GetFromPool rebinds a queued
 * wrapper to a new pointer or builds a new one, and ClearPool disposes whatever is still queued.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROMercenaryTeleportArgs : ROEvent {
  private HandleRef swigCPtr;
  
    // === 定制部分 ===
  public void ReturnPool()
  {
    // Only a live handle is released. A wrapper already emptied by Dispose or an earlier
    // ReturnPool goes straight to the enqueue, so returning it twice queues it twice.
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        // The flag is cleared before the native delete, so a later Dispose or finalizer call finds
        // nothing to free.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROMercenaryTeleportArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static ROMercenaryTeleportArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      ROMercenaryTeleportArgs retv = objPool.Dequeue();
      // This class's handle and the ownership flag are replaced. The base handle is set through the
      // upcast, as the constructor does.
      retv.swigCPtr = new HandleRef(retv, swigCPtr.Handle);
      retv.SetBaseHandle(rogamelibsPINVOKE.ROMercenaryTeleportArgs_SWIGUpcast(swigCPtr.Handle));
      retv.swigCMemOwn = cMemoryOwn;
      return retv;
    }
    else
    {
      return new ROMercenaryTeleportArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      // Queued wrappers already have a zero handle from ReturnPool, so this Dispose frees no
      // native memory here; it suppresses finalization and runs the base Dispose.
      objPool.Dequeue().Dispose();
    }
  }
    // === 定制部分 ===
  public ROMercenaryTeleportArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROMercenaryTeleportArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROMercenaryTeleportArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROMercenaryTeleportArgs() { 
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROMercenaryTeleportArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROMercenaryTeleportArgs() : this(rogamelibsPINVOKE.new_ROMercenaryTeleportArgs(), true) {
  }

  public Vector3 pos_ {
    set {
      rogamelibsPINVOKE.ROMercenaryTeleportArgs_pos__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROMercenaryTeleportArgs_pos__get(swigCPtr);
      // The Vector3 is built with ownership false, so disposing it never deletes the native
      // vector. A zero pointer gives null.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public float face_ {
    set {
      rogamelibsPINVOKE.ROMercenaryTeleportArgs_face__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.ROMercenaryTeleportArgs_face__get(swigCPtr);
      return ret;
    } 
  }

  private static readonly Queue<ROMercenaryTeleportArgs> objPool = new Queue<ROMercenaryTeleportArgs>();

}

}
