/*
 * Wraps a native entity manager, where each public method passes swigCPtr and the unwrapped
 * arguments to a rogamelibsPINVOKE function and wraps any pointer that comes back. Entity results
 * come back as ROObject wrappers that never own their native memory. The manager wrapper deletes
 * its own native object only while swigCMemOwn is set. Wrappers can be recycled through a static
 * queue: ReturnPool releases the native side and enqueues the wrapper, GetFromPool rebinds a
 * queued wrapper to a new pointer, and ClearPool disposes whatever is left. The creation calls
 * check for a native error recorded during the call and rethrow it as a managed exception.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class EntityManager : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable while a native
  /// call that uses it runs. It becomes the null handle once released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Frees the native object if owned, nulls the handle, then queues the wrapper. Unlike Dispose,
  /// it leaves finalization registered, and every call enqueues, even when the handle was already
  /// zero.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_EntityManager(swigCPtr);
      }
      // Nulling the handle makes later Dispose or ReturnPool calls skip the delete.
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Shared by every EntityManager; holds wrappers whose handle ReturnPool has nulled.
  /// </summary>
  private static Queue<EntityManager> objPool = new Queue<EntityManager>();
  /// <summary>
  /// Reuses a pooled wrapper when one is available and rebinds it to the given pointer and
  /// ownership flag. The stored HandleRef is rebuilt with the reused wrapper as its wrapper object.
  /// </summary>
  public static EntityManager GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      // Only the raw address is taken from the argument; a new HandleRef is built so it references
      // the reused wrapper, not whatever object the caller's HandleRef held.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    // Empty pool: builds a fresh wrapper, bound the same way as the reuse path.
    return new EntityManager(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Empties the pool. For wrappers that ReturnPool already nulled, Dispose deletes nothing and
  /// only suppresses finalization.
  /// </summary>
  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }


  /// <summary>
  /// Binds an existing native pointer. With cMemoryOwn false the native object outlives this
  /// wrapper; with true, Dispose or the finalizer deletes it.
  /// </summary>
  public EntityManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as getCPtr(this); a disposed or pooled wrapper yields the null handle.
  /// </summary>
  public HandleRef getPtr() { return getCPtr(this); }
  
  
    /// <summary>
    /// Rewraps the same native address as type T by calling T's (IntPtr, bool) constructor via
    /// reflection; Activator throws MissingMethodException if T has none. The caller must know the
    /// native object really is a T, because the address is passed as is. Passing true gives the new
    /// wrapper delete rights too, so at most one of the two wrappers should own the pointer.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        var ptr = getCPtr(this).Handle;
        T t = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });

        return t;
    }


  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer rather than a
  /// managed exception being raised here.
  /// </summary>
  internal static HandleRef getCPtr(EntityManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs Dispose, so an owned native object is still deleted when the wrapper is
  /// collected without being disposed.
  /// </summary>
  ~EntityManager() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes Dispose calls on the same wrapper, and the zero-handle check makes repeat
  /// calls do nothing beyond suppressing finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_EntityManager(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native manager and takes ownership of it.
  /// </summary>
  public EntityManager() : this(rogamelibsPINVOKE.new_EntityManager(), true) {
  }

  public bool Init() {
    bool ret = rogamelibsPINVOKE.EntityManager_Init(swigCPtr);
    return ret;
  }

  public void UnInit() {
    rogamelibsPINVOKE.EntityManager_UnInit(swigCPtr);
  }

  public void KillAll(ulong uuid) {
    rogamelibsPINVOKE.EntityManager_KillAll(swigCPtr, uuid);
  }

  public void KillMonster(ulong uuid) {
    rogamelibsPINVOKE.EntityManager_KillMonster(swigCPtr, uuid);
  }

  public void CreateSingleAttr(AttributeComponent attr, int entity_table_id) {
    rogamelibsPINVOKE.EntityManager_CreateSingleAttr(swigCPtr, AttributeComponent.getCPtr(attr), entity_table_id);
  }

  /// <summary>
  /// Every creator here follows one pattern. It calls the native function, then wraps a non-zero
  /// result as a non-owning ROObject, so disposing the ROObject never deletes the entity; a zero
  /// result becomes null. The pending-exception check runs after wrapping, so a native error
  /// surfaces as a managed exception instead of a returned ROObject.
  /// </summary>
  public ROObject CreateMonster(int entity_table_id, Vector3 position, float face, Scene scene, int ai_tree_index, DynamicArg args) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateMonster__SWIG_0(swigCPtr, entity_table_id, Vector3.getCPtr(position), face, Scene.getCPtr(scene), ai_tree_index, DynamicArg.getCPtr(args));
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shorter overloads call separate native entry points, so any defaults for the omitted
  /// arguments are applied on the native side.
  /// </summary>
  public ROObject CreateMonster(int entity_table_id, Vector3 position, float face, Scene scene, int ai_tree_index) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateMonster__SWIG_1(swigCPtr, entity_table_id, Vector3.getCPtr(position), face, Scene.getCPtr(scene), ai_tree_index);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROObject CreateMonster(int entity_table_id, Vector3 position, float face, Scene scene) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateMonster__SWIG_2(swigCPtr, entity_table_id, Vector3.getCPtr(position), face, Scene.getCPtr(scene));
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROObject CreateMonster(int entity_table_id, Vector3 position, float face) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateMonster__SWIG_3(swigCPtr, entity_table_id, Vector3.getCPtr(position), face);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROObject CreateDIYMonster(int entity_table_id, Vector3 position, float face, Scene scene, SpecialMonsterInfo monster_info) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateDIYMonster(swigCPtr, entity_table_id, Vector3.getCPtr(position), face, Scene.getCPtr(scene), SpecialMonsterInfo.getCPtr(monster_info));
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROObject CreateMVPMonster(MVPCreateInfo info) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateMVPMonster(swigCPtr, MVPCreateInfo.getCPtr(info));
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The firer and snapshot go in as pointers; null wrappers become null pointers through getCPtr.
  /// </summary>
  public ROObject CreateMobMonster(int entity_table_id, Vector3 position, bool is_copy_attr, ROObject firer, SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_const_t snap_shot, bool is_copy_hated) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateMobMonster(swigCPtr, entity_table_id, Vector3.getCPtr(position), is_copy_attr, ROObject.getCPtr(firer), SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_const_t.getCPtr(snap_shot), is_copy_hated);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROObject MobMonster(ROObject firer, Vector3 position, SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_const_t snap_shot, SWIGTYPE_p_PbLocal__MSkillMobUnitData mob_data, Scene scene) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_MobMonster(swigCPtr, ROObject.getCPtr(firer), Vector3.getCPtr(position), SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_const_t.getCPtr(snap_shot), SWIGTYPE_p_PbLocal__MSkillMobUnitData.getCPtr(mob_data), Scene.getCPtr(scene));
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROObject AddSingleRole(AttributeComponent attr, ulong uuid, Vector3 position, int fight_group, bool IsPlayer) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_AddSingleRole__SWIG_0(swigCPtr, AttributeComponent.getCPtr(attr), uuid, Vector3.getCPtr(position), fight_group, IsPlayer);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROObject AddSingleRole(AttributeComponent attr, ulong uuid, Vector3 position, int fight_group) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_AddSingleRole__SWIG_1(swigCPtr, AttributeComponent.getCPtr(attr), uuid, Vector3.getCPtr(position), fight_group);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROObject AddEditorRole(AttributeComponent attr, ulong uuid, Vector3 position, int fight_group, bool isRole) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_AddEditorRole(swigCPtr, AttributeComponent.getCPtr(attr), uuid, Vector3.getCPtr(position), fight_group, isRole);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// user_name is handed to the P/Invoke call as a managed string; user is an opaque pointer passed
  /// through unchanged.
  /// </summary>
  public ROObject CreateRole(ulong server_uuid, string user_name, AttributeComponent attr_component, SWIGTYPE_p_void user) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateRole(swigCPtr, server_uuid, user_name, AttributeComponent.getCPtr(attr_component), SWIGTYPE_p_void.getCPtr(user));
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROObject CreateMercenary(ROObject hoster, int mercenary_id, AttributeManager attr, SkillInfoVector skills) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateMercenary(swigCPtr, ROObject.getCPtr(hoster), mercenary_id, AttributeManager.getCPtr(attr), SkillInfoVector.getCPtr(skills));
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the caller cannot tell here whether the uuid matched anything.
  /// </summary>
  public void DelEntity(ulong uuid) {
    rogamelibsPINVOKE.EntityManager_DelEntity(swigCPtr, uuid);
  }

  /// <summary>
  /// Unlike the creators, lookups do not check for a pending native exception; a zero pointer
  /// becomes null.
  /// </summary>
  public ROObject GetEntity(ulong uuid) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_GetEntity(swigCPtr, uuid);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// include_mob_monster is forwarded as is; the uuid and ROObject overloads reach separate native
  /// functions.
  /// </summary>
  public ROObject GetOwnerEntity(ulong uuid, bool include_mob_monster) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_GetOwnerEntity__SWIG_0(swigCPtr, uuid, include_mob_monster);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    return ret;
  }

  public ROObject GetOwnerEntity(ROObject entity, bool include_mob_monster) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_GetOwnerEntity__SWIG_1(swigCPtr, ROObject.getCPtr(entity), include_mob_monster);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a plain ulong, so there is no null case; whatever value the native side returns when
  /// there is no owner comes back unchanged.
  /// </summary>
  public ulong GetOwnerEntityUUID(ulong uuid, bool include_mob_monster) {
    ulong ret = rogamelibsPINVOKE.EntityManager_GetOwnerEntityUUID__SWIG_0(swigCPtr, uuid, include_mob_monster);
    return ret;
  }

  public ulong GetOwnerEntityUUID(ROObject entity, bool include_mob_monster) {
    ulong ret = rogamelibsPINVOKE.EntityManager_GetOwnerEntityUUID__SWIG_1(swigCPtr, ROObject.getCPtr(entity), include_mob_monster);
    return ret;
  }

  /// <summary>
  /// Unlike the ROObject results, the snapshot wrapper is created owning its pointer, so it carries
  /// delete responsibility for what the native call returned.
  /// </summary>
  public SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t CreateEntitySnapshot(ROObject entity) {
    SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t ret = new SWIGTYPE_p_SPTypeT_ROGameLibs__EntitySnapshot_t(rogamelibsPINVOKE.EntityManager_CreateEntitySnapshot(swigCPtr, ROObject.getCPtr(entity)), true);
    return ret;
  }

  /// <summary>
  /// Among the CreateMirrorRole overloads, only this one skips the pending-exception check.
  /// </summary>
  public ROObject CreateMirrorRole(ROObject entity, int scene_trigger_object_id) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateMirrorRole__SWIG_0(swigCPtr, ROObject.getCPtr(entity), scene_trigger_object_id);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    return ret;
  }

  public ROObject CreateMirrorRole(ROObject entity, Vector3 position, float face) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateMirrorRole__SWIG_1(swigCPtr, ROObject.getCPtr(entity), Vector3.getCPtr(position), face);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROObject CreateMirrorRole(ROObject entity, Vector3 position) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateMirrorRole__SWIG_2(swigCPtr, ROObject.getCPtr(entity), Vector3.getCPtr(position));
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a mirror from a uuid and appearance info instead of a live entity; the shorter
  /// overloads drop id, then face.
  /// </summary>
  public ROObject CreateMirrorRole(ulong uuid, SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo info, Vector3 position, float face, int id) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateMirrorRole__SWIG_3(swigCPtr, uuid, SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo.getCPtr(info), Vector3.getCPtr(position), face, id);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROObject CreateMirrorRole(ulong uuid, SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo info, Vector3 position, float face) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateMirrorRole__SWIG_4(swigCPtr, uuid, SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo.getCPtr(info), Vector3.getCPtr(position), face);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROObject CreateMirrorRole(ulong uuid, SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo info, Vector3 position) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_CreateMirrorRole__SWIG_5(swigCPtr, uuid, SWIGTYPE_p_ROGameLibs__OwnerAppearanceInfo.getCPtr(info), Vector3.getCPtr(position));
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two overloads resolve the mercenary owner from an entity wrapper or from a uuid, through
  /// separate native functions.
  /// </summary>
  public ulong GetMercenaryOwnerUUID(ROObject entity) {
    ulong ret = rogamelibsPINVOKE.EntityManager_GetMercenaryOwnerUUID__SWIG_0(swigCPtr, ROObject.getCPtr(entity));
    return ret;
  }

  public ulong GetMercenaryOwnerUUID(ulong uuid) {
    ulong ret = rogamelibsPINVOKE.EntityManager_GetMercenaryOwnerUUID__SWIG_1(swigCPtr, uuid);
    return ret;
  }

  public ROObject GetMercenaryOwnerEntity(ulong uuid) {
    IntPtr cPtr = rogamelibsPINVOKE.EntityManager_GetMercenaryOwnerEntity(swigCPtr, uuid);
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    return ret;
  }

  public ulong GetNpcOwnerUUID(ROObject entity) {
    ulong ret = rogamelibsPINVOKE.EntityManager_GetNpcOwnerUUID(swigCPtr, ROObject.getCPtr(entity));
    return ret;
  }

}

}
