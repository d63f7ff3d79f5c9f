namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RODropItemComponent : global::System.IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a native
  /// call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RODropItemComponent(swigCPtr);
      }
      // The handle is zeroed even when the object is not owned, which detaches the wrapper from
      // the old native object before it is queued.
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// The handle passed in is rewrapped around the pooled wrapper; ownership follows cMemoryOwn.
  /// </summary>
  public static RODropItemComponent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RODropItemComponent obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new RODropItemComponent(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Stores the pointer without copying the native object; when cMemoryOwn is true, this wrapper
  /// becomes responsible for deleting it.
  /// </summary>
  public RODropItemComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr p = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] {
      p,
      cMemoryOwn
    });
    return ret;
  }
  

  internal static HandleRef getCPtr(RODropItemComponent obj) {
    // A null wrapper maps to a zero handle, so passing null sends a null pointer to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODropItemComponent() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODropItemComponent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a new native component and takes ownership of it.
  /// </summary>
  public RODropItemComponent() : this(rogamelibsPINVOKE.new_RODropItemComponent(), true) {
  }

  public static uint UUID {
    get {
      uint ret = rogamelibsPINVOKE.RODropItemComponent_UUID_get();
      return ret;
    } 
  }

  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.RODropItemComponent_ID(swigCPtr);
    return ret;
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.RODropItemComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.RODropItemComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual bool IsNeedUpdate() {
    bool ret = rogamelibsPINVOKE.RODropItemComponent_IsNeedUpdate(swigCPtr);
    return ret;
  }

  public bool CheckPickUpCondition(ROObject entity) {
    bool ret = rogamelibsPINVOKE.RODropItemComponent_CheckPickUpCondition(swigCPtr, ROObject.getCPtr(entity));
    return ret;
  }

  public bool IsLockTimeOver() {
    bool ret = rogamelibsPINVOKE.RODropItemComponent_IsLockTimeOver(swigCPtr);
    return ret;
  }

  public float GetExistTime() {
    float ret = rogamelibsPINVOKE.RODropItemComponent_GetExistTime(swigCPtr);
    return ret;
  }

  public void SetDropItemInfo(RODropItemInfo info) {
    rogamelibsPINVOKE.RODropItemComponent_SetDropItemInfo(swigCPtr, RODropItemInfo.getCPtr(info));
    // Native code may record an exception during the set; it is rethrown here as a managed
    // exception before the method returns.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public RODropItemInfo GetDropItemInfo() {
    // The wrapper is created with ownership false, so disposing it leaves the component's native
    // info untouched.
    RODropItemInfo ret = new RODropItemInfo(rogamelibsPINVOKE.RODropItemComponent_GetDropItemInfo(swigCPtr), false);
    return ret;
  }
  /// <summary>
  /// Shared by every instance of this class; wrappers wait here with zeroed handles until
  /// GetFromPool binds them again.
  /// </summary>
  private static readonly Queue<RODropItemComponent> objPool = new Queue<RODropItemComponent>();
}

}
