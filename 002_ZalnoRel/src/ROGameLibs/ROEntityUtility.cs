/*
 * Wraps a native entity-utility object behind a disposable handle and exposes many native entity
 * queries and actions as static calls, each passing the entity's native pointer through getCPtr. A
 * wrapper either owns its native object, and then Dispose, ReturnPool or the finalizer deletes it
 * once, or only borrows it. A static queue recycles wrappers: ReturnPool releases the native side
 * and parks the wrapper, GetFromPool hands a parked one back around a new handle, and ClearPool
 * disposes whatever is still parked. Where a native entry can raise an error, the static call
 * checks for a pending native exception. Pointer results become wrappers, null or plain values.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROEntityUtility : IDisposable {
  /// <summary>
  /// Native pointer, wrapped with this object as the HandleRef owner; IntPtr.Zero marks a wrapper
  /// whose native side is already released, and every release path checks it before deleting.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so a
  /// later Dispose or ReturnPool cannot delete the same object again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Shared by every wrapper of this type. Queue&lt;T&gt; has no locking of its own, so callers
  /// must serialize pool calls made from several threads. A wrapper parked here stays reachable, so
  /// its finalizer cannot run while it is queued.
  /// </summary>
  private static readonly Queue<ROEntityUtility> objPool = new Queue<ROEntityUtility>();
  /// <summary>
  /// Releases the native side as Dispose does but does not suppress finalization, then parks the
  /// wrapper. Every wrapper in the queue therefore has a zero handle and a false ownership flag.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROEntityUtility(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // Enqueues even when the handle was already zero, so a wrapper that holds no native object can
    // still be pooled.
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Reuses a pooled wrapper when there is one, otherwise builds a new one. The reused path rewraps
  /// the caller's handle around the pooled wrapper, as the new path rewraps the raw pointer.
  /// </summary>
  public static ROEntityUtility GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    // Example: after one ReturnPool the count is 1, so the next call reuses that wrapper and the
    // count drops to 0; with an empty queue the constructor path runs instead.
    if (objPool.Count > 0)
    {
      ROEntityUtility obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      // With cMemoryOwn true the reused wrapper deletes the new native object on Dispose or
      // ReturnPool; with false it never deletes it.
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
    return new ROEntityUtility(swigCPtr.Handle, cMemoryOwn);
  }
  /// <summary>
  /// Each queued wrapper already has a zero handle from ReturnPool, so Dispose deletes nothing
  /// native here; it only suppresses the finalizer before the queue drops the wrapper.
  /// </summary>
  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
       objPool.Dequeue().Dispose();
    }
  }
  
  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false the wrapper only borrows it and no
  /// release path deletes it.
  /// </summary>
  public ROEntityUtility(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the same handle as getCPtr, for callers outside the assembly, since getCPtr is
  /// internal.
  /// </summary>
  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a wrapper of another type around the same native pointer through
  /// Activator.CreateInstance. T therefore needs a public (IntPtr, bool) constructor, or the call
  /// throws MissingMethodException. cMemoryOwn sets only the new wrapper's flag; this wrapper's own
  /// flag is unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T wrap = (T)Activator.CreateInstance(typeof(T), new object[2] {ptr, cMemoryOwn});
    return wrap; 
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so the static calls below pass a native null instead of
  /// throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(ROEntityUtility obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; a wrapper that
  /// went through ReturnPool alone can still be finalized once it leaves the pool.
  /// </summary>
  ~ROEntityUtility() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls on this wrapper, so only one of them sees the
    // nonzero handle and deletes the object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROEntityUtility(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls treat
        // the wrapper as released instead of reusing the old pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static bool SetName(ROObject entity, ROLocalName name) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_SetName(ROObject.getCPtr(entity), ROLocalName.getCPtr(name));
    // A native error is parked as a pending exception instead of crossing the native boundary; it
    // is rethrown here, so callers never get a result from a call that raised one.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ROLocalName GetName(ROObject entity) {
    // False means the returned name borrows native memory, so disposing it leaves the native name
    // alone. Unlike the pointer getters below, a zero result is still wrapped rather than mapped
    // to null.
    ROLocalName ret = new ROLocalName(rogamelibsPINVOKE.ROEntityUtility_GetName(ROObject.getCPtr(entity)), false);
    return ret;
  }

  public static bool IsFight(ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsFight(ROObject.getCPtr(entity));
    return ret;
  }

  public static bool IsSkill(ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsSkill(ROObject.getCPtr(entity));
    return ret;
  }

  public static bool ValidEntity(ROObject e, bool include_dead) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_ValidEntity__SWIG_0(ROObject.getCPtr(e), include_dead);
    return ret;
  }

  /// <summary>
  /// The overloads without include_dead call separate native entries, so the treatment of dead
  /// entities by default is decided natively, not here.
  /// </summary>
  public static bool ValidEntity(ROObject e) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_ValidEntity__SWIG_1(ROObject.getCPtr(e));
    return ret;
  }

  /// <summary>
  /// Looks the entity up by uuid rather than by wrapper, so no native pointer is passed.
  /// </summary>
  public static bool ValidEntity(ulong uuid, bool include_dead) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_ValidEntity__SWIG_2(uuid, include_dead);
    return ret;
  }

  public static bool ValidEntity(ulong uuid) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_ValidEntity__SWIG_3(uuid);
    return ret;
  }

  public static bool IsDead(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsDead(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool IsSinging(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsSinging(ROObject.getCPtr(arg0));
    return ret;
  }

  public static AttributeComponent GetAttributeComponentOrigin(ROObject arg0) {
    IntPtr cPtr = rogamelibsPINVOKE.ROEntityUtility_GetAttributeComponentOrigin(ROObject.getCPtr(arg0));
    // A zero native pointer becomes null rather than a wrapper around zero, so callers must check
    // the result for null; AISharedData, GetSkillInfo and GetCurrScene follow the same rule.
    AttributeComponent ret = (cPtr == IntPtr.Zero) ? null : new AttributeComponent(cPtr, false);
    return ret;
  }

  public static SharedData AISharedData(ROObject arg0) {
    IntPtr cPtr = rogamelibsPINVOKE.ROEntityUtility_AISharedData(ROObject.getCPtr(arg0));
    SharedData ret = (cPtr == IntPtr.Zero) ? null : new SharedData(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_TableLib__EntityTable__RowData GetEntityRowData(ROObject entity) {
    SWIGTYPE_p_TableLib__EntityTable__RowData ret = new SWIGTYPE_p_TableLib__EntityTable__RowData(rogamelibsPINVOKE.ROEntityUtility_GetEntityRowData__SWIG_0(ROObject.getCPtr(entity)), false);
    return ret;
  }

  public static bool DistanceCheck(ROObject entity, float dis, float max, float min) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_DistanceCheck(ROObject.getCPtr(entity), dis, max, min);
    return ret;
  }

  public static SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t GenerateSnapshot(ROObject entity) {
    // Constructed with the ownership flag true, where the borrowed getters such as
    // GetEntityRowData pass false.
    SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t ret = new SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t(rogamelibsPINVOKE.ROEntityUtility_GenerateSnapshot(ROObject.getCPtr(entity)), true);
    return ret;
  }

  public static int GetAttr(ROObject entity, AttrType type) {
    // The enum crosses as its int value; for example, an AttrType member with value 5 is sent as
    // the plain int 5.
    int ret = rogamelibsPINVOKE.ROEntityUtility_GetAttr(ROObject.getCPtr(entity), (int)type);
    return ret;
  }

  public static UnitAttrType GetDefenseType(ROObject entity) {
    // The native int is cast straight to UnitAttrType; C# accepts a value with no matching member,
    // so the result need not be a named member.
    UnitAttrType ret = (UnitAttrType)rogamelibsPINVOKE.ROEntityUtility_GetDefenseType(ROObject.getCPtr(entity));
    return ret;
  }

  public static void ActorToScene(ROObject entity, Scene arg1, bool add_or_remove) {
    rogamelibsPINVOKE.ROEntityUtility_ActorToScene(ROObject.getCPtr(entity), Scene.getCPtr(arg1), add_or_remove);
  }

  public static void JumpWordToSelf(ROObject firer, JumpWordType type, int count, ROObject entity, SWIGTYPE_p_PbLocal__UnitAttrTypeSource attack_type_source) {
    // Only this overload checks for a pending native exception; the overload without
    // attack_type_source returns without checking.
    rogamelibsPINVOKE.ROEntityUtility_JumpWordToSelf__SWIG_0(ROObject.getCPtr(firer), (int)type, count, ROObject.getCPtr(entity), SWIGTYPE_p_PbLocal__UnitAttrTypeSource.getCPtr(attack_type_source));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void JumpWordToSelf(ROObject firer, JumpWordType type, int count, ROObject entity) {
    rogamelibsPINVOKE.ROEntityUtility_JumpWordToSelf__SWIG_1(ROObject.getCPtr(firer), (int)type, count, ROObject.getCPtr(entity));
  }

  public static void LuaIncAttr(ROObject entity, AttrType type, int value, ROObject firer, bool need_calculate) {
    rogamelibsPINVOKE.ROEntityUtility_LuaIncAttr(ROObject.getCPtr(entity), (int)type, value, ROObject.getCPtr(firer), need_calculate);
  }

  public static void SkillEnd(ROObject entity, ulong uuid, SkillEndReason reason, SWIGTYPE_p_ROGameLibs__ROSkill skill) {
    rogamelibsPINVOKE.ROEntityUtility_SkillEnd__SWIG_0(ROObject.getCPtr(entity), uuid, (int)reason, SWIGTYPE_p_ROGameLibs__ROSkill.getCPtr(skill));
  }

  public static void SkillEnd(ROObject entity, ulong uuid, SkillEndReason reason) {
    rogamelibsPINVOKE.ROEntityUtility_SkillEnd__SWIG_1(ROObject.getCPtr(entity), uuid, (int)reason);
  }

  public static bool IsTransfigured(ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsTransfigured(ROObject.getCPtr(entity));
    return ret;
  }

  public static bool IsInWall(ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsInWall(ROObject.getCPtr(entity));
    return ret;
  }

  public static void GetBuffVisibleList(ROObject entity, SWIGTYPE_p_std__setT_unsigned_long_long_t cur_entity_list) {
    // Nothing is returned; results go into the native set passed as cur_entity_list.
    rogamelibsPINVOKE.ROEntityUtility_GetBuffVisibleList(ROObject.getCPtr(entity), SWIGTYPE_p_std__setT_unsigned_long_long_t.getCPtr(cur_entity_list));
  }

  public static bool IsInSpecialAction(ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsInSpecialAction(ROObject.getCPtr(entity));
    return ret;
  }

  public static bool IsInWeatherAction(ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsInWeatherAction(ROObject.getCPtr(entity));
    return ret;
  }

  public static bool IsInTeleport(ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsInTeleport(ROObject.getCPtr(entity));
    return ret;
  }

  public static bool IsInDoubleActionClip(ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsInDoubleActionClip(ROObject.getCPtr(entity));
    return ret;
  }

  public static bool IsInDoubleActionClipControl(ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsInDoubleActionClipControl(ROObject.getCPtr(entity));
    return ret;
  }

  public static bool DoubleActionClipIsMatchTo(ROObject entity, ulong check_other_uuid) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_DoubleActionClipIsMatchTo(ROObject.getCPtr(entity), check_other_uuid);
    return ret;
  }

  public static ulong GetDoubleActionClipOtherUuid(ROObject entity) {
    ulong ret = rogamelibsPINVOKE.ROEntityUtility_GetDoubleActionClipOtherUuid(ROObject.getCPtr(entity));
    return ret;
  }

  public static bool AIMoveTo(ROObject entity, Vector3 move_dest, bool return_back) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_AIMoveTo__SWIG_0(ROObject.getCPtr(entity), Vector3.getCPtr(move_dest), return_back);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without return_back a separate native entry runs, so its default is set on the native side;
  /// both overloads check for a pending exception.
  /// </summary>
  public static bool AIMoveTo(ROObject entity, Vector3 move_dest) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_AIMoveTo__SWIG_1(ROObject.getCPtr(entity), Vector3.getCPtr(move_dest));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void SendLeaveStateEvent(ROObject entity, StateTransitionType type) {
    rogamelibsPINVOKE.ROEntityUtility_SendLeaveStateEvent(ROObject.getCPtr(entity), (int)type);
  }

  public static bool IsSingingTargetInSkillRange(ROObject firer, ROObject target, SWIGTYPE_p_ROGameLibs__ROSkillCore skill_core, int delta_time) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsSingingTargetInSkillRange__SWIG_0(ROObject.getCPtr(firer), ROObject.getCPtr(target), SWIGTYPE_p_ROGameLibs__ROSkillCore.getCPtr(skill_core), delta_time);
    return ret;
  }

  public static bool IsSingingTargetInSkillRange(ROObject firer, ROObject target, SWIGTYPE_p_ROGameLibs__ROSkillCore skill_core) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsSingingTargetInSkillRange__SWIG_1(ROObject.getCPtr(firer), ROObject.getCPtr(target), SWIGTYPE_p_ROGameLibs__ROSkillCore.getCPtr(skill_core));
    return ret;
  }

  public static bool GetAppearance(ROObject arg0, SWIGTYPE_p_TALNEVEX__UnitAppearance appearance) {
    // The appearance is written into the passed native object rather than returned; the bool is
    // the native call's own result.
    bool ret = rogamelibsPINVOKE.ROEntityUtility_GetAppearance(ROObject.getCPtr(arg0), SWIGTYPE_p_TALNEVEX__UnitAppearance.getCPtr(appearance));
    return ret;
  }

  public static bool CheckWallCollisionInView(ROObject entity, Vector3 target_pos) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_CheckWallCollisionInView(ROObject.getCPtr(entity), Vector3.getCPtr(target_pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AfterCheckTriggerParam CheckTriggerCollisionInView(ROObject entity, Vector3 self_pos, Vector3 target_pos) {
    // The wrapper is built before the pending-exception check, so when an exception is pending the
    // call throws and the new wrapper is never returned.
    AfterCheckTriggerParam ret = new AfterCheckTriggerParam(rogamelibsPINVOKE.ROEntityUtility_CheckTriggerCollisionInView(ROObject.getCPtr(entity), Vector3.getCPtr(self_pos), Vector3.getCPtr(target_pos)), true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISkillCore GetSkillInfo(ROObject entity, int skill_id) {
    IntPtr cPtr = rogamelibsPINVOKE.ROEntityUtility_GetSkillInfo(ROObject.getCPtr(entity), skill_id);
    ISkillCore ret = (cPtr == IntPtr.Zero) ? null : new ISkillCore(cPtr, false);
    return ret;
  }

  public static bool SerializeToStartInfo(ROObject entity, ulong skill_uuid, EditorSkillStartInfo start_info) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_SerializeToStartInfo(ROObject.getCPtr(entity), skill_uuid, EditorSkillStartInfo.getCPtr(start_info));
    return ret;
  }

  public static bool SerializeToBuffInfo(ROObject entity, ulong buff_uuid, EditorBuffInfo start_info) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_SerializeToBuffInfo(ROObject.getCPtr(entity), buff_uuid, EditorBuffInfo.getCPtr(start_info));
    return ret;
  }

  public static AttrTypeValueMap GetAttrChange(ROObject entity) {
    AttrTypeValueMap ret = new AttrTypeValueMap(rogamelibsPINVOKE.ROEntityUtility_GetAttrChange(ROObject.getCPtr(entity)), false);
    return ret;
  }

  public static SWIGTYPE_p_std__mapT_int_int_std__lessT_int_t_t SwigGetAttrChange(ROObject entity) {
    // GetAttrChange borrows the native map with flag false, while this variant passes true, so the
    // two differ in whether the returned wrapper is marked as owner.
    SWIGTYPE_p_std__mapT_int_int_std__lessT_int_t_t ret = new SWIGTYPE_p_std__mapT_int_int_std__lessT_int_t_t(rogamelibsPINVOKE.ROEntityUtility_SwigGetAttrChange(ROObject.getCPtr(entity)), true);
    return ret;
  }

  public static bool CheckDoSkill(ROObject entity, int skill_effect_id) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_CheckDoSkill(ROObject.getCPtr(entity), skill_effect_id);
    return ret;
  }

  public static bool IsNeedSyncHatredTarget(ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsNeedSyncHatredTarget(ROObject.getCPtr(entity));
    return ret;
  }

  public static Scene GetCurrScene(ROObject arg0) {
    IntPtr cPtr = rogamelibsPINVOKE.ROEntityUtility_GetCurrScene(ROObject.getCPtr(arg0));
    Scene ret = (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, false);
    return ret;
  }

  public static Vector3 GetPosition(ROObject arg0) {
    // The position wraps native memory this wrapper does not own, and a zero result is not mapped
    // to null.
    Vector3 ret = new Vector3(rogamelibsPINVOKE.ROEntityUtility_GetPosition(ROObject.getCPtr(arg0)), false);
    return ret;
  }

  public static int GetFightGroup(ROObject arg0) {
    int ret = rogamelibsPINVOKE.ROEntityUtility_GetFightGroup(ROObject.getCPtr(arg0));
    return ret;
  }

  public static int GetFightGroupOrigin(ROObject arg0) {
    int ret = rogamelibsPINVOKE.ROEntityUtility_GetFightGroupOrigin(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool IsFriendly(ROObject attacker, ROObject be_attacker) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsFriendly(ROObject.getCPtr(attacker), ROObject.getCPtr(be_attacker));
    return ret;
  }

  public static bool IsSpecialMonsterType(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsSpecialMonsterType(ROObject.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// Read-only, and each get reads the value from the native side again; nothing is cached here.
  /// </summary>
  public static float easy_path_walk_distance_check_ { 
      get {
        float ret = rogamelibsPINVOKE.ROEntityUtility_easy_path_walk_distance_check__get();
        return ret;
      } 
  }

  /// <summary>
  /// Looks up by table id instead of by entity object; both GetEntityRowData overloads return row
  /// data with the ownership flag false.
  /// </summary>
  public static SWIGTYPE_p_TableLib__EntityTable__RowData GetEntityRowData(int entity_id) {
    SWIGTYPE_p_TableLib__EntityTable__RowData ret = new SWIGTYPE_p_TableLib__EntityTable__RowData(rogamelibsPINVOKE.ROEntityUtility_GetEntityRowData__SWIG_1(entity_id), false);
    return ret;
  }

  public static bool IsInWallRange(Vector3 self_pos, float self_face, Vector3 self_scale, Vector3 pos, float entity_bound_radius, SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType object_shape_type_) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsInWallRange__SWIG_0(Vector3.getCPtr(self_pos), self_face, Vector3.getCPtr(self_scale), Vector3.getCPtr(pos), entity_bound_radius, SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType.getCPtr(object_shape_type_));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsInWallRange(Vector3 self_pos, float self_face, Vector3 self_scale, Vector3 pos, float entity_bound_radius) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsInWallRange__SWIG_1(Vector3.getCPtr(self_pos), self_face, Vector3.getCPtr(self_scale), Vector3.getCPtr(pos), entity_bound_radius);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each shorter IsInWallRange overload drops trailing arguments and calls its own native entry;
  /// all three check for a pending exception.
  /// </summary>
  public static bool IsInWallRange(Vector3 self_pos, float self_face, Vector3 self_scale, Vector3 pos) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsInWallRange__SWIG_2(Vector3.getCPtr(self_pos), self_face, Vector3.getCPtr(self_scale), Vector3.getCPtr(pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsInMyRange(ROObject trigger, ROObject entity, SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType object_shape_type_) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsInMyRange__SWIG_0(ROObject.getCPtr(trigger), ROObject.getCPtr(entity), SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType.getCPtr(object_shape_type_));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the overload with object_shape_type_, this one does not check for a pending native
  /// exception.
  /// </summary>
  public static bool IsInMyRange(ROObject trigger, ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsInMyRange__SWIG_1(ROObject.getCPtr(trigger), ROObject.getCPtr(entity));
    return ret;
  }

  public static bool IsACanSeeB(ROObject entityA, ROObject entityB) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsACanSeeB(ROObject.getCPtr(entityA), ROObject.getCPtr(entityB));
    return ret;
  }

  public static bool IsWatcher(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_IsWatcher(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool CheckViewSceneTriggerObject(ROObject arg0, Scene scene, int scene_trigger_object_id) {
    bool ret = rogamelibsPINVOKE.ROEntityUtility_CheckViewSceneTriggerObject(ROObject.getCPtr(arg0), Scene.getCPtr(scene), scene_trigger_object_id);
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object and owns it, so Dispose, ReturnPool or the finalizer deletes it.
  /// </summary>
  public ROEntityUtility() : this(rogamelibsPINVOKE.new_ROEntityUtility(), true) {
  }

}

}
