/*
 * Exposes a native created-monsters event: a monster id, a count and a view_layer pointer type,
 * each read or written by calls on the held pointer. The wrapper's typed pointer and the base
 * ROEvent's upcast pointer refer to one native object. The ownership flag decides which wrapper
 * deletes it. ReturnPool and GetFromPool move wrappers through a static queue so they can be
 * reused with new pointers, and ClearPool disposes those left in the queue.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROSceneWaveCreatedMonsters : ROEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Frees an owned native object, clears the pointer and queues the wrapper. Unlike Dispose, it
  /// does not call base.Dispose or suppress finalization.
  /// </summary>
  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneWaveCreatedMonsters(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  private static readonly Queue<ROSceneWaveCreatedMonsters> objPool = new Queue<ROSceneWaveCreatedMonsters>();

  /// <summary>
  /// Reuse swaps the pointer and ownership flag. The base ROEvent part gets the upcast of the new
  /// pointer.
  /// </summary>
  public static ROSceneWaveCreatedMonsters GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      // The HandleRef is rebuilt around ret, so the pooled wrapper itself is what native calls
      // keep alive.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneWaveCreatedMonsters_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }

    return new ROSceneWaveCreatedMonsters(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  public ROSceneWaveCreatedMonsters(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneWaveCreatedMonsters_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROSceneWaveCreatedMonsters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneWaveCreatedMonsters() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneWaveCreatedMonsters(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROSceneWaveCreatedMonsters() : this(rogamelibsPINVOKE.new_ROSceneWaveCreatedMonsters(), true) {
  }

  public int monster_id {
    set {
      // The value is written straight to the native field; no range check is made here.
      rogamelibsPINVOKE.ROSceneWaveCreatedMonsters_monster_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneWaveCreatedMonsters_monster_id_get(swigCPtr);
      return ret;
    } 
  }

  public int monster_numbers {
    set {
      rogamelibsPINVOKE.ROSceneWaveCreatedMonsters_monster_numbers_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneWaveCreatedMonsters_monster_numbers_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_int8_t view_layer {
    set {
      rogamelibsPINVOKE.ROSceneWaveCreatedMonsters_view_layer_set(swigCPtr, SWIGTYPE_p_int8_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The returned pointer is wrapped as owned by the new SWIGTYPE_p_int8_t. The
      // pending-exception check runs after the native call and rethrows an error set there.
      SWIGTYPE_p_int8_t ret = new SWIGTYPE_p_int8_t(rogamelibsPINVOKE.ROSceneWaveCreatedMonsters_view_layer_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
