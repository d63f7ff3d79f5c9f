/*
 * Wraps a native active-skill change event that derives from ROEvent and exposes one
 * integer-vector field. A static queue recycles wrappers: GetFromPool points a queued wrapper at a
 * new native pointer and its ROEvent base at the upcast pointer. ReturnPool frees the native
 * object when owned before queueing. Dispose, which the finalizer also calls, frees it once the
 * same way.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RealEquipChangeActiveSkillArgs : ROEvent {
  /// <summary>
  /// Holds the derived pointer; it is cleared to the null handle once the native object is
  /// released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// 回收对象至对象池
  /// </summary>
  public void ReturnPool() {
    if(this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn == true) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RealEquipChangeActiveSkillArgs(this.swigCPtr);
      }
      this.swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// 从对象池获取对象
  /// </summary>
  public static RealEquipChangeActiveSkillArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RealEquipChangeActiveSkillArgs obj = objPool.Dequeue();
      // The derived pointer is replaced on reuse, and the base ROEvent gets the upcast of it.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RealEquipChangeActiveSkillArgs_SWIGUpcast(swigCPtr.Handle));
      // With false, the caller keeps responsibility for deleting the native object.
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    // Only reached when no returned wrapper is queued.
    return new RealEquipChangeActiveSkillArgs(swigCPtr.Handle, cMemoryOwn);
  }
  /// <summary>
  /// 清除对象池
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) objPool.Dequeue().Dispose();
  }

  public RealEquipChangeActiveSkillArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RealEquipChangeActiveSkillArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn){
    IntPtr cPtr = RealEquipChangeActiveSkillArgs.getCPtr(this).Handle;
    // T must accept (IntPtr, bool) in a public constructor.
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn); 
    return obj;
  }

  internal static HandleRef getCPtr(RealEquipChangeActiveSkillArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RealEquipChangeActiveSkillArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing the flag before the delete makes a second Dispose skip the native free.
    // base.Dispose then lets ROEvent release its own part.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
         if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RealEquipChangeActiveSkillArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RealEquipChangeActiveSkillArgs() : this(rogamelibsPINVOKE.new_RealEquipChangeActiveSkillArgs(), true) {
  }

  public IntVector skills_ {
    set {
      rogamelibsPINVOKE.RealEquipChangeActiveSkillArgs_skills__set(swigCPtr, IntVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RealEquipChangeActiveSkillArgs_skills__get(swigCPtr);
      // A zero pointer gives null. Otherwise the wrapper is non-owning, so its disposal never
      // frees the vector held by this event.
      IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
      return ret;
    } 
  }

  private static readonly System.Collections.Generic.Queue<RealEquipChangeActiveSkillArgs> objPool = new System.Collections.Generic.Queue<RealEquipChangeActiveSkillArgs>();
}

}
