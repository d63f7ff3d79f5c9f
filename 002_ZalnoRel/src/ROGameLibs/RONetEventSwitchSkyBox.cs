/*
 * Wraps a native sky-box switch event holding a list of 64-bit role ids and a toggle flag, both
 * read and written through P/Invoke. The wrapper's own pointer sits in swigCPtr and the upcast
 * pointer in RONetEvent. Wrappers are recycled through a static queue by ReturnPool and
 * GetFromPool, and released by Dispose, the finalizer or ClearPool.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventSwitchSkyBox : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventSwitchSkyBox(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  static private System.Collections.Generic.Queue<RONetEventSwitchSkyBox> objPool = new System.Collections.Generic.Queue<RONetEventSwitchSkyBox>();
  /// <summary>
  /// The handle's wrapper object is discarded. The pooled wrapper's new HandleRef references the
  /// pooled wrapper itself.
  /// </summary>
  public static RONetEventSwitchSkyBox GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventSwitchSkyBox obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSwitchSkyBox_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else
      return new RONetEventSwitchSkyBox(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventSwitchSkyBox obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  public RONetEventSwitchSkyBox(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSwitchSkyBox_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base getPtr so callers get this type's pointer rather than the upcast one held by
  /// the base.
  /// </summary>
  public new HandleRef getPtr() {
    return getCPtr( this );
  }

  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr (this).Handle;
    T result = (T)Activator.CreateInstance (typeof(T), new System.Object[]{ptr, cMemoryOwn});
    return result;
  }

  /// <summary>
  /// Static so it accepts null, and a null wrapper maps to a zero handle.
  /// </summary>
  internal new static HandleRef getCPtr(RONetEventSwitchSkyBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called; Dispose suppresses finalization.
  /// </summary>
  ~RONetEventSwitchSkyBox() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSwitchSkyBox(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventSwitchSkyBox() : this(rogamelibsPINVOKE.new_RONetEventSwitchSkyBox(), true) {
  }

  /// <summary>
  /// The getter returns a non-owning ULongVector over the vector stored inside this event, or null
  /// for a zero pointer. The vector must not be used after this event's native object is deleted.
  /// </summary>
  public ULongVector role_ids {
    set {
      rogamelibsPINVOKE.RONetEventSwitchSkyBox_role_ids_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSwitchSkyBox_role_ids_get(swigCPtr);
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

  public bool toggle {
    set {
      rogamelibsPINVOKE.RONetEventSwitchSkyBox_toggle_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventSwitchSkyBox_toggle_get(swigCPtr);
      return ret;
    } 
  }

}

}
