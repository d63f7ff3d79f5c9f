/*
 * Presents a native wave-create event with wave_id and view_layer integer fields as an ROEvent
 * subclass, and each property is one native get or set call. The typed pointer lives in swigCPtr
 * and the upcast ROEvent pointer in the base. An ownership flag decides whether this wrapper
 * deletes the native object in Dispose or ReturnPool. A static queue lets wrappers be returned and
 * reused with new pointers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROSceneWaveCreate : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneWaveCreate(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  private static readonly Queue<ROSceneWaveCreate> objPool = new Queue<ROSceneWaveCreate>();

  /// <summary>
  /// Reused wrappers take the new pointer and flag, and their base ROEvent part is pointed at the
  /// same object.
  /// </summary>
  public static ROSceneWaveCreate GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneWaveCreate_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }

    return new ROSceneWaveCreate(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base gets the pointer upcast to ROEvent and the same ownership flag, while swigCPtr keeps
  /// the pointer as this type.
  /// </summary>
  public ROSceneWaveCreate(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneWaveCreate_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROSceneWaveCreate obj) {
    // A null wrapper maps to a zero handle, so callers can pass null without a check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneWaveCreate() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneWaveCreate(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object and marks it owned, so Dispose or ReturnPool will delete it.
  /// </summary>
  public ROSceneWaveCreate() : this(rogamelibsPINVOKE.new_ROSceneWaveCreate(), true) {
  }

  public int wave_id {
    set {
      rogamelibsPINVOKE.ROSceneWaveCreate_wave_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneWaveCreate_wave_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Here view_layer is a plain int, passed straight through with no pending-exception check.
  /// </summary>
  public int view_layer {
    set {
      rogamelibsPINVOKE.ROSceneWaveCreate_view_layer_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneWaveCreate_view_layer_get(swigCPtr);
      return ret;
    } 
  }

}

}
