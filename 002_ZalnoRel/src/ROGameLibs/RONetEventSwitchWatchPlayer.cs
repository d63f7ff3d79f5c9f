/*
 * Wraps a native event that switches the watched player and has one 64-bit field, player_uuid.
 * Unlike the other wrappers here, it has no parameterless constructor: the public one passes a
 * uuid to the native constructor. It keeps this type's pointer in swigCPtr, hands the upcast one
 * to RONetEvent, and recycles wrappers through ReturnPool and GetFromPool. Dispose, the finalizer
 * or ClearPool free the native objects it owns.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventSwitchWatchPlayer : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventSwitchWatchPlayer(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  static private System.Collections.Generic.Queue<RONetEventSwitchWatchPlayer> objPool = new System.Collections.Generic.Queue<RONetEventSwitchWatchPlayer>();
  /// <summary>
  /// Ownership comes from the argument, not from the wrapper's state before it was queued.
  /// </summary>
  public static RONetEventSwitchWatchPlayer GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventSwitchWatchPlayer obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSwitchWatchPlayer_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else
      return new RONetEventSwitchWatchPlayer(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventSwitchWatchPlayer obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  /// <summary>
  /// Used directly by GetFromPool when the queue is empty, and by ConvertTo&lt;T&gt; when T is this
  /// type.
  /// </summary>
  public RONetEventSwitchWatchPlayer(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSwitchWatchPlayer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr( this );
  }

  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr (this).Handle;
    T result = (T)Activator.CreateInstance (typeof(T), new System.Object[]{ptr, cMemoryOwn});
    return result;
  }

  internal new static HandleRef getCPtr(RONetEventSwitchWatchPlayer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventSwitchWatchPlayer() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSwitchWatchPlayer(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The uuid goes straight to the native constructor, and the wrapper owns the new object, so
  /// Dispose or the finalizer deletes it.
  /// </summary>
  public RONetEventSwitchWatchPlayer(ulong uuid) : this(rogamelibsPINVOKE.new_RONetEventSwitchWatchPlayer(uuid), true) {
  }

  public ulong player_uuid {
    set {
      rogamelibsPINVOKE.RONetEventSwitchWatchPlayer_player_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventSwitchWatchPlayer_player_uuid_get(swigCPtr);
      return ret;
    } 
  }

}

}
