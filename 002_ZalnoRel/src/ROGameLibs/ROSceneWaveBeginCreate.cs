/*
 * Wraps one native wave-begin-create event as a managed ROEvent and reads and writes its wave_id
 * and view_layer fields through rogamelibsPINVOKE calls on the held pointer. Each wrapper holds
 * the object twice: swigCPtr as this type, and the upcast ROEvent pointer in the base. The
 * constructor or GetFromPool sets both. A static queue recycles wrappers. ReturnPool frees an
 * owned native object and parks the wrapper with a null pointer, GetFromPool gives it a new
 * pointer, and ClearPool disposes whatever is still queued.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROSceneWaveBeginCreate : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        // The flag is cleared before the delete, so a later Dispose or ReturnPool on this wrapper
        // skips the native delete.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneWaveBeginCreate(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  private static readonly Queue<ROSceneWaveBeginCreate> objPool = new Queue<ROSceneWaveBeginCreate>();

  /// <summary>
  /// A reused instance takes the new pointer and ownership flag. The base ROEvent part is set
  /// through the upcast, as the constructor sets it.
  /// </summary>
  public static ROSceneWaveBeginCreate GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneWaveBeginCreate_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }

    // When the pool is empty a new wrapper is built. Only the Handle of the passed HandleRef is
    // used, and the caller's wrapper object is dropped.
    return new ROSceneWaveBeginCreate(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  public ROSceneWaveBeginCreate(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneWaveBeginCreate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    var ptr = getCPtr(this).Handle;
    var o = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return o;
  }

  internal static HandleRef getCPtr(ROSceneWaveBeginCreate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneWaveBeginCreate() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneWaveBeginCreate(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROSceneWaveBeginCreate() : this(rogamelibsPINVOKE.new_ROSceneWaveBeginCreate(), true) {
  }

  public int wave_id {
    set {
      rogamelibsPINVOKE.ROSceneWaveBeginCreate_wave_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneWaveBeginCreate_wave_id_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_uint8_t view_layer {
    set {
      rogamelibsPINVOKE.ROSceneWaveBeginCreate_view_layer_set(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The getter gives the new SWIGTYPE_p_uint8_t ownership of the returned pointer. The
      // pending-exception check rethrows any error raised on the native side before the value is
      // returned.
      SWIGTYPE_p_uint8_t ret = new SWIGTYPE_p_uint8_t(rogamelibsPINVOKE.ROSceneWaveBeginCreate_view_layer_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
