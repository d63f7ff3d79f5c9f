/*
 * Wraps a native event object that holds a destination vector, a facing, a time and two boolean
 * flags, each read and written through P/Invoke on every property access. The ROEvent base
 * receives an upcast pointer while this class keeps the original, and both handles are rebound
 * when a pooled wrapper is reused. ReturnPool frees an owned native object and queues the wrapper,
 * GetFromPool takes from that queue before constructing, and ClearPool disposes the leftovers.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROMoveStartActionArgs : ROEvent {
  private HandleRef swigCPtr;
  
    // === 定制部分 ===
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROMoveStartActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static ROMoveStartActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      ROMoveStartActionArgs retv = objPool.Dequeue();
      // The fields read only the derived handle, and the base handle is set to the upcast of the
      // new pointer as well.
      retv.swigCPtr = new HandleRef(retv, swigCPtr.Handle);
      retv.SetBaseHandle(rogamelibsPINVOKE.ROMoveStartActionArgs_SWIGUpcast(swigCPtr.Handle));
      retv.swigCMemOwn = cMemoryOwn;
      return retv;
    }
    else
    {
      return new ROMoveStartActionArgs(swigCPtr.Handle, cMemoryOwn);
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
  public ROMoveStartActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROMoveStartActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }
  
  /// <summary>
  /// Builds a second wrapper of type T over this object's own pointer through reflection. T needs a
  /// public (IntPtr, bool) constructor, or CreateInstance throws MissingMethodException. Passing
  /// true lets the new wrapper delete the native object as well, while this wrapper keeps its own
  /// ownership flag.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      T o = (T)Activator.CreateInstance(typeof(T),cPtr, cMemoryOwn);
        return o;
  }

  internal static HandleRef getCPtr(ROMoveStartActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROMoveStartActionArgs() { 
    Dispose();
  }

  /// <summary>
  /// Finalizer and explicit calls share this path. The handle check means a second call performs no
  /// native delete, though it still suppresses finalization and calls the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROMoveStartActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The wrapper owns the object created here, so Dispose, ReturnPool or the finalizer frees it.
  /// </summary>
  public ROMoveStartActionArgs() : this(rogamelibsPINVOKE.new_ROMoveStartActionArgs(), true) {
  }

  public Vector3 destination {
    set {
      rogamelibsPINVOKE.ROMoveStartActionArgs_destination_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROMoveStartActionArgs_destination_get(swigCPtr);
      // Each get builds a new non-owning Vector3, so two reads return distinct wrappers over
      // whatever pointer the native getter returned.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public float face {
    set {
      rogamelibsPINVOKE.ROMoveStartActionArgs_face_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.ROMoveStartActionArgs_face_get(swigCPtr);
      return ret;
    } 
  }

  public float time {
    set {
      // Plain value fields are copied across the boundary on each get and set; nothing is cached
      // here.
      rogamelibsPINVOKE.ROMoveStartActionArgs_time_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.ROMoveStartActionArgs_time_get(swigCPtr);
      return ret;
    } 
  }

  public bool ai {
    set {
      rogamelibsPINVOKE.ROMoveStartActionArgs_ai_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROMoveStartActionArgs_ai_get(swigCPtr);
      return ret;
    } 
  }

  public bool moving_ {
    set {
      rogamelibsPINVOKE.ROMoveStartActionArgs_moving__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROMoveStartActionArgs_moving__get(swigCPtr);
      return ret;
    } 
  }

  private static readonly Queue<ROMoveStartActionArgs> objPool = new Queue<ROMoveStartActionArgs>();

}

}
