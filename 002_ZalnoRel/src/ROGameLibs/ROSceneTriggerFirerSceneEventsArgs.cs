/*
 * Wraps a native event that fires scene events from a trigger, carrying a 64-bit player id. It is
 * built from an event type enum passed as an int, and it owns the native object it creates.
 * Dispose, finalization and ReturnPool delete that object once, and only while the wrapper owns
 * it. Wrappers can be recycled through a static queue, with GetFromPool rebinding a queued one and
 * ClearPool disposing those left.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROSceneTriggerFirerSceneEventsArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneTriggerFirerSceneEventsArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A queued wrapper is reused when one is available, and otherwise a new one is built for the
  /// same handle and ownership.
  /// </summary>
  public static ROSceneTriggerFirerSceneEventsArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneTriggerFirerSceneEventsArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    } else
      return new ROSceneTriggerFirerSceneEventsArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  public ROSceneTriggerFirerSceneEventsArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneTriggerFirerSceneEventsArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var cPtr = getCPtr(this).Handle;
    // Reflection calls T's (IntPtr, bool) constructor over this same pointer, and the argument
    // sets the new wrapper's ownership.
    var obj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return obj;
  }

  internal static HandleRef getCPtr(ROSceneTriggerFirerSceneEventsArgs obj) {
    return (obj == null)? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneTriggerFirerSceneEventsArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneTriggerFirerSceneEventsArgs(swigCPtr);
        }
        // The handle is zeroed, so a second Dispose finds nothing to free and skips this block.
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  private static readonly Queue<ROSceneTriggerFirerSceneEventsArgs> objPool = new Queue<ROSceneTriggerFirerSceneEventsArgs>();


  /// <summary>
  /// The event type is passed as its int value, and the wrapper owns the created native object.
  /// </summary>
  public ROSceneTriggerFirerSceneEventsArgs(ROEventDefine evtType) : this(rogamelibsPINVOKE.new_ROSceneTriggerFirerSceneEventsArgs((int)evtType), true) {
  }

  /// <summary>
  /// Each access reads or writes the native object directly.
  /// </summary>
  public ulong player_uuid_ {
    set {
      rogamelibsPINVOKE.ROSceneTriggerFirerSceneEventsArgs_player_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROSceneTriggerFirerSceneEventsArgs_player_uuid__get(swigCPtr);
      return ret;
    } 
  }

}

}
