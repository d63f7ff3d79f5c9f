/*
 * Wraps a native event object as an ROEvent subclass and exposes a wave list, a layer number and a
 * subtree flag as properties, plus an IsResetAll query, all read and written through the native
 * pointer held in swigCPtr. The base class keeps the upcast pointer, so construction and pool
 * reuse set both pointers. ReturnPool deletes an owned object and queues the wrapper for
 * GetFromPool, ClearPool disposes the queued ones, and Dispose frees this part before the base
 * part.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROEventSceneWaveReset : global::ROGameLibs.ROEvent {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(ROEventSceneWaveReset obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Deletes only when owned, clearing ownership first, then queues the wrapper; a second call
  /// still enqueues it, so the pool then holds the same wrapper twice.
  /// </summary>
  new public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROEventSceneWaveReset(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reuse path. The base-class pointer is set to the upcast of the new handle, and this class's
  /// handle and ownership are replaced.
  /// </summary>
  new static public ROEventSceneWaveReset GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROEventSceneWaveReset obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.ROEventSceneWaveReset_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new ROEventSceneWaveReset(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  new static public void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  private static readonly Queue<ROEventSceneWaveReset> objPool = new Queue<ROEventSceneWaveReset>();
  
  
  /// <summary>
  /// The base part receives the upcast pointer and the ownership flag, while this part stores the
  /// raw pointer.
  /// </summary>
  public ROEventSceneWaveReset (IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROEventSceneWaveReset_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }

   public T ConvertTo<T>(bool cMemoryOwn) {
     IntPtr cPtr = getCPtr(this).Handle;
     T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
     return obj;
   }

  ~ROEventSceneWaveReset() {
    Dispose();
  }

  /// <summary>
  /// Runs under the lock so concurrent calls cannot both reach the delete; base.Dispose then
  /// releases the ROEvent part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROEventSceneWaveReset(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROEventSceneWaveReset() : this(rogamelibsPINVOKE.new_ROEventSceneWaveReset(), true) {
  }

  /// <summary>
  /// The answer comes from the native object behind the current pointer, so after Dispose or
  /// ReturnPool it no longer reflects the original event.
  /// </summary>
  public bool IsResetAll() {
    bool ret = rogamelibsPINVOKE.ROEventSceneWaveReset_IsResetAll(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The getter wraps the native vector without taking ownership, so disposing the result frees
  /// nothing, and a zero pointer gives null; the setter passes the vector's pointer, or zero for
  /// null.
  /// </summary>
  public IntVector reset_waves {
    set {
      rogamelibsPINVOKE.ROEventSceneWaveReset_reset_waves_set(swigCPtr, IntVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROEventSceneWaveReset_reset_waves_get(swigCPtr);
      IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
      return ret;
    } 
  }

  public int view_layer {
    set {
      rogamelibsPINVOKE.ROEventSceneWaveReset_view_layer_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROEventSceneWaveReset_view_layer_get(swigCPtr);
      return ret;
    } 
  }

  public bool include_wave_subtree {
    set {
      rogamelibsPINVOKE.ROEventSceneWaveReset_include_wave_subtree_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROEventSceneWaveReset_include_wave_subtree_get(swigCPtr);
      return ret;
    } 
  }

}

}
