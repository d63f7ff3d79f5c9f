/*
 * Wraps a native fish-throw event object and exposes its three fields as properties that read and
 * write native memory through the stored handle. Wrappers can be recycled: ReturnPool releases the
 * native object when this wrapper owns it and queues the wrapper, and GetFromPool reattaches a
 * queued wrapper to a new pointer or builds a fresh one. The queue is static and shared by every
 * instance, and ClearPool disposes whatever is still in it.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROFishThrowEvent : ROEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Frees the native object only when this wrapper owns it, clearing the flag first so a later
  /// Dispose cannot delete it again. The wrapper is queued even if it already held no pointer.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROFishThrowEvent(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled instance gets the new handle and ownership flag; the native pointer is upcast again
  /// here, so the base class's pointer follows the new object.
  /// </summary>
  public static ROFishThrowEvent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROFishThrowEvent t = objPool.Dequeue();
      // The HandleRef is rebuilt with this wrapper as its owner, so the wrapper stays reachable
      // for the length of each native call that uses it.
      t.swigCPtr = new HandleRef(t, swigCPtr.Handle);
      t.SetBaseHandle(rogamelibsPINVOKE.ROFishThrowEvent_SWIGUpcast(swigCPtr.Handle));
      t.swigCMemOwn = cMemoryOwn;
      return t;
    }
    else {
      return new ROFishThrowEvent(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      ROFishThrowEvent t = objPool.Dequeue();
      t.Dispose();
    }
  }

  /// <summary>
  /// The base class gets the pointer upcast to its own type, while this class keeps the derived
  /// pointer for its own native calls.
  /// </summary>
  public ROFishThrowEvent(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROFishThrowEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // T needs a public constructor taking an IntPtr and a bool, or CreateInstance throws. The new
    // object wraps the same native pointer, so cMemoryOwn decides which of the two wrappers frees
    // it.
    T swigObj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return swigObj;
  }

  internal static HandleRef getCPtr(ROFishThrowEvent obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROFishThrowEvent() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on the instance, so a finalizer and an explicit call cannot both see the
  /// ownership flag still set. A second call skips the native delete and only runs the base Dispose
  /// again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROFishThrowEvent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  private static readonly Queue<ROFishThrowEvent> objPool = new Queue<ROFishThrowEvent>();
  public ROFishThrowEvent() : this(rogamelibsPINVOKE.new_ROFishThrowEvent(), true) {
  }

  public long upper_time_ {
    set {
      rogamelibsPINVOKE.ROFishThrowEvent_upper_time__set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.ROFishThrowEvent_upper_time__get(swigCPtr);
      return ret;
    } 
  }

  public long reflex_time_ {
    set {
      rogamelibsPINVOKE.ROFishThrowEvent_reflex_time__set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.ROFishThrowEvent_reflex_time__get(swigCPtr);
      return ret;
    } 
  }

  public int fish_power_item_ {
    set {
      rogamelibsPINVOKE.ROFishThrowEvent_fish_power_item__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROFishThrowEvent_fish_power_item__get(swigCPtr);
      return ret;
    } 
  }

}

}
