/*
 * Wraps a native scene-object-animation event, using the shared pooled pattern of an own pointer,
 * an upcast base pointer, an ownership flag and a static reuse queue. Its single property passes
 * the animation data as an opaque SWIG pointer wrapper and rethrows any exception left pending by
 * the native call. The getter hands back an owning wrapper on each read, while the setter passes
 * the caller's wrapper pointer to native code.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROSceneObjAnimation : ROEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// One static queue per class; ReturnPool adds to it, and GetFromPool and ClearPool remove from
  /// it.
  /// </summary>
  private new static readonly   Queue<ROSceneObjAnimation> objPool = new Queue<ROSceneObjAnimation>();

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneObjAnimation(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    ROSceneObjAnimation.objPool.Enqueue(this);
  }

  public static ROSceneObjAnimation GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    // Reuse sets the base handle to the upcast of the new pointer, along with this class's pointer
    // and flag.
    if(ROSceneObjAnimation.objPool.Count > 0) {
      var obj = ROSceneObjAnimation.objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.ROSceneObjAnimation_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    // Without pooled wrappers a new one is built from the handle's pointer, with the requested
    // ownership.
    return new ROSceneObjAnimation(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool()
  {
    while(ROSceneObjAnimation.objPool.Count > 0) {
      var nObj = ROSceneObjAnimation.objPool.Dequeue();
      // Each dequeued wrapper is disposed, which here only suppresses finalization and runs the
      // base Dispose, since its handle was already cleared.
      nObj.Dispose();
    }
  }

  /// <summary>
  /// The two pointers come from one native object: the upcast one serves ROEvent, the original one
  /// serves this class's native calls.
  /// </summary>
  public ROSceneObjAnimation(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneObjAnimation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    // Only the raw pointer is shared; the new wrapper's ownership comes from the argument, not
    // from this wrapper.
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return obj;
  }

  internal new static HandleRef getCPtr(ROSceneObjAnimation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneObjAnimation() {
    // A wrapper collected without disposal reaches Dispose from here, which deletes the native
    // object if it is still owned.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneObjAnimation(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native object and owns it from the start.
  /// </summary>
  public ROSceneObjAnimation() : this(rogamelibsPINVOKE.new_ROSceneObjAnimation(), true) {
  }

  public SWIGTYPE_p_PbLocal__MSceneTriggerResultObjAnimation obj_anim_data_ {
    set {
      rogamelibsPINVOKE.ROSceneObjAnimation_obj_anim_data__set(swigCPtr, SWIGTYPE_p_PbLocal__MSceneTriggerResultObjAnimation.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Owned wrapper per read: disposing it frees the native value it points to, not the field
      // inside this object.
      SWIGTYPE_p_PbLocal__MSceneTriggerResultObjAnimation ret = new SWIGTYPE_p_PbLocal__MSceneTriggerResultObjAnimation(rogamelibsPINVOKE.ROSceneObjAnimation_obj_anim_data__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
