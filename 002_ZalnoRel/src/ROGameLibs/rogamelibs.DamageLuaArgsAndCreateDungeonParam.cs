/*
 * Wraps two native structures that sit outside the event and state hierarchies: the argument set
 * for a skill damage calculation and the parameters for creating a dungeon. Each keeps its own
 * swigCMemOwn flag and pointer instead of relying on a base class, and follows the pool, ownership
 * and disposal rules of the other wrappers: an owning wrapper deletes its native object once,
 * after which swigCPtr is zero. Object-valued properties return non-owning wrappers rebuilt on
 * each get, and DamageLuaArgs also exposes native calculation and attribute lookup calls.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
/// <summary>
/// Class to hold the arguments to the skill damage calculation
/// </summary>
public class DamageLuaArgs : IDisposable {
  /// <summary>
  /// Reset to the shared null handle after release, which turns later Dispose and ReturnPool calls
  /// into no-ops on the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; cleared before the delete so the delete
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
#region object pool

  /// <summary>
  /// Unlike Dispose, keeps the wrapper for reuse: an owned native object is freed and the handle
  /// zeroed, then the wrapper joins objPool for GetFromPool.
  /// </summary>
  public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
              swigCMemOwn = false;
              rogamelibsPINVOKE.delete_DamageLuaArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuses a pooled wrapper if one exists, otherwise builds a new one. Only Handle is taken from
  /// swigCPtr for a reused or new wrapper, so its HandleRef wraps that instance instead of the
  /// caller's wrapper.
  /// </summary>
  public static DamageLuaArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if (objPool.Count > 0){
          DamageLuaArgs o = objPool.Dequeue();
          // A pooled wrapper gets a HandleRef rebuilt around itself, so its Wrapper field points at
          // the pooled wrapper.
          o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
          // Ownership comes from the caller, so a reused wrapper keeps nothing from whether it
          // owned its previous object.
          o.swigCMemOwn = cMemoryOwn;
          return o;
      }
      return new DamageLuaArgs(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// One queue shared by all DamageLuaArgs wrappers; Queue&lt;T&gt; has no locking, so pool calls
  /// need one thread or the caller's own lock.
  /// </summary>
  static readonly Queue<DamageLuaArgs> objPool = new Queue<DamageLuaArgs>();

  public static void ClearPool() {
    while(objPool.Count> 0) {
      objPool.Dequeue().Dispose();
    }
  }

#endregion

  /// <summary>
  /// Does not allocate; it wraps an existing native pointer, and cMemoryOwn decides whether this
  /// wrapper will later delete it.
  /// </summary>
  public DamageLuaArgs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // T needs a public (IntPtr, bool) constructor; the new wrapper points at the same native
    // object, and if both it and this wrapper own it, each would try to delete it.
    T swigPtr = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return swigPtr;
  }

  internal static HandleRef getCPtr(DamageLuaArgs obj) {
    // Null becomes a zero handle, so passing a null DamageLuaArgs to native code sends a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DamageLuaArgs() {
    Dispose();
  }

  /// <summary>
  /// Virtual with no base class to call; the lock keeps two threads disposing at once from both
  /// seeing an owned handle, and finalization is suppressed even when nothing was freed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DamageLuaArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Index of damage result object
  /// </summary>
  public int result_index_ {
    set {
      rogamelibsPINVOKE.DamageLuaArgs_result_index__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.DamageLuaArgs_result_index__get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Index of target
  /// </summary>
  public int target_index_ {
    set {
      rogamelibsPINVOKE.DamageLuaArgs_target_index__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.DamageLuaArgs_target_index__get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Number of aoe opponents
  /// </summary>
  public int aoe_opponents_count_ {
    set {
      rogamelibsPINVOKE.DamageLuaArgs_aoe_opponents_count__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.DamageLuaArgs_aoe_opponents_count__get(swigCPtr);
      return ret;
    } 
  }

  public float distance_ {
    set {
      rogamelibsPINVOKE.DamageLuaArgs_distance__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.DamageLuaArgs_distance__get(swigCPtr);
      return ret;
    } 
  }
  public float damage_suppress_ratio_ {
    set {
      rogamelibsPINVOKE.DamageLuaArgs_damage_suppress_ratio__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.DamageLuaArgs_damage_suppress_ratio__get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Each get builds a fresh non-owning wrapper, or null when the native field is a null pointer,
  /// so disposing it never frees the skill; setting null stores a zero pointer.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROSkill skill_ {
    set {
      rogamelibsPINVOKE.DamageLuaArgs_skill__set(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSkill.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.DamageLuaArgs_skill__get(swigCPtr);
      SWIGTYPE_p_ROGameLibs__ROSkill ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSkill(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Stored natively as int; the getter casts back without checking, so an int outside UnitAttrType
  /// comes back as an unnamed enum value.
  /// </summary>
  public UnitAttrType attack_type_ {
    set {
      rogamelibsPINVOKE.DamageLuaArgs_attack_type__set(swigCPtr, (int)value);
    } 
    get {
      UnitAttrType ret = (UnitAttrType)rogamelibsPINVOKE.DamageLuaArgs_attack_type__get(swigCPtr);
      return ret;
    } 
  }
  public UnitAttrType defense_type_ {
    set {
      rogamelibsPINVOKE.DamageLuaArgs_defense_type__set(swigCPtr, (int)value);
    } 
    get {
      UnitAttrType ret = (UnitAttrType)rogamelibsPINVOKE.DamageLuaArgs_defense_type__get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Firer and target managers are separate native fields with the same non-owning read pattern as
  /// skill_.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__BuffAttributeManager firer_buff_attr_ {
    set {
      rogamelibsPINVOKE.DamageLuaArgs_firer_buff_attr__set(swigCPtr, SWIGTYPE_p_ROGameLibs__BuffAttributeManager.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.DamageLuaArgs_firer_buff_attr__get(swigCPtr);
      SWIGTYPE_p_ROGameLibs__BuffAttributeManager ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__BuffAttributeManager(cPtr, false);
      return ret;
    } 
  }
  public SWIGTYPE_p_ROGameLibs__BuffAttributeManager target_buff_attr_ {
    set {
      rogamelibsPINVOKE.DamageLuaArgs_target_buff_attr__set(swigCPtr, SWIGTYPE_p_ROGameLibs__BuffAttributeManager.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.DamageLuaArgs_target_buff_attr__get(swigCPtr);
      SWIGTYPE_p_ROGameLibs__BuffAttributeManager ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__BuffAttributeManager(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A fresh non-owning LuaCalculateData is returned on each get, so two reads give two wrapper
  /// objects over one native pointer.
  /// </summary>
  public LuaCalculateData calculate_data_ {
    set {
      rogamelibsPINVOKE.DamageLuaArgs_calculate_data__set(swigCPtr, LuaCalculateData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.DamageLuaArgs_calculate_data__get(swigCPtr);
      LuaCalculateData ret = (cPtr == IntPtr.Zero) ? null : new LuaCalculateData(cPtr, false);
      return ret;
    } 
  }

  public LuaCommonSkillCritAttr skill_crit_attr_ {
    set {
      rogamelibsPINVOKE.DamageLuaArgs_skill_crit_attr__set(swigCPtr, LuaCommonSkillCritAttr.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.DamageLuaArgs_skill_crit_attr__get(swigCPtr);
      LuaCommonSkillCritAttr ret = (cPtr == IntPtr.Zero) ? null : new LuaCommonSkillCritAttr(cPtr, false);
      return ret;
    } 
  }

  public LuaSkillNotMissAttr skill_not_miss_attr_ {
    set {
      rogamelibsPINVOKE.DamageLuaArgs_skill_not_miss_attr__set(swigCPtr, LuaSkillNotMissAttr.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.DamageLuaArgs_skill_not_miss_attr__get(swigCPtr);
      LuaSkillNotMissAttr ret = (cPtr == IntPtr.Zero) ? null : new LuaSkillNotMissAttr(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Overload that also passes a Lua script object; every argument goes through its own getCPtr, so
  /// a null argument reaches the native call as a zero pointer.
  /// </summary>
  public void CalculatorProcess(SWIGTYPE_p_ROGameLibs__EntitySnapshot caster_snapshot, SWIGTYPE_p_ROGameLibs__ROLuaEntity luacaster, SWIGTYPE_p_ROGameLibs__ROLuaEntity luatarget, DamageResult damage_result, SWIGTYPE_p_ROGameLibs__LuaScriptData lua_script) {
    rogamelibsPINVOKE.DamageLuaArgs_CalculatorProcess__SWIG_0(swigCPtr, SWIGTYPE_p_ROGameLibs__EntitySnapshot.getCPtr(caster_snapshot), SWIGTYPE_p_ROGameLibs__ROLuaEntity.getCPtr(luacaster), SWIGTYPE_p_ROGameLibs__ROLuaEntity.getCPtr(luatarget), DamageResult.getCPtr(damage_result), SWIGTYPE_p_ROGameLibs__LuaScriptData.getCPtr(lua_script));
  }

  /// <summary>
  /// Same calculation without the script argument, through a separate native entry point.
  /// </summary>
  public void CalculatorProcess(SWIGTYPE_p_ROGameLibs__EntitySnapshot caster_snapshot, SWIGTYPE_p_ROGameLibs__ROLuaEntity luacaster, SWIGTYPE_p_ROGameLibs__ROLuaEntity luatarget, DamageResult damage_result) {
    rogamelibsPINVOKE.DamageLuaArgs_CalculatorProcess__SWIG_1(swigCPtr, SWIGTYPE_p_ROGameLibs__EntitySnapshot.getCPtr(caster_snapshot), SWIGTYPE_p_ROGameLibs__ROLuaEntity.getCPtr(luacaster), SWIGTYPE_p_ROGameLibs__ROLuaEntity.getCPtr(luatarget), DamageResult.getCPtr(damage_result));
  }

  /// <summary>
  /// Takes only the caster snapshot and target, using the args already stored in this object on the
  /// native side.
  /// </summary>
  public void CalculatorSkillCrit(SWIGTYPE_p_ROGameLibs__EntitySnapshot caster_snapshot, SWIGTYPE_p_ROGameLibs__ROLuaEntity luatarget) {
    rogamelibsPINVOKE.DamageLuaArgs_CalculatorSkillCrit(swigCPtr, SWIGTYPE_p_ROGameLibs__EntitySnapshot.getCPtr(caster_snapshot), SWIGTYPE_p_ROGameLibs__ROLuaEntity.getCPtr(luatarget));
  }

  public void CalculatorSkillNotMissAttr(SWIGTYPE_p_ROGameLibs__EntitySnapshot caster_snapshot, SWIGTYPE_p_ROGameLibs__ROLuaEntity luatarget) {
    rogamelibsPINVOKE.DamageLuaArgs_CalculatorSkillNotMissAttr(swigCPtr, SWIGTYPE_p_ROGameLibs__EntitySnapshot.getCPtr(caster_snapshot), SWIGTYPE_p_ROGameLibs__ROLuaEntity.getCPtr(luatarget));
  }

  /// <summary>
  /// The enum is passed as its int value; the native side picks which caster attribute to read.
  /// </summary>
  public int GetCasterAttr(AttrType type) {
    int ret = rogamelibsPINVOKE.DamageLuaArgs_GetCasterAttr(swigCPtr, (int)type);
    return ret;
  }

  public int GetTargetAttr(AttrType type) {
    int ret = rogamelibsPINVOKE.DamageLuaArgs_GetTargetAttr(swigCPtr, (int)type);
    return ret;
  }

  /// <summary>
  /// key is marshaled as a string; an error raised natively during the call is left pending and
  /// rethrown here, so ret is returned only when nothing is pending.
  /// </summary>
  public int GetFightTempAttr(string key) {
    int ret = rogamelibsPINVOKE.DamageLuaArgs_GetFightTempAttr(swigCPtr, key);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object owned by this wrapper.
  /// </summary>
  public DamageLuaArgs() : this(rogamelibsPINVOKE.new_DamageLuaArgs(), true) {
  }

}

/// <summary>
/// Dungeon creation parameters: dungeon id, guild id and a list of role ids, all held natively and
/// read through native calls.
/// </summary>
public class CreateDungeonParam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
#region object pool

  public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
              swigCMemOwn = false;
              rogamelibsPINVOKE.delete_CreateDungeonParam(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }

  /// <summary>
  /// No base handle to refresh for this type, so reuse only replaces the pointer and ownership
  /// flag.
  /// </summary>
  public static CreateDungeonParam GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if (objPool.Count > 0){
          CreateDungeonParam o = objPool.Dequeue();
          o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
          o.swigCMemOwn = cMemoryOwn;
          return o;
      }
      return new CreateDungeonParam(swigCPtr.Handle, cMemoryOwn);
  }

  static readonly Queue<CreateDungeonParam> objPool = new Queue<CreateDungeonParam>();

  /// <summary>
  /// Queued wrappers already have a zero handle, so Dispose here deletes nothing and only
  /// suppresses finalization.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count> 0) {
      objPool.Dequeue().Dispose();
    }
  }

#endregion

  public CreateDungeonParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T swigPtr = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return swigPtr;
  }

  internal static HandleRef getCPtr(CreateDungeonParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CreateDungeonParam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_CreateDungeonParam(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// 副本id
  /// </summary>
  public uint dungeons_id {
    set {
      rogamelibsPINVOKE.CreateDungeonParam_dungeons_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.CreateDungeonParam_dungeons_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A signed 64-bit id, while dungeons_id above is an unsigned 32-bit value.
  /// </summary>
  public long guild_id {
    set {
      rogamelibsPINVOKE.CreateDungeonParam_guild_id_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.CreateDungeonParam_guild_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a non-owning ULongVector, or null for a zero pointer, so disposing it
  /// leaves the native list alone; the setter passes value's pointer, and null becomes a zero
  /// pointer.
  /// </summary>
  public ULongVector role_ids {
    set {
      rogamelibsPINVOKE.CreateDungeonParam_role_ids_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.CreateDungeonParam_role_ids_get(swigCPtr);
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native parameter object owned by this wrapper.
  /// </summary>
  public CreateDungeonParam() : this(rogamelibsPINVOKE.new_CreateDungeonParam(), true) {
  }

}

}
