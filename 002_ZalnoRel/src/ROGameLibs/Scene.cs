/*
 * Wraps a native scene for managed callers. Instance methods forward the held handle to native
 * calls, while static methods reach scenes by scene id or unique id without an instance. Scenes
 * from CreateScene and GetScene are wrapped without ownership, so disposing them leaves the native
 * scene alive; only the scene_id constructor allocates an owned scene, which Dispose deletes.
 * Sub-objects such as the dungeons, task processor and watch data come back as non-owning opaque
 * wrappers, or null for a zero pointer. A static queue recycles wrappers through ReturnPool and
 * GetFromPool, with no base handle to reset.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Debugger = ROEngine.Debugger;

namespace ROGameLibs
{

public class Scene : IDisposable {
  /// <summary>
  /// Native pointer passed as the first argument of instance calls; it is zero after Dispose or
  /// ReturnPool.
  /// </summary>
  internal HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native scene; Dispose and ReturnPool check and clear
  /// it.
  /// </summary>
  protected bool swigCMemOwn;
  
  
  public void ReturnPool()
  {
	        if (swigCPtr.Handle != IntPtr.Zero) {
	          if (swigCMemOwn) {
	            swigCMemOwn = false;
	            rogamelibsPINVOKE.delete_Scene(swigCPtr);
	          }
	          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
	        }
	        // The wrapper is queued with a zero handle and stays unusable until GetFromPool
	        // assigns a new pointer.
	        objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reuses a queued wrapper when one exists. Unlike the event classes there is no base handle, so
  /// only the pointer and the ownership flag are set.
  /// </summary>
  public static Scene GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
		if (objPool.Count > 0)
		{
			Scene result =  objPool.Dequeue();
			result.swigCPtr = new HandleRef(result, swigCPtr.Handle);
			result.swigCMemOwn = cMemoryOwn;
			return result;
		}
		
		return new Scene(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
  	while (objPool.Count > 0)
  	{
  		objPool.Dequeue().Dispose();
  	}
  }

  /// <summary>
  /// Unbounded per-class queue; it grows with each ReturnPool call and shrinks only through
  /// GetFromPool and ClearPool.
  /// </summary>
  private static readonly Queue<Scene> objPool = new Queue<Scene>();

  public Scene(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
	public HandleRef getPtr() {
		return getCPtr(this);
	}
	
	/// <summary>
	/// Builds a T through its (IntPtr, bool) constructor around the same native pointer. If T lacks
	/// such a constructor, Activator throws MissingMethodException. This wrapper keeps its own
	/// ownership flag unchanged.
	/// </summary>
	public T ConvertTo<T>(bool cMemoryOwn)
	{
		IntPtr ptr = getCPtr(this).Handle;
		var obj = Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
		return (T)obj;
	}

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than the
  /// wrapper raising a managed exception.
  /// </summary>
  internal static HandleRef getCPtr(Scene obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Scene() {
    Dispose();
  }

  /// <summary>
  /// Locks the wrapper and deletes the native scene only if owned, clearing the flag first so a
  /// repeated call deletes nothing. It then drops the handle and cancels finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_Scene(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a native scene for the given scene id and takes ownership, so Dispose deletes it.
  /// </summary>
  public Scene(uint scene_id) : this(rogamelibsPINVOKE.new_Scene(scene_id), true) {
  }

  /// <summary>
  /// This method is virtual in managed code only: an override replaces this forwarding call, and
  /// the native call happens only if the override invokes the base.
  /// </summary>
  public virtual bool Init() {
    bool ret = rogamelibsPINVOKE.Scene_Init(swigCPtr);
    return ret;
  }

  public virtual bool Created() {
    bool ret = rogamelibsPINVOKE.Scene_Created(swigCPtr);
    return ret;
  }

  public virtual void Uninit() {
    rogamelibsPINVOKE.Scene_Uninit(swigCPtr);
  }

  public virtual void Update(int delta_time) {
    rogamelibsPINVOKE.Scene_Update(swigCPtr, delta_time);
  }

  public virtual bool EnterScene(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.Scene_EnterScene(swigCPtr, ROObject.getCPtr(arg0));
    return ret;
  }

  public virtual bool LeaveScene(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.Scene_LeaveScene(swigCPtr, ROObject.getCPtr(arg0));
    return ret;
  }

  public bool EditorInitDungeons(uint dungeon_id, ROObject entity) {
    bool ret = rogamelibsPINVOKE.Scene_EditorInitDungeons(swigCPtr, dungeon_id, ROObject.getCPtr(entity));
    return ret;
  }

  /// <summary>
  /// Takes an opaque battle-parameter wrapper; a native error raised during the call is rethrown as
  /// a managed exception.
  /// </summary>
  public bool InitDungeons(SWIGTYPE_p_TALNEVEX__CreateBattleParam param) {
    bool ret = rogamelibsPINVOKE.Scene_InitDungeons(swigCPtr, SWIGTYPE_p_TALNEVEX__CreateBattleParam.getCPtr(param));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_SceneEvent GetEventDispatcher() {
    IntPtr cPtr = rogamelibsPINVOKE.Scene_GetEventDispatcher(swigCPtr);
    // Returns a non-owning wrapper, so disposing it does not free the dispatcher; a zero pointer
    // yields null.
    SWIGTYPE_p_SceneEvent ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SceneEvent(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ROGameLibs__IDungeons GetDungeons() {
    IntPtr cPtr = rogamelibsPINVOKE.Scene_GetDungeons(swigCPtr);
    SWIGTYPE_p_ROGameLibs__IDungeons ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__IDungeons(cPtr, false);
    return ret;
  }

  public bool CheckDungeonsDropAward() {
    bool ret = rogamelibsPINVOKE.Scene_CheckDungeonsDropAward(swigCPtr);
    return ret;
  }

  public bool NeedCalculateCombatPower() {
    bool ret = rogamelibsPINVOKE.Scene_NeedCalculateCombatPower(swigCPtr);
    return ret;
  }

  public bool IsGuildDungeons() {
    bool ret = rogamelibsPINVOKE.Scene_IsGuildDungeons(swigCPtr);
    return ret;
  }

  public bool IsGuildScene() {
    bool ret = rogamelibsPINVOKE.Scene_IsGuildScene(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static checks like this one take an id or type value alone and need no scene instance.
  /// </summary>
  public static bool IsGuildSceneID(uint scene_id) {
    bool ret = rogamelibsPINVOKE.Scene_IsGuildSceneID(scene_id);
    return ret;
  }

  public static bool IsGuildSceneType(int type) {
    bool ret = rogamelibsPINVOKE.Scene_IsGuildSceneType(type);
    return ret;
  }

  public bool IsMazeDungeon() {
    bool ret = rogamelibsPINVOKE.Scene_IsMazeDungeon(swigCPtr);
    return ret;
  }

  public static bool IsMazeDungeonSceneType(int type) {
    bool ret = rogamelibsPINVOKE.Scene_IsMazeDungeonSceneType(type);
    return ret;
  }

  /// <summary>
  /// pos is passed as a native pointer to the caller's Vector3 rather than as a copy; the bool is
  /// the native result.
  /// </summary>
  public bool GetMazeDungeonsDetachedPos(Vector3 pos) {
    bool ret = rogamelibsPINVOKE.Scene_GetMazeDungeonsDetachedPos(swigCPtr, Vector3.getCPtr(pos));
    return ret;
  }

  public static bool IsGuildMemberShareSceneID(uint scene_id) {
    bool ret = rogamelibsPINVOKE.Scene_IsGuildMemberShareSceneID(scene_id);
    return ret;
  }

  public static bool IsTreasureHunterSceneID(uint scene_id) {
    bool ret = rogamelibsPINVOKE.Scene_IsTreasureHunterSceneID(scene_id);
    return ret;
  }

  public static bool IsThemePartySceneID(uint scene_id) {
    bool ret = rogamelibsPINVOKE.Scene_IsThemePartySceneID(scene_id);
    return ret;
  }

  public bool IsInRealDungeonsOrPvpPrepare() {
    bool ret = rogamelibsPINVOKE.Scene_IsInRealDungeonsOrPvpPrepare(swigCPtr);
    return ret;
  }

  public bool IsWaitDestory() {
    bool ret = rogamelibsPINVOKE.Scene_IsWaitDestory(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two overloads call separate native entry points; the one without delayid passes no delay
  /// value at all.
  /// </summary>
  public virtual bool AddRoleAfterLoadedScene(ulong id, uint delayid) {
    bool ret = rogamelibsPINVOKE.Scene_AddRoleAfterLoadedScene__SWIG_0(swigCPtr, id, delayid);
    return ret;
  }

  public virtual bool AddRoleAfterLoadedScene(ulong id) {
    bool ret = rogamelibsPINVOKE.Scene_AddRoleAfterLoadedScene__SWIG_1(swigCPtr, id);
    return ret;
  }

  public SWIGTYPE_p_ROGameLibs__TaskProcessor GetTaskProcessor() {
    IntPtr cPtr = rogamelibsPINVOKE.Scene_GetTaskProcessor(swigCPtr);
    SWIGTYPE_p_ROGameLibs__TaskProcessor ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__TaskProcessor(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native side yields no scene. The pointer is wrapped before the
  /// pending-exception check, so on an error the call throws and the wrapper is dropped.
  /// </summary>
  public static Scene CreateScene(uint scene_id, uint unique_id, SWIGTYPE_p_TALNEVEX__CreateBattleParam param) {
    IntPtr cPtr = rogamelibsPINVOKE.Scene_CreateScene(scene_id, unique_id, SWIGTYPE_p_TALNEVEX__CreateBattleParam.getCPtr(param));
    Scene ret = (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts only on the native side, by unique id; it touches no managed wrapper.
  /// </summary>
  public static void DestoryScene(uint unique_id) {
    rogamelibsPINVOKE.Scene_DestoryScene(unique_id);
  }

  public static void AllUpdate(int delta_time) {
    rogamelibsPINVOKE.Scene_AllUpdate(delta_time);
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper, so two lookups of the same unique id give distinct
  /// Scene objects over one pointer.
  /// </summary>
  public static Scene GetScene(uint unique_id) {
    IntPtr cPtr = rogamelibsPINVOKE.Scene_GetScene(unique_id);
    Scene ret = (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, false);
    return ret;
  }

  public void AddTempNPC() {
    rogamelibsPINVOKE.Scene_AddTempNPC(swigCPtr);
  }

  public void AddEscortNpcViableToRole(ulong role_uuid, uint unique_id) {
    rogamelibsPINVOKE.Scene_AddEscortNpcViableToRole(swigCPtr, role_uuid, unique_id);
  }

  public void AddEscortNpcViableToTeam(ulong team_uuid, uint unique_id) {
    rogamelibsPINVOKE.Scene_AddEscortNpcViableToTeam(swigCPtr, team_uuid, unique_id);
  }

  public void DelEscortNpcViableToRole(ulong role_uuid, uint unique_id) {
    rogamelibsPINVOKE.Scene_DelEscortNpcViableToRole(swigCPtr, role_uuid, unique_id);
  }

  public void DelEscortNpcViableToTeam(ulong team_uuid, uint unique_id) {
    rogamelibsPINVOKE.Scene_DelEscortNpcViableToTeam(swigCPtr, team_uuid, unique_id);
  }

  /// <summary>
  /// para is handed over as a native pointer to the same Vector3 object, not a copy.
  /// </summary>
  public bool CorrectYAxis(Vector3 para) {
    bool ret = rogamelibsPINVOKE.Scene_CorrectYAxis(swigCPtr, Vector3.getCPtr(para));
    return ret;
  }

  public uint GetSceneLine() {
    uint ret = rogamelibsPINVOKE.Scene_GetSceneLine(swigCPtr);
    return ret;
  }

  public void SetSceneLine(uint line) {
    rogamelibsPINVOKE.Scene_SetSceneLine(swigCPtr, line);
  }

  public void SyncDungeon(ulong uuid, SWIGTYPE_p_TALNEVEX__DungeonsReconnectInfo info, bool reconnect) {
    rogamelibsPINVOKE.Scene_SyncDungeon(swigCPtr, uuid, SWIGTYPE_p_TALNEVEX__DungeonsReconnectInfo.getCPtr(info), reconnect);
  }

  public bool DungeonsReviveTimeCheck(ulong uuid) {
    bool ret = rogamelibsPINVOKE.Scene_DungeonsReviveTimeCheck(swigCPtr, uuid);
    return ret;
  }

  public int GetSimpleHuntTimesFromDungeons() {
    int ret = rogamelibsPINVOKE.Scene_GetSimpleHuntTimesFromDungeons(swigCPtr);
    return ret;
  }

  public int GetSealPieceUsedTimesFromDungeons() {
    int ret = rogamelibsPINVOKE.Scene_GetSealPieceUsedTimesFromDungeons(swigCPtr);
    return ret;
  }

  public void Dump(SWIGTYPE_p_std__stringstream ss) {
    rogamelibsPINVOKE.Scene_Dump(swigCPtr, SWIGTYPE_p_std__stringstream.getCPtr(ss));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped without a null check and without ownership, so a zero native pointer
  /// still yields a wrapper object.
  /// </summary>
  public static SWIGTYPE_p_std__functionT_int_fvoid_p_void_pF_t GetCalRWightsFun() {
    SWIGTYPE_p_std__functionT_int_fvoid_p_void_pF_t ret = new SWIGTYPE_p_std__functionT_int_fvoid_p_void_pF_t(rogamelibsPINVOKE.Scene_GetCalRWightsFun(), false);
    return ret;
  }

  /// <summary>
  /// This setter is static, so no scene handle is passed; a native error is rethrown as a managed
  /// exception.
  /// </summary>
  public static void SetCalRWightsFun(SWIGTYPE_p_std__functionT_int_fvoid_p_void_pF_t fun) {
    rogamelibsPINVOKE.Scene_SetCalRWightsFun(SWIGTYPE_p_std__functionT_int_fvoid_p_void_pF_t.getCPtr(fun));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ControlSceneAllAI(SWIGTYPE_p_ObjectType object_type, bool start_stop) {
    bool ret = rogamelibsPINVOKE.Scene_ControlSceneAllAI(swigCPtr, SWIGTYPE_p_ObjectType.getCPtr(object_type), start_stop);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a signed scene id, unlike the uint ids elsewhere, and returns a non-owning set wrapper
  /// or null.
  /// </summary>
  public static SWIGTYPE_p_std__setT_int_t GetUniqueIDsBySceneID(int scene_id) {
    IntPtr cPtr = rogamelibsPINVOKE.Scene_GetUniqueIDsBySceneID(scene_id);
    SWIGTYPE_p_std__setT_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__setT_int_t(cPtr, false);
    return ret;
  }

  public bool RoleJoinWatch(ROObject role, ulong player_uuid) {
    bool ret = rogamelibsPINVOKE.Scene_RoleJoinWatch__SWIG_0(swigCPtr, ROObject.getCPtr(role), player_uuid);
    return ret;
  }

  public bool RoleJoinWatch(ROObject role) {
    bool ret = rogamelibsPINVOKE.Scene_RoleJoinWatch__SWIG_1(swigCPtr, ROObject.getCPtr(role));
    return ret;
  }

  public bool RoleQuitWatch(ROObject role) {
    bool ret = rogamelibsPINVOKE.Scene_RoleQuitWatch(swigCPtr, ROObject.getCPtr(role));
    return ret;
  }

  public bool RoleReadyWatch(ROObject role) {
    bool ret = rogamelibsPINVOKE.Scene_RoleReadyWatch(swigCPtr, ROObject.getCPtr(role));
    return ret;
  }

  public bool CanWatch() {
    bool ret = rogamelibsPINVOKE.Scene_CanWatch(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_ROGameLibs__DungeonsWatch GetDungeonsWatch() {
    IntPtr cPtr = rogamelibsPINVOKE.Scene_GetDungeonsWatch(swigCPtr);
    SWIGTYPE_p_ROGameLibs__DungeonsWatch ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__DungeonsWatch(cPtr, false);
    return ret;
  }

  public bool CheckDestory() {
    bool ret = rogamelibsPINVOKE.Scene_CheckDestory(swigCPtr);
    return ret;
  }

  /// <summary>
  /// act_type travels as an opaque pointer wrapper. The result is null for a zero pointer and is
  /// checked for a pending native error after wrapping.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__SceneActivityBase GetSceneActivity(SWIGTYPE_p_SceneActivityType act_type) {
    IntPtr cPtr = rogamelibsPINVOKE.Scene_GetSceneActivity(swigCPtr, SWIGTYPE_p_SceneActivityType.getCPtr(act_type));
    SWIGTYPE_p_ROGameLibs__SceneActivityBase ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__SceneActivityBase(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsDelegateDanceSceneID(uint scene_id) {
    bool ret = rogamelibsPINVOKE.Scene_IsDelegateDanceSceneID(scene_id);
    return ret;
  }

  public SWIGTYPE_p_TALNEVEX__WeatherType GetSceneWeather() {
    // Unlike the other accessors, the weather wrapper owns its native value, so disposing it frees
    // that value; no null check is made.
    SWIGTYPE_p_TALNEVEX__WeatherType ret = new SWIGTYPE_p_TALNEVEX__WeatherType(rogamelibsPINVOKE.Scene_GetSceneWeather(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper like the other sub-object accessors, or null when the scene
  /// returns a zero pointer.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROSceneWildAIMgr GetWildAIMgr() {
    IntPtr cPtr = rogamelibsPINVOKE.Scene_GetWildAIMgr(swigCPtr);
    SWIGTYPE_p_ROGameLibs__ROSceneWildAIMgr ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSceneWildAIMgr(cPtr, false);
    return ret;
  }

  public bool IsRoyalExerciseScene() {
    bool ret = rogamelibsPINVOKE.Scene_IsRoyalExerciseScene(swigCPtr);
    return ret;
  }

}

}
