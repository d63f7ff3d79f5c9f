/*
 * Wraps a native hit-by-skill record holding an unsigned skill id and an unsigned 64-bit
 * firer_uuid_ value. One lifetime rule holds throughout: the native object is deleted only by a
 * wrapper whose ownership flag is set, and the flag is cleared before the delete. Pooling through
 * ReturnPool and GetFromPool reuses the managed wrapper, not the native object.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROHitBySkillArgs : ROEvent {
  private new HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROHitBySkillArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  public static ROHitBySkillArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (ROHitBySkillArgs.objPool.Count > 0) {
      ROHitBySkillArgs oldArgs = ROHitBySkillArgs.objPool.Dequeue();
      // Reassigns the fields of the existing wrapper, so no managed allocation happens on this
      // path.
      oldArgs.swigCPtr = new HandleRef(oldArgs, swigCPtr.Handle);
      oldArgs.SetBaseHandle(rogamelibsPINVOKE.ROHitBySkillArgs_SWIGUpcast(swigCPtr.Handle));
      oldArgs.swigCMemOwn = cMemoryOwn;
      return oldArgs;
    }
    return new ROHitBySkillArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (ROHitBySkillArgs.objPool.Count > 0) {
      ROHitBySkillArgs oldArgs = ROHitBySkillArgs.objPool.Dequeue();
      oldArgs.Dispose();
    }
  }

  public ROHitBySkillArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROHitBySkillArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns this class's derived pointer and hides the base member of the same name.
  /// </summary>
  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr newCPtr = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), new object[] {newCPtr, cMemoryOwn});
    return t;
  }

  internal static HandleRef getCPtr(ROHitBySkillArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROHitBySkillArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROHitBySkillArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base disposal runs after this class's pointer is cleared, and it runs even when no native
      // delete happened here.
      base.Dispose();
    }
  }

  public ROHitBySkillArgs() : this(rogamelibsPINVOKE.new_ROHitBySkillArgs(), true) {
  }

  /// <summary>
  /// Unsigned 32-bit, read from and written to the native field on each access.
  /// </summary>
  public uint skill_id_ {
    set {
      rogamelibsPINVOKE.ROHitBySkillArgs_skill_id__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.ROHitBySkillArgs_skill_id__get(swigCPtr);
      return ret;
    } 
  }

  public ulong firer_uuid_ {
    set {
      rogamelibsPINVOKE.ROHitBySkillArgs_firer_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROHitBySkillArgs_firer_uuid__get(swigCPtr);
      return ret;
    } 
  }

  private static Queue<ROHitBySkillArgs> objPool = new Queue<ROHitBySkillArgs>();
}

}
