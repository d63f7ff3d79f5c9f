/*
 * Wraps a native skill power-up event, exposing an attribute type, a fight group, a target type
 * and a power amount, each read or written straight through native calls. Enums cross the boundary
 * as ints and are cast back on read. Lifetime follows the owner flag: an owning wrapper deletes
 * the native object once, on Dispose, finalization or ReturnPool. Wrappers can be recycled through
 * a static queue, where GetFromPool rebinds a queued wrapper to a fresh pointer and ClearPool
 * disposes the rest.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROSceneSkillPowerUpArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneSkillPowerUpArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROSceneSkillPowerUpArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneSkillPowerUpArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    } else
      return new ROSceneSkillPowerUpArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  public ROSceneSkillPowerUpArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneSkillPowerUpArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a T through its public (IntPtr, bool) constructor over the same native pointer; if T
  /// has no such constructor, Activator throws. The argument decides the new wrapper's ownership,
  /// and this wrapper's own flag is left unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    var cPtr = getCPtr(this).Handle;
    var obj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return obj;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null can be passed where a native pointer is
  /// expected.
  /// </summary>
  internal static HandleRef getCPtr(ROSceneSkillPowerUpArgs obj) {
    return (obj == null)? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneSkillPowerUpArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneSkillPowerUpArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  private static readonly Queue<ROSceneSkillPowerUpArgs> objPool = new Queue<ROSceneSkillPowerUpArgs>();


  /// <summary>
  /// The wrapper owns the native object it creates, with the attribute type passed as its int
  /// value.
  /// </summary>
  public ROSceneSkillPowerUpArgs(UnitAttrType unit_attr_type) : this(rogamelibsPINVOKE.new_ROSceneSkillPowerUpArgs((int)unit_attr_type), true) {
  }

  public UnitAttrType type_ {
    set {
      rogamelibsPINVOKE.ROSceneSkillPowerUpArgs_type__set(swigCPtr, (int)value);
    } 
    get {
      UnitAttrType ret = (UnitAttrType)rogamelibsPINVOKE.ROSceneSkillPowerUpArgs_type__get(swigCPtr);
      return ret;
    } 
  }

  public int fight_group_ {
    set {
      rogamelibsPINVOKE.ROSceneSkillPowerUpArgs_fight_group__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneSkillPowerUpArgs_fight_group__get(swigCPtr);
      return ret;
    } 
  }

  public ROSceneSkillPowerUpArgs.TargetType target_type_ {
    set {
      // The enum is stored as its int value, for example kTargetType_All is stored as 2.
      rogamelibsPINVOKE.ROSceneSkillPowerUpArgs_target_type__set(swigCPtr, (int)value);
    } 
    get {
      ROSceneSkillPowerUpArgs.TargetType ret = (ROSceneSkillPowerUpArgs.TargetType)rogamelibsPINVOKE.ROSceneSkillPowerUpArgs_target_type__get(swigCPtr);
      return ret;
    } 
  }

  public int add_power {
    set {
      rogamelibsPINVOKE.ROSceneSkillPowerUpArgs_add_power_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneSkillPowerUpArgs_add_power_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Members are numbered in order from 0, so FriendGroup is 0, Enemy is 1 and All is 2, which are
  /// the ints stored natively by target_type_.
  /// </summary>
  public enum TargetType {
    kTargetType_FriendGroup = 0,
    kTargetType_Enemy,
    kTargetType_All
  }
}

}
