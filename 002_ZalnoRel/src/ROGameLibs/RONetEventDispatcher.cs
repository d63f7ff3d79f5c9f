/*
 * Wraps a native event dispatcher that has no managed base class, so this class implements
 * IDisposable itself and holds its own ownership flag. Init returns the native result as a bool.
 * DispatcherEvent hands an event pointer to native code, and GetNetEvents, GetCurrentListIndex and
 * ClearListAndSwitchBuffer expose the native list state. Wrappers are pooled in a static queue as
 * the event classes are, but attaching a wrapper to a new pointer sets only this class's handle,
 * because there is no base handle.
 */
using ROGameLibs;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventDispatcher : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native dispatcher on ReturnPool, Dispose or
  /// finalization.
  /// </summary>
  protected bool swigCMemOwn;
  private static readonly Queue<RONetEventDispatcher> objPool = new Queue<RONetEventDispatcher>();
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDispatcher(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static RONetEventDispatcher GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventDispatcher(swigCPtr.Handle, cMemoryOwn);
  }
  /// <summary>
  /// Read from native code once, when the type is first initialised, and fixed after that.
  /// </summary>
  public static readonly int POOL_COUNT = rogamelibsPINVOKE.RONetEventDispatcher_POOL_COUNT_get();
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
 
  public RONetEventDispatcher(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T convertObject = (T)System.Activator.CreateInstance(typeof(T), new object[]{ptr, cMemoryOwn});

    return convertObject;
  }

  internal static HandleRef getCPtr(RONetEventDispatcher obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventDispatcher() {
    Dispose();
  }

  /// <summary>
  /// This method is virtual so that a subclass can release its own part. The lock and the
  /// zero-handle check mean that repeat calls do no native work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDispatcher(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public  RONetEventDispatcher() : this(rogamelibsPINVOKE.new_RONetEventDispatcher(), true) {
  }

  public bool Init() {
    bool ret = rogamelibsPINVOKE.RONetEventDispatcher_Init(swigCPtr);
    return ret;
  }

  public void UnInit() {
    rogamelibsPINVOKE.RONetEventDispatcher_UnInit(swigCPtr);
  }

  /// <summary>
  /// Takes an opaque SWIG pointer wrapper rather than a RONetEvent, so an event wrapper has to be
  /// converted to that type before it is passed.
  /// </summary>
  public void DispatcherEvent(SWIGTYPE_p_RONetEvent net_event) {
    rogamelibsPINVOKE.RONetEventDispatcher_DispatcherEvent(swigCPtr, SWIGTYPE_p_RONetEvent.getCPtr(net_event));
  }

  public ROList GetNetEvents() {
    IntPtr cPtr = rogamelibsPINVOKE.RONetEventDispatcher_GetNetEvents(swigCPtr);
    // The list wrapper is built with ownership false, so disposing it leaves the native list in
    // place. A zero pointer from native code gives null.
    ROList ret = (cPtr == IntPtr.Zero) ? null : new ROList(cPtr, false);
    return ret;
  }

  public int GetCurrentListIndex() {
    int ret = rogamelibsPINVOKE.RONetEventDispatcher_GetCurrentListIndex(swigCPtr);
    return ret;
  }

  public void ClearListAndSwitchBuffer() {
    rogamelibsPINVOKE.RONetEventDispatcher_ClearListAndSwitchBuffer(swigCPtr);
  }

}

}
