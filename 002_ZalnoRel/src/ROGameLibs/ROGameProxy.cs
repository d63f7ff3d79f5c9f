/*
 * Wraps a native game object and a set of static native entry points in one managed class, and
 * forwards every call through rogamelibsPINVOKE. An instance holds a HandleRef to its native
 * object plus an ownership flag, and only an owning instance deletes that object, once, when it is
 * disposed, finalized or returned to the pool. A static queue lets wrappers be reused: ReturnPool
 * releases the native side and queues the wrapper, and GetFromPool rebinds a queued wrapper to a
 * new pointer or builds a fresh one. The static methods keep no managed state, and the objects
 * they hand back are non-owning wrappers around native memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class ROGameProxy : IDisposable {
  /// <summary>
  /// Shared by every ROGameProxy wrapper, with no locking. Only ReturnPool adds to it, so it holds
  /// only wrappers whose native pointer has already been zeroed.
  /// </summary>
  private static readonly Queue<ROGameProxy> objPool = new Queue<ROGameProxy>();
  /// <summary>
  /// Frees the native object only if this wrapper owns it, then zeroes the pointer and queues the
  /// wrapper. Unlike Dispose it leaves the finalizer registered. The queue does not check for
  /// duplicates, so each wrapper should be returned once and not used afterwards.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      // Ownership is cleared before the delete call, so a later Dispose or finalizer run on the
      // same wrapper skips the native delete.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROGameProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Only swigCPtr.Handle is taken from the argument. With an empty pool this matches the public
  /// constructor; otherwise the oldest returned wrapper is reused, first in, first out.
  /// </summary>
  public static ROGameProxy GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROGameProxy obj = objPool.Dequeue();
      // The HandleRef is rebuilt from the one passed in, so its wrapper field refers to this
      // object.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else
      return new ROGameProxy(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// A pooled wrapper already has a zero pointer, so disposing it frees nothing native and only
  /// unregisters its finalizer. Once dequeued, the wrapper is no longer referenced by the pool and
  /// can be collected.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Pointer to the native object. The HandleRef's wrapper field is this instance, which keeps the
  /// wrapper reachable while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is protected, so derived wrappers
  /// read and clear the same flag.
  /// </summary>
  protected bool swigCMemOwn;

  public ROGameProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The HandleRef holds IntPtr.Zero once the wrapper has been disposed or returned to the pool.
  /// </summary>
  public HandleRef getPtr() { return getCPtr(this); }

  /// <summary>
  /// Builds a T around the same native pointer through T's (IntPtr, bool) constructor, and
  /// Activator throws MissingMethodException if T has none. The new wrapper owns the pointer only
  /// when cMemoryOwn is true, and this wrapper keeps its own flag unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) { 
    IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so passing null to the static native calls below sends
  /// a null pointer instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(ROGameProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same release path as an explicit Dispose when the wrapper is collected without one.
  /// </summary>
  ~ROGameProxy() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls are harmless: the first deletes an owned native object and zeroes the pointer,
  /// and later calls only repeat GC.SuppressFinalize. The lock on the instance keeps two threads
  /// from deleting the same native object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROGameProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This method and the static calls below act on native state only and read or write no managed
  /// field, so this class does not enforce any calling order between them.
  /// </summary>
  public static void CreateInstance() {
    rogamelibsPINVOKE.ROGameProxy_CreateInstance();
  }

  public static void DestroyInstance() {
    rogamelibsPINVOKE.ROGameProxy_DestroyInstance();
  }

  public static void DestroySingleScene() {
    rogamelibsPINVOKE.ROGameProxy_DestroySingleScene();
  }

  public static void Init() {
    rogamelibsPINVOKE.ROGameProxy_Init();
  }

  public static void InitLogEngine() {
    rogamelibsPINVOKE.ROGameProxy_InitLogEngine();
  }

  public static void InitAfterLoad() {
    rogamelibsPINVOKE.ROGameProxy_InitAfterLoad();
  }

  /// <summary>
  /// The 64-bit value comes straight from native code, and no unit conversion is applied here.
  /// </summary>
  public static long GetRunningTime() {
    long ret = rogamelibsPINVOKE.ROGameProxy_GetRunningTime();
    return ret;
  }

  public static void UnInit() {
    rogamelibsPINVOKE.ROGameProxy_UnInit();
  }

  public static void UnInitAfter() {
    rogamelibsPINVOKE.ROGameProxy_UnInitAfter();
  }

  public static void Update(float delta_time) {
    rogamelibsPINVOKE.ROGameProxy_Update(delta_time);
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing it leaves the native manager alive.
  /// A zero pointer becomes null, and each call builds a new wrapper.
  /// </summary>
  public static EntityManager GetEntityManager() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_GetEntityManager();
    EntityManager ret = (cPtr == IntPtr.Zero) ? null : new EntityManager(cPtr, false);
    return ret;
  }

  public static ObjectManager GetObjectManager() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_GetObjectManager();
    ObjectManager ret = (cPtr == IntPtr.Zero) ? null : new ObjectManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Follows the same null and non-owning rule as GetEntityManager.
  /// </summary>
  public static ROList GetNetEvents() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_GetNetEvents();
    ROList ret = (cPtr == IntPtr.Zero) ? null : new ROList(cPtr, false);
    return ret;
  }

  public static void NetEventClearListAndSwitchBuffer() {
    rogamelibsPINVOKE.ROGameProxy_NetEventClearListAndSwitchBuffer();
  }

  public static int GetCurrentEventListIndex() {
    int ret = rogamelibsPINVOKE.ROGameProxy_GetCurrentEventListIndex();
    return ret;
  }

  /// <summary>
  /// The three overloads map to three separate native entry points; the shorter ones pass fewer
  /// arguments instead of defaults filled in here.
  /// </summary>
  public static void CreateScene(uint scene_id, SWIGTYPE_p_unsigned_char bytes, int size) {
    rogamelibsPINVOKE.ROGameProxy_CreateScene__SWIG_0(scene_id, SWIGTYPE_p_unsigned_char.getCPtr(bytes), size);
  }

  public static void CreateScene(uint scene_id, SWIGTYPE_p_unsigned_char bytes) {
    rogamelibsPINVOKE.ROGameProxy_CreateScene__SWIG_1(scene_id, SWIGTYPE_p_unsigned_char.getCPtr(bytes));
  }

  public static void CreateScene(uint scene_id) {
    rogamelibsPINVOKE.ROGameProxy_CreateScene__SWIG_2(scene_id);
  }

  public static Scene GetScene() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_GetScene();
    Scene ret = (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, false);
    return ret;
  }

  public static ROObject GetSceneAI() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_GetSceneAI();
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    return ret;
  }

  public static void InitDungeons(uint dungenons_id, ROObject entity) {
    rogamelibsPINVOKE.ROGameProxy_InitDungeons(dungenons_id, ROObject.getCPtr(entity));
  }

  /// <summary>
  /// A null event or dispatcher reaches native code as a null pointer through getCPtr.
  /// </summary>
  public static void DispatcherEvent(ROEvent net_event) {
    rogamelibsPINVOKE.ROGameProxy_DispatcherEvent__SWIG_0(ROEvent.getCPtr(net_event));
  }

  public static void DispatcherEvent(ROEventDispatcher evt_dispatcher, ROEvent net_event) {
    rogamelibsPINVOKE.ROGameProxy_DispatcherEvent__SWIG_1(ROEventDispatcher.getCPtr(evt_dispatcher), ROEvent.getCPtr(net_event));
  }

  /// <summary>
  /// Native code can record an error instead of throwing across the boundary. That error is checked
  /// right after the call and rethrown here as a managed exception; methods without this check do
  /// not rethrow anything.
  /// </summary>
  public static void LoadLuaFile(string filename) {
    rogamelibsPINVOKE.ROGameProxy_LoadLuaFile(filename);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void LoadLuaScript(string dirpath) {
    rogamelibsPINVOKE.ROGameProxy_LoadLuaScript(dirpath);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SkillEditorAttachSkill(ROObject entity, int skill_id, int skill_effect_id, string script_name, SWIGTYPE_p_unsigned_char data, uint data_len) {
    rogamelibsPINVOKE.ROGameProxy_SkillEditorAttachSkill__SWIG_0(ROObject.getCPtr(entity), skill_id, skill_effect_id, script_name, SWIGTYPE_p_unsigned_char.getCPtr(data), data_len);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SkillEditorAttachSkill(ROObject entity, int skill_id, int skill_lv) {
    rogamelibsPINVOKE.ROGameProxy_SkillEditorAttachSkill__SWIG_1(ROObject.getCPtr(entity), skill_id, skill_lv);
  }

  public static void LoadAiTree(string name, SWIGTYPE_p_unsigned_char data, uint data_len) {
    rogamelibsPINVOKE.ROGameProxy_LoadAiTree(name, SWIGTYPE_p_unsigned_char.getCPtr(data), data_len);
  }

  public static void InitAiTree() {
    rogamelibsPINVOKE.ROGameProxy_InitAiTree();
  }

  public static void SetSkillEditor() {
    rogamelibsPINVOKE.ROGameProxy_SetSkillEditor();
  }

  public static void RandomSomeMonster(int id, int number, float spacing, Vector3 center) {
    rogamelibsPINVOKE.ROGameProxy_RandomSomeMonster(id, number, spacing, Vector3.getCPtr(center));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ulong CreateMonsterInScene(int id, Vector3 position) {
    ulong ret = rogamelibsPINVOKE.ROGameProxy_CreateMonsterInScene(id, Vector3.getCPtr(position));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void RandomSomeItem(int id, int count, ROObject monster) {
    rogamelibsPINVOKE.ROGameProxy_RandomSomeItem(id, count, ROObject.getCPtr(monster));
  }

  public static void StartGetPoint(float spacing) {
    rogamelibsPINVOKE.ROGameProxy_StartGetPoint(spacing);
  }

  public static Vector3 GetNextPoint(Vector3 center) {
    // The Vector3 is built with ownership true, so the caller's wrapper deletes the returned
    // native vector when it is disposed. The wrapper is created before the pending-exception
    // check, so if that check throws, the wrapper is left to the finalizer.
    Vector3 ret = new Vector3(rogamelibsPINVOKE.ROGameProxy_GetNextPoint(Vector3.getCPtr(center)), true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void EndGetPoint() {
    rogamelibsPINVOKE.ROGameProxy_EndGetPoint();
  }

  public static RONavigationManager GetNavigationManager() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_GetNavigationManager();
    RONavigationManager ret = (cPtr == IntPtr.Zero) ? null : new RONavigationManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Takes uint ids, while GetRelation takes int ones; the values are passed through unchanged.
  /// </summary>
  public static bool IsEnemy(uint sufferer, uint attacker) {
    bool ret = rogamelibsPINVOKE.ROGameProxy_IsEnemy(sufferer, attacker);
    return ret;
  }

  /// <summary>
  /// The native int is cast to FightGroupRelation without a range check, so an unknown value gives
  /// an unnamed enum value rather than an error.
  /// </summary>
  public static FightGroupRelation GetRelation(int sufferer, int attacker) {
    FightGroupRelation ret = (FightGroupRelation)rogamelibsPINVOKE.ROGameProxy_GetRelation(sufferer, attacker);
    return ret;
  }

  public static void SetNavigation(SWIGTYPE_p_unsigned_char buff, uint len) {
    rogamelibsPINVOKE.ROGameProxy_SetNavigation(SWIGTYPE_p_unsigned_char.getCPtr(buff), len);
  }

  public static void SetNavigationBytes(SWIGTYPE_p_unsigned_char buff, uint len) {
    rogamelibsPINVOKE.ROGameProxy_SetNavigationBytes(SWIGTYPE_p_unsigned_char.getCPtr(buff), len);
  }

  /// <summary>
  /// The lua_State pointer is wrapped without ownership, so disposing the wrapper makes no native
  /// call.
  /// </summary>
  public static SWIGTYPE_p_lua_State GetROLuaState() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_GetROLuaState();
    SWIGTYPE_p_lua_State ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_lua_State(cPtr, false);
    return ret;
  }

  public static void CloseROLuaState() {
    rogamelibsPINVOKE.ROGameProxy_CloseROLuaState();
  }

  public static void EntityRevive(ROObject entity) {
    rogamelibsPINVOKE.ROGameProxy_EntityRevive(ROObject.getCPtr(entity));
  }

  public static void EntityCollection(ROObject entity, ulong collection_uuid) {
    rogamelibsPINVOKE.ROGameProxy_EntityCollection(ROObject.getCPtr(entity), collection_uuid);
  }

  /// <summary>
  /// The object is created natively but wrapped with ownership false, so disposing the wrapper
  /// never deletes it; the matching DeleteROSingingArgs hands the pointer back to native code. The
  /// other New/Delete pairs below follow the same pattern.
  /// </summary>
  public static ROSingingArgs NewROSingingArgs() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_NewROSingingArgs();
    ROSingingArgs ret = (cPtr == IntPtr.Zero) ? null : new ROSingingArgs(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The passed wrapper keeps its old pointer after this call, since nothing here zeroes it, so it
  /// should not be used again.
  /// </summary>
  public static void DeleteROSingingArgs(ROSingingArgs obj) {
    rogamelibsPINVOKE.ROGameProxy_DeleteROSingingArgs(ROSingingArgs.getCPtr(obj));
  }

  public static TeamStatusChangeArgs NewTeamStatusChangeArgs() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_NewTeamStatusChangeArgs();
    TeamStatusChangeArgs ret = (cPtr == IntPtr.Zero) ? null : new TeamStatusChangeArgs(cPtr, false);
    return ret;
  }

  public static void DeleteTeamStatusChangeArgs(TeamStatusChangeArgs obj) {
    rogamelibsPINVOKE.ROGameProxy_DeleteTeamStatusChangeArgs(TeamStatusChangeArgs.getCPtr(obj));
  }

  public static SkillInfo NewSkillInfo() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_NewSkillInfo();
    SkillInfo ret = (cPtr == IntPtr.Zero) ? null : new SkillInfo(cPtr, false);
    return ret;
  }

  public static void DeleteSkillInfo(SkillInfo obj) {
    rogamelibsPINVOKE.ROGameProxy_DeleteSkillInfo(SkillInfo.getCPtr(obj));
  }

  public static AttributeComponent NewAttributeComponent() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_NewAttributeComponent();
    AttributeComponent ret = (cPtr == IntPtr.Zero) ? null : new AttributeComponent(cPtr, false);
    return ret;
  }

  public static void DeleteAttributeComponent(AttributeComponent obj) {
    rogamelibsPINVOKE.ROGameProxy_DeleteAttributeComponent(AttributeComponent.getCPtr(obj));
  }

  public static LuaSkillConditionArgs NewLuaSkillConditionArgs() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_NewLuaSkillConditionArgs();
    LuaSkillConditionArgs ret = (cPtr == IntPtr.Zero) ? null : new LuaSkillConditionArgs(cPtr, false);
    return ret;
  }

  public static void DeleteLuaSkillConditionArgs(LuaSkillConditionArgs obj) {
    rogamelibsPINVOKE.ROGameProxy_DeleteLuaSkillConditionArgs(LuaSkillConditionArgs.getCPtr(obj));
  }

  public static AddBuffActionArgs NewAddBuffActionArgs() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_NewAddBuffActionArgs();
    AddBuffActionArgs ret = (cPtr == IntPtr.Zero) ? null : new AddBuffActionArgs(cPtr, false);
    return ret;
  }

  public static void DeleteAddBuffActionArgs(AddBuffActionArgs obj) {
    rogamelibsPINVOKE.ROGameProxy_DeleteAddBuffActionArgs(AddBuffActionArgs.getCPtr(obj));
  }

  public static ROMoveStartActionArgs NewROMoveStartActionArgs() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_NewROMoveStartActionArgs();
    ROMoveStartActionArgs ret = (cPtr == IntPtr.Zero) ? null : new ROMoveStartActionArgs(cPtr, false);
    return ret;
  }

  public static void DeleteROMoveStartActionArgs(ROMoveStartActionArgs obj) {
    rogamelibsPINVOKE.ROGameProxy_DeleteROMoveStartActionArgs(ROMoveStartActionArgs.getCPtr(obj));
  }

  public static EntityReviveArgs NewEntityReviveArgs() {
    IntPtr cPtr = rogamelibsPINVOKE.ROGameProxy_NewEntityReviveArgs();
    EntityReviveArgs ret = (cPtr == IntPtr.Zero) ? null : new EntityReviveArgs(cPtr, false);
    return ret;
  }

  public static void DeleteEntityReviveArgs(EntityReviveArgs obj) {
    rogamelibsPINVOKE.ROGameProxy_DeleteEntityReviveArgs(EntityReviveArgs.getCPtr(obj));
  }

  public static float GetSelectTargetDistanceHeight() {
    float ret = rogamelibsPINVOKE.ROGameProxy_GetSelectTargetDistanceHeight();
    return ret;
  }

  public static void EditorSendRpc(ROObject role, uint proto_id, SWIGTYPE_p_unsigned_char bytes, int length) {
    rogamelibsPINVOKE.ROGameProxy_EditorSendRpc(ROObject.getCPtr(role), proto_id, SWIGTYPE_p_unsigned_char.getCPtr(bytes), length);
  }

  public static void CreateObjectPoolManager() {
    rogamelibsPINVOKE.ROGameProxy_CreateObjectPoolManager();
  }

  public static void DeleteObjectPoolManager() {
    rogamelibsPINVOKE.ROGameProxy_DeleteObjectPoolManager();
  }

  /// <summary>
  /// Allocates a new native object and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public ROGameProxy() : this(rogamelibsPINVOKE.new_ROGameProxy(), true) {
  }
}

}
