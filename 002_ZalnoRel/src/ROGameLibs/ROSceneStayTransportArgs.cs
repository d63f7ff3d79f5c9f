/*
 * Represents a native event for staying on a transport. It carries whether the last one entered,
 * the last entity's 64-bit id, a player count and a trigger layer pointer. Every property reads or
 * writes the native object directly, and the pointer-typed property rethrows native errors after
 * each call. An owning wrapper deletes the native object once, whether through Dispose, the
 * finalizer or ReturnPool. A static queue lets wrappers be reused: ReturnPool empties and enqueues
 * one, GetFromPool rebinds it, and ClearPool disposes any that are left.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROSceneStayTransportArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    // A wrapper that does not own its pointer only drops the pointer here, leaving the native
    // object alive for its owner.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneStayTransportArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled wrapper comes back without passing through the constructor, so its base part is
  /// re-upcast here for the new pointer.
  /// </summary>
  public static ROSceneStayTransportArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var ret = objPool.Dequeue();
      // HandleRef names the reused wrapper so that it stays reachable until each native call made
      // through it returns.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneStayTransportArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    } else
      return new ROSceneStayTransportArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  public ROSceneStayTransportArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneStayTransportArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var cPtr = getCPtr(this).Handle;
    var obj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return obj;
  }

  internal static HandleRef getCPtr(ROSceneStayTransportArgs obj) {
    return (obj == null)? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose has not already suppressed finalization, and frees the native object when
  /// this wrapper still owns it.
  /// </summary>
  ~ROSceneStayTransportArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneStayTransportArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  private static readonly Queue<ROSceneStayTransportArgs> objPool = new Queue<ROSceneStayTransportArgs>();


  /// <summary>
  /// The new native object is created with no arguments and is owned by this wrapper.
  /// </summary>
  public ROSceneStayTransportArgs() : this(rogamelibsPINVOKE.new_ROSceneStayTransportArgs(), true) {
  }

  public bool last_one_enter_ {
    set {
      rogamelibsPINVOKE.ROSceneStayTransportArgs_last_one_enter__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROSceneStayTransportArgs_last_one_enter__get(swigCPtr);
      return ret;
    } 
  }

  public ulong last_entity_uuid_ {
    set {
      rogamelibsPINVOKE.ROSceneStayTransportArgs_last_entity_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROSceneStayTransportArgs_last_entity_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public int player_count_ {
    set {
      rogamelibsPINVOKE.ROSceneStayTransportArgs_player_count__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneStayTransportArgs_player_count__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_uint8_t trigger_layer_ {
    set {
      rogamelibsPINVOKE.ROSceneStayTransportArgs_trigger_layer__set(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(value));
      // Native errors raised during the set are recorded and rethrown here as managed exceptions.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read creates a new wrapper that is marked as owning the returned pointer.
      SWIGTYPE_p_uint8_t ret = new SWIGTYPE_p_uint8_t(rogamelibsPINVOKE.ROSceneStayTransportArgs_trigger_layer__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
