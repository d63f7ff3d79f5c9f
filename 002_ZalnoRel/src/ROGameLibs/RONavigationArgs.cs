/*
 * Wraps a native event object that holds a navigation method enum, a destination vector and a
 * return flag, each accessed through P/Invoke. The ROEvent base keeps an upcast pointer and this
 * class keeps the original one, and both are replaced when GetFromPool reuses a queued wrapper.
 * Only the constructor that takes an ROEventDefine creates a native object; the (IntPtr, bool)
 * constructor wraps an existing one.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONavigationArgs : ROEvent {
  private HandleRef swigCPtr;
  
    // === 定制部分 ===
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONavigationArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static RONavigationArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      RONavigationArgs retv = objPool.Dequeue();
      // The base ROEvent handle is rebound too, so base members see the new pointer as well.
      retv.swigCPtr = new HandleRef(retv, swigCPtr.Handle);
      retv.SetBaseHandle(rogamelibsPINVOKE.RONavigationArgs_SWIGUpcast(swigCPtr.Handle));
      retv.swigCMemOwn = cMemoryOwn;
      return retv;
    }
    else
    {
      return new RONavigationArgs(swigCPtr.Handle, cMemoryOwn);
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
  public RONavigationArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONavigationArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    // The derived handle is set after the base constructor has already stored the upcast pointer
    // and the ownership flag.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }
  
  public T ConvertTo<T>(bool cMemoryOwn)
  {
      // The pointer given to T is this class's own handle, not the upcast one held by the base.
      IntPtr cPtr = getCPtr(this).Handle;
      T o = (T)Activator.CreateInstance(typeof(T),cPtr, cMemoryOwn);
        return o;
  }

  internal static HandleRef getCPtr(RONavigationArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONavigationArgs() { 
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONavigationArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native constructor takes the event type as its int value, and the new object is owned by
  /// this wrapper.
  /// </summary>
  public RONavigationArgs(ROEventDefine type) : this(rogamelibsPINVOKE.new_RONavigationArgs((int)type), true) {
  }

  public NavigationTypeEnum method {
    set {
      rogamelibsPINVOKE.RONavigationArgs_method_set(swigCPtr, (int)value);
    } 
    get {
      // The int is cast without a range check, so a native value with no matching
      // NavigationTypeEnum member still converts without error.
      NavigationTypeEnum ret = (NavigationTypeEnum)rogamelibsPINVOKE.RONavigationArgs_method_get(swigCPtr);
      return ret;
    } 
  }

  public Vector3 destination {
    set {
      rogamelibsPINVOKE.RONavigationArgs_destination_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONavigationArgs_destination_get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public bool return_back {
    set {
      // Written straight to the native field; no local copy is kept.
      rogamelibsPINVOKE.RONavigationArgs_return_back_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONavigationArgs_return_back_get(swigCPtr);
      return ret;
    } 
  }

  private static readonly Queue<RONavigationArgs> objPool = new Queue<RONavigationArgs>();

}

}
