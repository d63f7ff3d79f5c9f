/*
 * Wraps a native skill-result-target event: each property reads or writes a native field through
 * P/Invoke, using this type's pointer in swigCPtr, while the base RONetEventBroadcast receives the
 * upcast pointer. Wrappers can be recycled. ReturnPool releases the native object if this wrapper
 * owns it and queues the wrapper, and GetFromPool reattaches a queued wrapper to a new pointer or
 * builds a new one. Dispose and the finalizer share the release path, and ClearPool disposes every
 * wrapper still queued. A wrapper must hold a live pointer whenever its properties are used.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventSkillResultTarget : RONetEventBroadcast {
  /// <summary>
  /// Pointer to the native object typed as this class; the base keeps the upcast pointer passed to
  /// its constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, clearing the flag first so a later
  /// Dispose cannot delete it again; the pointer is zeroed in either case before the wrapper is
  /// queued.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventSkillResultTarget(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static, so one queue serves all instances of this type.
  /// </summary>
  static private System.Collections.Generic.Queue<RONetEventSkillResultTarget> objPool = new System.Collections.Generic.Queue<RONetEventSkillResultTarget>();
  /// <summary>
  /// A pooled wrapper gets its own pointer and ownership flag reset. The base-class pointer is set
  /// to the upcast of the new one, as the constructor does.
  /// </summary>
  public static RONetEventSkillResultTarget GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventSkillResultTarget obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSkillResultTarget_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else
      return new RONetEventSkillResultTarget(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Queued wrappers already have a zero pointer from ReturnPool, so Dispose here skips the native
  /// delete and only suppresses finalization and runs base.Dispose.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventSkillResultTarget obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  public RONetEventSkillResultTarget(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSkillResultTarget_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal new static HandleRef getCPtr(RONetEventSkillResultTarget obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventSkillResultTarget() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSkillResultTarget(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventSkillResultTarget() : this(rogamelibsPINVOKE.new_RONetEventSkillResultTarget(), true) {
  }

  public ulong firer {
    set {
      rogamelibsPINVOKE.RONetEventSkillResultTarget_firer_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventSkillResultTarget_firer_get(swigCPtr);
      return ret;
    } 
  }

  public ulong skill_uuid {
    set {
      rogamelibsPINVOKE.RONetEventSkillResultTarget_skill_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventSkillResultTarget_skill_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public int result_index {
    set {
      rogamelibsPINVOKE.RONetEventSkillResultTarget_result_index_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventSkillResultTarget_result_index_get(swigCPtr);
      return ret;
    } 
  }

  public ULongVector target_list {
    set {
      rogamelibsPINVOKE.RONetEventSkillResultTarget_target_list_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventSkillResultTarget_target_list_get(swigCPtr);
      // A zero native address yields null; otherwise the vector wrapper is created with ownership
      // false, so it points into this event's native object and is only valid while that object
      // lives.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

}

}
