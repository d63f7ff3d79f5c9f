/*
 * Wraps four native game types for managed callers: two event payloads, NpcTalkArgs and
 * OutHaloBuff, that extend ROEvent; an object manager that creates, looks up, ticks and removes
 * scene objects; and a holder of object-range constants. Each wrapper keeps a HandleRef to its
 * native object and an ownership flag. Dispose, the finalizer and ReturnPool delete the native
 * object only when that flag is set, then clear the handle. Every class also keeps a static queue
 * of spent wrappers, so GetFromPool can rebind one to a new pointer instead of allocating. Objects
 * handed out by the manager are wrapped without ownership, so disposing them leaves the native
 * object alive.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Event payload carrying a role id and an enable flag. The native object is reached through the
/// derived pointer kept here and through an upcast pointer held by ROEvent.
/// </summary>
public class NpcTalkArgs : ROGameLibs.ROEvent {
  /// <summary>
  /// Address of the native NpcTalkArgs, or NULL_HANDLEREF once released. The HandleRef names this
  /// wrapper as its owner, so the wrapper stays reachable until a native call using it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of the
  /// call throwing. `new` hides ROEvent's version so that callers get the derived address.
  /// </summary>
  internal new static HandleRef getCPtr(NpcTalkArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that are never disposed, so an owned native object is still deleted when the
  /// wrapper is collected.
  /// </summary>
  ~NpcTalkArgs() {
    Dispose();
  }
  
  /// <summary>
  /// The lock keeps the finalizer and an explicit call from deleting at the same time. Ownership is
  /// cleared before the delete and the handle reset after it, so a second call finds a zero handle
  /// and skips the delete; ROEvent's Dispose then runs for the base handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_NpcTalkArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Allocates a fresh native object and passes true, so this wrapper owns it and Dispose or
  /// ReturnPool will delete it.
  /// </summary>
  public NpcTalkArgs() : this(rogamelibsPINVOKE.new_NpcTalkArgs(), true) {
  }

  /// <summary>
  /// Every get and set goes straight to the native field; the wrapper caches nothing, and enable
  /// below works the same way.
  /// </summary>
  public ulong role_id {
    set {
      rogamelibsPINVOKE.NpcTalkArgs_role_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.NpcTalkArgs_role_id_get(swigCPtr);
      return ret;
    } 
  }

  public bool enable {
    set {
      rogamelibsPINVOKE.NpcTalkArgs_enable_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.NpcTalkArgs_enable_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Spent wrappers shared by every NpcTalkArgs. Queue&lt;T&gt; does no locking, so pool calls must
  /// not run on several threads at once.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<ROGameLibs.NpcTalkArgs> objPool = new System.Collections.Generic.Queue<ROGameLibs.NpcTalkArgs>();
  /// <summary>
  /// Releases the native object exactly as Dispose does but keeps the wrapper and queues it for
  /// GetFromPool. Nothing checks whether the wrapper is already queued, so call it once per wrapper
  /// and stop using the wrapper afterwards.
  /// </summary>
  public void ReturnPool()
  {
	if(swigCPtr.Handle != IntPtr.Zero)
	{
		if(swigCMemOwn)
		{
			swigCMemOwn = false;
			rogamelibsPINVOKE.delete_NpcTalkArgs(swigCPtr);
		}
		swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
	}
	
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reuses a pooled wrapper by overwriting its handle, base handle and ownership flag; when the
  /// pool is empty a new wrapper is built around the same pointer.
  /// </summary>
  public static ROGameLibs.NpcTalkArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
	{
      ROGameLibs.NpcTalkArgs ret = objPool.Dequeue();
	  // Only the raw address is taken from the argument; a new HandleRef is built so that the
	  // reused wrapper is named as owner.
	  ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
	  // The ROEvent part must be rebound as well; without this, base members would keep the
	  // address from the wrapper's previous use.
	  ret.SetBaseHandle(rogamelibsPINVOKE.NpcTalkArgs_SWIGUpcast(swigCPtr.Handle));
	  ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    // Empty pool: the constructor performs the same binding, upcast included.
    return new ROGameLibs.NpcTalkArgs(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Queued wrappers already had their handles cleared by ReturnPool, so each Dispose here skips
  /// the delete and only suppresses finalization and runs ROEvent's Dispose.
  /// </summary>
  public static void ClearPool()
  {
    while (objPool.Count > 0)
	{
		objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// Wraps an existing native pointer: ROEvent receives the upcast address and the ownership flag,
  /// while this class keeps the derived address. GetFromPool and ConvertTo depend on this (IntPtr,
  /// bool) signature.
  /// </summary>
  public NpcTalkArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.NpcTalkArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Public form of getCPtr; after release it returns the zero handle.
  /// </summary>
  public HandleRef getPtr()
  {
    return getCPtr(this);
  }
  
  /// <summary>
  /// Builds a T around the same native address by calling T's public (IntPtr, bool) constructor
  /// through reflection; a T without one throws at run time. No native conversion happens, and
  /// cMemoryOwn decides whether the new wrapper deletes the object, so at most one of the two
  /// wrappers should own it.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn});
    return obj;
  }
  

}

/// <summary>
/// Managed front end for the native object manager: it creates game objects, finds them by uuid,
/// advances them each frame and removes them. Init and UnInit are separate calls from construction
/// and Dispose.
/// </summary>
public class ObjectManager : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper has to delete the native manager on release.
  /// </summary>
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(ObjectManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ObjectManager() {
    Dispose();
  }
  
  /// <summary>
  /// Virtual so subclasses can extend release. It uses the same once-only delete as the event
  /// wrappers, with no base class to chain to.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ObjectManager(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
    }
  }
  public ObjectManager() : this(rogamelibsPINVOKE.new_ObjectManager(), true) {
  }

  /// <summary>
  /// Returns the native result unchanged; the wrapper takes no action on false.
  /// </summary>
  public bool Init() {
    bool ret = rogamelibsPINVOKE.ObjectManager_Init(swigCPtr);
    return ret;
  }

  public void UnInit() {
    rogamelibsPINVOKE.ObjectManager_UnInit(swigCPtr);
  }

  private static readonly System.Collections.Generic.Queue<ROGameLibs.ObjectManager> objPool = new System.Collections.Generic.Queue<ROGameLibs.ObjectManager>();
  public void ReturnPool()
  {
	if(swigCPtr.Handle != IntPtr.Zero)
	{
		if(swigCMemOwn)
		{
			swigCMemOwn = false;
			rogamelibsPINVOKE.delete_ObjectManager(swigCPtr);
		}
		swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
	}
	
    objPool.Enqueue(this);
  }
  
  public static ROGameLibs.ObjectManager GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
	{
      ROGameLibs.ObjectManager ret = objPool.Dequeue();
	  // No SetBaseHandle here, because ObjectManager wraps no base class.
	  ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
	  ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new ROGameLibs.ObjectManager(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
	{
		objPool.Dequeue().Dispose();
    }
  }
  public ObjectManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
    return getCPtr(this);
  }
  
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn});
    return obj;
  }

  /// <summary>
  /// A null wrapper is passed as a null pointer through getCPtr.
  /// </summary>
  public void AddObject(ROGameLibs.ROObject arg0) {
    rogamelibsPINVOKE.ObjectManager_AddObject(swigCPtr, ROGameLibs.ROObject.getCPtr(arg0));
  }

  /// <summary>
  /// Removes by wrapper here or by uuid in the next overload, each through its own native entry
  /// point; the managed wrapper itself is not disposed.
  /// </summary>
  public void DeleteObject(ROGameLibs.ROObject obj) {
    rogamelibsPINVOKE.ObjectManager_DeleteObject__SWIG_0(swigCPtr, ROGameLibs.ROObject.getCPtr(obj));
  }

  public void DeleteObject(ulong uuid) {
    rogamelibsPINVOKE.ObjectManager_DeleteObject__SWIG_1(swigCPtr, uuid);
  }

  /// <summary>
  /// delta_time is passed through unchanged. LateUpdate is a separate native call that takes the
  /// same value, so callers decide the order of the two.
  /// </summary>
  public void Update(int delta_time) {
    rogamelibsPINVOKE.ObjectManager_Update(swigCPtr, delta_time);
  }

  public void LateUpdate(int delta_time) {
    rogamelibsPINVOKE.ObjectManager_LateUpdate(swigCPtr, delta_time);
  }

  public void DoSleep() {
    rogamelibsPINVOKE.ObjectManager_DoSleep(swigCPtr);
  }

  /// <summary>
  /// The native integer is cast straight to ObjectType. C# does not check the cast, so a number
  /// with no matching member comes back as an unnamed enum value.
  /// </summary>
  public ObjectType GetObjectType(ulong uuid) {
    ObjectType ret = (ObjectType)rogamelibsPINVOKE.ObjectManager_GetObjectType(swigCPtr, uuid);
    return ret;
  }

  /// <summary>
  /// Returns null when the native lookup gives a null pointer. Each call builds a new non-owning
  /// wrapper, so two lookups of one uuid give two wrappers over the same address.
  /// </summary>
  public ROGameLibs.ROObject GetObject(ulong uuid) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_GetObject(swigCPtr, uuid);
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs after wrapping: if the native side recorded an error, the new
  /// wrapper is dropped and the error is rethrown as a managed exception.
  /// </summary>
  public ROGameLibs.ROObject CreateStaticNPC(int npc_id, ROGameLibs.Vector3 position, float face) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateStaticNPC(swigCPtr, npc_id, ROGameLibs.Vector3.getCPtr(position), face);
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shorter overloads call their own native entry points instead of forwarding here, so
  /// whatever the native side uses for an omitted is_display_map or valid_view applies there.
  /// </summary>
  public ROGameLibs.ROObject CreateNPC(int npc_id, ROGameLibs.Vector3 position, float face, ROGameLibs.Scene scene, bool is_display_map, ROGameLibs.ULongVector valid_view) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateNPC__SWIG_0(swigCPtr, npc_id, ROGameLibs.Vector3.getCPtr(position), face, ROGameLibs.Scene.getCPtr(scene), is_display_map, ROGameLibs.ULongVector.getCPtr(valid_view));
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROGameLibs.ROObject CreateNPC(int npc_id, ROGameLibs.Vector3 position, float face, ROGameLibs.Scene scene, bool is_display_map) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateNPC__SWIG_1(swigCPtr, npc_id, ROGameLibs.Vector3.getCPtr(position), face, ROGameLibs.Scene.getCPtr(scene), is_display_map);
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROGameLibs.ROObject CreateNPC(int npc_id, ROGameLibs.Vector3 position, float face, ROGameLibs.Scene scene) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateNPC__SWIG_2(swigCPtr, npc_id, ROGameLibs.Vector3.getCPtr(position), face, ROGameLibs.Scene.getCPtr(scene));
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROGameLibs.ROObject CreateDropItem(ROGameLibs.RODropItemInfo info) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateDropItem(swigCPtr, ROGameLibs.RODropItemInfo.getCPtr(info));
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// hoster may be null, since getCPtr turns it into a null pointer. The two shorter overloads drop
  /// hoster, then also life_time.
  /// </summary>
  public ROGameLibs.ROObject CreateDropBuff(ROGameLibs.Vector3 pos, ROGameLibs.RODropBuffInfo info, int life_time, ROGameLibs.ROObject hoster) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateDropBuff__SWIG_0(swigCPtr, ROGameLibs.Vector3.getCPtr(pos), ROGameLibs.RODropBuffInfo.getCPtr(info), life_time, ROGameLibs.ROObject.getCPtr(hoster));
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROGameLibs.ROObject CreateDropBuff(ROGameLibs.Vector3 pos, ROGameLibs.RODropBuffInfo info, int life_time) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateDropBuff__SWIG_1(swigCPtr, ROGameLibs.Vector3.getCPtr(pos), ROGameLibs.RODropBuffInfo.getCPtr(info), life_time);
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROGameLibs.ROObject CreateDropBuff(ROGameLibs.Vector3 pos, ROGameLibs.RODropBuffInfo info) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateDropBuff__SWIG_2(swigCPtr, ROGameLibs.Vector3.getCPtr(pos), ROGameLibs.RODropBuffInfo.getCPtr(info));
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the NPC, drop, collection and bullet creators, this method, CreateSceneTriggerObject
  /// and CreateVehicle do not check for a pending native exception.
  /// </summary>
  public ROGameLibs.ROObject CreateWall(ROGameLibs.SWIGTYPE_p_ROGameLibs__ROSceneWallData info) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateWall(swigCPtr, ROGameLibs.SWIGTYPE_p_ROGameLibs__ROSceneWallData.getCPtr(info));
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    return ret;
  }

  public ROGameLibs.ROObject CreateSceneTriggerObject(ROGameLibs.SWIGTYPE_p_ROGameLibs__ROSceneTriggerObjectData info, ROGameLibs.Scene scene, int layer) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateSceneTriggerObject__SWIG_0(swigCPtr, ROGameLibs.SWIGTYPE_p_ROGameLibs__ROSceneTriggerObjectData.getCPtr(info), ROGameLibs.Scene.getCPtr(scene), layer);
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    return ret;
  }

  public ROGameLibs.ROObject CreateSceneTriggerObject(ROGameLibs.SWIGTYPE_p_ROGameLibs__ROSceneTriggerObjectData info, ROGameLibs.Scene scene) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateSceneTriggerObject__SWIG_1(swigCPtr, ROGameLibs.SWIGTYPE_p_ROGameLibs__ROSceneTriggerObjectData.getCPtr(info), ROGameLibs.Scene.getCPtr(scene));
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The overload is chosen by argument count: CreateCollection(5, pos, 2f, 0f) uses this form, and
  /// CreateCollection(7, 5, pos, 2f, 0f) the next one, with 7 as key_id.
  /// </summary>
  public ROGameLibs.ROObject CreateCollection(int collection_id, ROGameLibs.Vector3 position, float born_radius, float face) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateCollection__SWIG_0(swigCPtr, collection_id, ROGameLibs.Vector3.getCPtr(position), born_radius, face);
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROGameLibs.ROObject CreateCollection(int key_id, int collection_id, ROGameLibs.Vector3 position, float born_radius, float face) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateCollection__SWIG_1(swigCPtr, key_id, collection_id, ROGameLibs.Vector3.getCPtr(position), born_radius, face);
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ROGameLibs.ROObject CreateVehicle(int vehicle_id) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateVehicle(swigCPtr, vehicle_id);
    ROGameLibs.ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns an ROBullet instead of an ROObject, again without ownership.
  /// </summary>
  public ROGameLibs.ROBullet CreateBullet(ROGameLibs.ROBulletInfo info) {
    IntPtr cPtr = rogamelibsPINVOKE.ObjectManager_CreateBullet(swigCPtr, ROGameLibs.ROBulletInfo.getCPtr(info));
    ROGameLibs.ROBullet ret = (cPtr == IntPtr.Zero) ? null : new ROGameLibs.ROBullet(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DelayDelteObject(ulong uuid) {
    rogamelibsPINVOKE.ObjectManager_DelayDelteObject(swigCPtr, uuid);
  }

  /// <summary>
  /// Returns nothing. The created objects are written into out_list, a native list the caller
  /// supplies, so the caller sees them only through that list.
  /// </summary>
  public void CreateCollection(ROGameLibs.SWIGTYPE_p_ROGameLibs__ROSceneCollectionData info, ROGameLibs.Scene scene, int fight_group, ROGameLibs.SWIGTYPE_p_std__listT_ROGameLibs__ROObject_p_t out_list) {
    rogamelibsPINVOKE.ObjectManager_CreateCollection__SWIG_2(swigCPtr, ROGameLibs.SWIGTYPE_p_ROGameLibs__ROSceneCollectionData.getCPtr(info), ROGameLibs.Scene.getCPtr(scene), fight_group, ROGameLibs.SWIGTYPE_p_std__listT_ROGameLibs__ROObject_p_t.getCPtr(out_list));
  }

  public void KillAll(ulong uuid) {
    rogamelibsPINVOKE.ObjectManager_KillAll(swigCPtr, uuid);
  }

  /// <summary>
  /// is_valid is passed straight through; the wrapper keeps no validity state.
  /// </summary>
  public void SetObjectValid(ulong uuid, bool is_valid) {
    rogamelibsPINVOKE.ObjectManager_SetObjectValid(swigCPtr, uuid, is_valid);
  }

}

/// <summary>
/// Exposes native range constants as static properties. An instance carries no data of its own, yet
/// the class has the same lifetime and pool members as the other wrappers.
/// </summary>
public class ObjectRangeType : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(ObjectRangeType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ObjectRangeType() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ObjectRangeType(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Each getter calls into native code on every read and caches nothing, so keep the value in a
  /// local when it is needed inside a loop.
  /// </summary>
  public static uint OBJECT_TYPE_MOB_MONSTER_ALL {
    get {
      uint ret = rogamelibsPINVOKE.ObjectRangeType_OBJECT_TYPE_MOB_MONSTER_ALL_get();
      return ret;
    } 
  }

  public static uint OBJECT_TYPE_MONSTER_ALL {
    get {
      uint ret = rogamelibsPINVOKE.ObjectRangeType_OBJECT_TYPE_MONSTER_ALL_get();
      return ret;
    } 
  }

  public static uint OBJECT_TYPE_CHARACTER_ALL {
    get {
      uint ret = rogamelibsPINVOKE.ObjectRangeType_OBJECT_TYPE_CHARACTER_ALL_get();
      return ret;
    } 
  }

  public static uint OBJECT_TYPE_SCENE_OBJECT_ALL {
    get {
      uint ret = rogamelibsPINVOKE.ObjectRangeType_OBJECT_TYPE_SCENE_OBJECT_ALL_get();
      return ret;
    } 
  }

  public static uint OBJECT_TYPE_ALL {
    get {
      uint ret = rogamelibsPINVOKE.ObjectRangeType_OBJECT_TYPE_ALL_get();
      return ret;
    } 
  }

  public static uint OBJECT_TYPE_ROLE_ALL {
    get {
      uint ret = rogamelibsPINVOKE.ObjectRangeType_OBJECT_TYPE_ROLE_ALL_get();
      return ret;
    } 
  }

  public static uint OBJECT_TYPE_MONSTER_AND_DUMMY_ALL {
    get {
      uint ret = rogamelibsPINVOKE.ObjectRangeType_OBJECT_TYPE_MONSTER_AND_DUMMY_ALL_get();
      return ret;
    } 
  }

  public static uint OBJECT_TYPE_CHARACTER_WALL_ALL {
    get {
      uint ret = rogamelibsPINVOKE.ObjectRangeType_OBJECT_TYPE_CHARACTER_WALL_ALL_get();
      return ret;
    } 
  }

  public static uint OBJECT_TYPE_ENTITY_ALL {
    get {
      uint ret = rogamelibsPINVOKE.ObjectRangeType_OBJECT_TYPE_ENTITY_ALL_get();
      return ret;
    } 
  }

  public static uint OBJECT_TYPE_CHARACTER_TRAP_ALL {
    get {
      uint ret = rogamelibsPINVOKE.ObjectRangeType_OBJECT_TYPE_CHARACTER_TRAP_ALL_get();
      return ret;
    } 
  }

  public static uint OBJECT_TYPE_NEED_RECORD_ATTACK_TARGET {
    get {
      uint ret = rogamelibsPINVOKE.ObjectRangeType_OBJECT_TYPE_NEED_RECORD_ATTACK_TARGET_get();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native instance owned by this wrapper.
  /// </summary>
  public ObjectRangeType() : this(rogamelibsPINVOKE.new_ObjectRangeType(), true) {
  }

  private static readonly System.Collections.Generic.Queue<ROGameLibs.ObjectRangeType> objPool = new System.Collections.Generic.Queue<ROGameLibs.ObjectRangeType>();
  public void ReturnPool()
  {
	if(swigCPtr.Handle != IntPtr.Zero)
	{
		if(swigCMemOwn)
		{
			swigCMemOwn = false;
			rogamelibsPINVOKE.delete_ObjectRangeType(swigCPtr);
		}
		swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
	}
	
    objPool.Enqueue(this);
  }
  
  public static ROGameLibs.ObjectRangeType GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
	{
      ROGameLibs.ObjectRangeType ret = objPool.Dequeue();
	  ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
	  ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new ROGameLibs.ObjectRangeType(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
	{
		objPool.Dequeue().Dispose();
    }
  }
  public ObjectRangeType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
    return getCPtr(this);
  }
  
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn});
    return obj;
  }
  

}

/// <summary>
/// Event payload holding a single uuid_, laid out like NpcTalkArgs, with the derived pointer here
/// and the upcast pointer in ROEvent.
/// </summary>
public class OutHaloBuff : ROGameLibs.ROEvent {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(OutHaloBuff obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OutHaloBuff() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_OutHaloBuff(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public OutHaloBuff() : this(rogamelibsPINVOKE.new_OutHaloBuff(), true) {
  }

  public ulong uuid_ {
    set {
      rogamelibsPINVOKE.OutHaloBuff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.OutHaloBuff_uuid__get(swigCPtr);
      return ret;
    } 
  }

  private static readonly System.Collections.Generic.Queue<ROGameLibs.OutHaloBuff> objPool = new System.Collections.Generic.Queue<ROGameLibs.OutHaloBuff>();
  public void ReturnPool()
  {
	if(swigCPtr.Handle != IntPtr.Zero)
	{
		if(swigCMemOwn)
		{
			swigCMemOwn = false;
			rogamelibsPINVOKE.delete_OutHaloBuff(swigCPtr);
		}
		swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
	}
	
    objPool.Enqueue(this);
  }
  
  public static ROGameLibs.OutHaloBuff GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
	{
      ROGameLibs.OutHaloBuff ret = objPool.Dequeue();
	  ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
	  // Rebinds the ROEvent handle to this object's upcast address, so base members don't keep the
	  // address from the wrapper's earlier use.
	  ret.SetBaseHandle(rogamelibsPINVOKE.OutHaloBuff_SWIGUpcast(swigCPtr.Handle));
	  ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new ROGameLibs.OutHaloBuff(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
	{
		objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// ROEvent gets the upcast address and ownership; this class keeps the derived address.
  /// </summary>
  public OutHaloBuff(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.OutHaloBuff_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
    return getCPtr(this);
  }
  
  /// <summary>
  /// The same shared-address rule applies as in NpcTalkArgs.ConvertTo: only one wrapper should own
  /// the object.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn});
    return obj;
  }
  

}

}
