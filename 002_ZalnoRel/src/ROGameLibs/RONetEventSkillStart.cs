/*
 * Wraps a native skill-start event whose two 64-bit fields, firer_ and skill_uuid_, are read and
 * written through P/Invoke on each property access. The wrapper holds its own pointer in swigCPtr
 * and hands the upcast pointer to RONetEventBroadcast. ReturnPool and GetFromPool recycle wrappers
 * through a static queue, Dispose and the finalizer release the native object when owned, and
 * ClearPool disposes what remains queued.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventSkillStart : RONetEventBroadcast {
  private HandleRef swigCPtr;

  /// <summary>
  /// A wrapper that does not own its pointer leaves the native object alone, but its pointer is
  /// still zeroed and it is still queued.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventSkillStart(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  static private System.Collections.Generic.Queue<RONetEventSkillStart> objPool = new System.Collections.Generic.Queue<RONetEventSkillStart>();
  /// <summary>
  /// When the pool is empty, a new wrapper is built from the raw handle. Otherwise the queued
  /// wrapper gets its base-class pointer set to the upcast of the new one.
  /// </summary>
  public static RONetEventSkillStart GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventSkillStart obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSkillStart_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else
      return new RONetEventSkillStart(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventSkillStart obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  public RONetEventSkillStart(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSkillStart_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr( this );
  }

  /// <summary>
  /// Builds a T over the same native pointer by calling T's (IntPtr, bool) constructor through
  /// reflection, and Activator throws if T has no such constructor. This type's own pointer is
  /// passed, not the upcast one.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr (this).Handle;
    T result = (T)Activator.CreateInstance (typeof(T), new System.Object[]{ptr, cMemoryOwn});
    return result;
  }

  internal new static HandleRef getCPtr(RONetEventSkillStart obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventSkillStart() {
    Dispose();
  }

  /// <summary>
  /// Locking on this serializes concurrent calls, so the second call finds a zero pointer and goes
  /// straight to suppressing finalization and base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSkillStart(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventSkillStart() : this(rogamelibsPINVOKE.new_RONetEventSkillStart(), true) {
  }

  public ulong firer_ {
    set {
      rogamelibsPINVOKE.RONetEventSkillStart_firer__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventSkillStart_firer__get(swigCPtr);
      return ret;
    } 
  }

  public ulong skill_uuid_ {
    set {
      rogamelibsPINVOKE.RONetEventSkillStart_skill_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventSkillStart_skill_uuid__get(swigCPtr);
      return ret;
    } 
  }

}

}
