namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class MonsterUnitInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public void ReturnPool() {
    // Deletes only owned memory and replaces the handle before queuing, so the pooled wrapper
    // holds no stale pointer when GetFromPool later overwrites it.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_MonsterUnitInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  public static MonsterUnitInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Only the raw pointer is taken from the argument, and it is rewrapped with the reused wrapper
    // as owner. An empty queue falls back to allocating a new wrapper.
    if (objPool.Count > 0) {
      MonsterUnitInfo obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new MonsterUnitInfo(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  public static void ClearPool()
  {
    while (objPool.Count > 0) {
      var entity = objPool.Dequeue();
      entity.Dispose();
    }
  }
  
  public MonsterUnitInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }

  public T ConvertTo<T>(bool cMemoryOwn) { IntPtr ptr = MonsterUnitInfo.getCPtr(this).Handle; T obj = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn); return obj;}

  

  internal static HandleRef getCPtr(MonsterUnitInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~MonsterUnitInfo() {
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_MonsterUnitInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }
  public UnitTypeLevel type {
    set {
      // Enum values cross the boundary as int, and C# casts do not validate them. A native value
      // with no matching UnitTypeLevel member, say 99, comes back as (UnitTypeLevel)99 rather than
      // failing.
      rogamelibsPINVOKE.MonsterUnitInfo_type_set(swigCPtr, (int)value);
    } 
    get {
      UnitTypeLevel ret = (UnitTypeLevel)rogamelibsPINVOKE.MonsterUnitInfo_type_get(swigCPtr);
      return ret;
    } 
  }
  
  public int level {
    set {
      rogamelibsPINVOKE.MonsterUnitInfo_level_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.MonsterUnitInfo_level_get(swigCPtr);
      return ret;
    } 
  }
  
  public int monster_race {
    set {
      rogamelibsPINVOKE.MonsterUnitInfo_monster_race_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.MonsterUnitInfo_monster_race_get(swigCPtr);
      return ret;
    } 
  }
  
  public int monster_size {
    set {
      rogamelibsPINVOKE.MonsterUnitInfo_monster_size_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.MonsterUnitInfo_monster_size_get(swigCPtr);
      return ret;
    } 
  }
  
  public UnitAttrType monster_def_attr {
    set {
      // Uses the same int round trip as type, with no range check against UnitAttrType.
      rogamelibsPINVOKE.MonsterUnitInfo_monster_def_attr_set(swigCPtr, (int)value);
    } 
    get {
      UnitAttrType ret = (UnitAttrType)rogamelibsPINVOKE.MonsterUnitInfo_monster_def_attr_get(swigCPtr);
      return ret;
    } 
  }
  
  public ulong task_monster_owner_uid {
    set {
      rogamelibsPINVOKE.MonsterUnitInfo_task_monster_owner_uid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.MonsterUnitInfo_task_monster_owner_uid_get(swigCPtr);
      return ret;
    } 
  }
  
  public uint monster_scene_uid {
    set {
      rogamelibsPINVOKE.MonsterUnitInfo_monster_scene_uid_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.MonsterUnitInfo_monster_scene_uid_get(swigCPtr);
      return ret;
    } 
  }
  
  public uint monster_scene_id {
    set {
      rogamelibsPINVOKE.MonsterUnitInfo_monster_scene_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.MonsterUnitInfo_monster_scene_id_get(swigCPtr);
      return ret;
    } 
  }
  
  /// <summary>
  /// Allocates a fresh native object and owns it, so Dispose, the finalizer or ReturnPool deletes
  /// it.
  /// </summary>
  public MonsterUnitInfo() : this(rogamelibsPINVOKE.new_MonsterUnitInfo(), true) {
  }

  /// <summary>
  /// The field is static, so one queue is shared by every MonsterUnitInfo, whichever code returned
  /// it.
  /// </summary>
  private static readonly Queue<MonsterUnitInfo> objPool = new Queue<MonsterUnitInfo>();
}

}
