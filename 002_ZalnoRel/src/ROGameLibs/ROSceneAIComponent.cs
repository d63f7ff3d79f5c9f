/*
 * Wraps a native ROSceneAIComponent object and forwards its ID, scene enter and leave hooks,
 * string-keyed variable store and weather calls through rogamelibsPINVOKE. The class has no base
 * wrapper, so it holds the ownership flag itself, and Dispose and GetFromPool deal with just one
 * handle and do no upcast. As in the other wrappers, ReturnPool deletes an owned native object and
 * queues the instance in a static pool, GetFromPool rebinds a queued instance or constructs a new
 * one, and ClearPool disposes what remains. The variable calls check for a pending native
 * exception after each call and rethrow it.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROSceneAIComponent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived wrappers can set it; true means this wrapper deletes the native
  /// object on Dispose or ReturnPool.
  /// </summary>
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneAIComponent(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  static public ROSceneAIComponent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROSceneAIComponent inst = objPool.Dequeue();
      inst.swigCPtr = new HandleRef(inst, swigCPtr.Handle);
      inst.swigCMemOwn = cMemoryOwn;
      return inst;
    }
    return new ROSceneAIComponent(swigCPtr.Handle, cMemoryOwn);
  }

  static public void ClearPool() {
    while(objPool.Count > 0) {
      ROSceneAIComponent inst = objPool.Dequeue();
      inst.Dispose();
    }
  }

  public ROSceneAIComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T inst = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return inst;
  }

  internal static HandleRef getCPtr(ROSceneAIComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneAIComponent() {
    Dispose();
  }

  /// <summary>
  /// Virtual so derived wrappers can override it; with no base wrapper there is no base.Dispose
  /// call here.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneAIComponent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  private static readonly Queue<ROSceneAIComponent> objPool = new Queue<ROSceneAIComponent>();
  public ROSceneAIComponent() : this(rogamelibsPINVOKE.new_ROSceneAIComponent(), true) {
  }

  /// <summary>
  /// Static, so the value is read from native code without any instance or handle.
  /// </summary>
  public static uint UUID {
    get {
      uint ret = rogamelibsPINVOKE.ROSceneAIComponent_UUID_get();
      return ret;
    } 
  }

  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.ROSceneAIComponent_ID(swigCPtr);
    return ret;
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.ROSceneAIComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.ROSceneAIComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public void SetVar(string key, string value, VarType type) {
    // The VarType enum crosses the boundary as its int value, and GetVarType casts the returned
    // int back the same way.
    rogamelibsPINVOKE.ROSceneAIComponent_SetVar(swigCPtr, key, value, (int)type);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public VarType GetVarType(string key) {
    VarType ret = (VarType)rogamelibsPINVOKE.ROSceneAIComponent_GetVarType(swigCPtr, key);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__string GetVar(string key) {
    IntPtr cPtr = rogamelibsPINVOKE.ROSceneAIComponent_GetVar(swigCPtr, key);
    // A zero pointer means there is nothing to return and becomes null; otherwise the string
    // wrapper is built without ownership, so disposing it never deletes the native string.
    SWIGTYPE_p_std__string ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__string(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWeatherInfo(SWIGTYPE_p_int period_type, SWIGTYPE_p_int weather_type) {
    // Both arguments are passed as raw int pointers through getCPtr, so the native side reads or
    // writes the ints they point to.
    rogamelibsPINVOKE.ROSceneAIComponent_SetWeatherInfo(swigCPtr, SWIGTYPE_p_int.getCPtr(period_type), SWIGTYPE_p_int.getCPtr(weather_type));
  }

  public void GetWeatherInfo(SWIGTYPE_p_int period_type, SWIGTYPE_p_int weather_type) {
    rogamelibsPINVOKE.ROSceneAIComponent_GetWeatherInfo(swigCPtr, SWIGTYPE_p_int.getCPtr(period_type), SWIGTYPE_p_int.getCPtr(weather_type));
  }

  public void OnWeatherReset() {
    rogamelibsPINVOKE.ROSceneAIComponent_OnWeatherReset(swigCPtr);
  }

}

}
