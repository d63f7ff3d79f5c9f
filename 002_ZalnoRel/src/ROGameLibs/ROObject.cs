/*
 * Wraps three native types behind managed classes that forward every call through
 * rogamelibsPINVOKE using a stored native pointer. Each wrapper keeps a HandleRef to its native
 * object and an ownership flag; Dispose, ReturnPool and the finalizer delete the native object
 * only while that flag is set, then null the pointer. A static queue per class lets ReturnPool
 * park a released wrapper and GetFromPool bind it to another pointer instead of allocating.
 * Subclass wrappers hand an upcast pointer to their base wrapper so base-class calls reach the
 * same native object. Calls that can raise native exceptions check SWIGPendingException afterwards
 * and rethrow in managed code.
 */
namespace ROGameLibs
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Exposes lifecycle, scene entry and exit, per-tick updates, naming, id, component, sleep and
  /// appearance operations of a native object; the ownership flag swigCMemOwn is inherited rather
  /// than declared here.
  /// </summary>
  public class ROObject : INodeData {
  /// <summary>
  /// Pointer to the derived native object; the HandleRef names this wrapper as its owner, which
  /// keeps the wrapper reachable for the length of each native call. It holds zero after Dispose or
  /// ReturnPool.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Unlike Dispose, this neither suppresses finalization nor calls base.Dispose, so the wrapper
  /// stays usable as a pool entry and its base handle waits for GetFromPool to overwrite it through
  /// SetBaseHandle.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        // The flag is cleared before the delete, so a later Dispose or finalizer run finds no
        // ownership and cannot delete the same native object a second time.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROObject(swigCPtr);
      }
      // A zero handle makes the check at the top of Dispose and ReturnPool false, which makes both
      // calls idempotent for this pointer.
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Reuses a pooled wrapper when one is queued, so rebinding avoids a managed allocation. A reused
  /// item gets the new pointer and ownership but never goes through the constructor, so its
  /// base-class pointer is set here to the upcast of the new one.
  /// </summary>
  public static ROObject GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      var item = objPool.Dequeue();
      // A fresh HandleRef is built so the reused item, not whatever wrapper the caller's HandleRef
      // named, is the one kept alive during native calls.
      item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
      item.SetBaseHandle(rogamelibsPINVOKE.ROObject_SWIGUpcast(swigCPtr.Handle));
      item.swigCMemOwn = cMemoryOwn;
      return item;
    } else
      return new ROObject(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Queued wrappers already have zero pointers, so Dispose here deletes nothing native; it
  /// suppresses their finalizers and runs base.Dispose on each until the queue is empty.
  /// </summary>
  public static void ClearPool() { while(objPool.Count > 0) {objPool.Dequeue().Dispose(); }}
  /// <summary>
  /// The base wrapper receives the upcast pointer, addressing the base-class part of the same
  /// native object, together with the ownership flag; this constructor itself stores only the
  /// derived pointer.
  /// </summary>
  public ROObject(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() => getCPtr(this);

  /// <summary>
  /// Builds a second wrapper of type T around the same native pointer through T's (IntPtr, bool)
  /// constructor; Activator throws if T has no such constructor. Nothing checks the native type,
  /// and this wrapper's own ownership flag is left as it is, so passing true gives two wrappers the
  /// right to delete the pointer.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn){
    var cPtr = getCPtr(this).Handle;
    var retObject = (T)Activator.CreateInstance(typeof(T),new object[] {cPtr, cMemoryOwn});
    return retObject;
    }

  /// <summary>
  /// Mapping null to a zero handle lets callers pass a null wrapper as a native null pointer
  /// instead of hitting a NullReferenceException on obj.swigCPtr.
  /// </summary>
  internal static HandleRef getCPtr(ROObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes an owned native object whose wrapper was never disposed.
  /// </summary>
  ~ROObject() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes disposal calls on the same wrapper. The derived native object is deleted
  /// before base.Dispose runs, and suppressing finalization keeps the finalizer from repeating the
  /// work.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROObject(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public ROObject() : this(rogamelibsPINVOKE.new_ROObject(), true) {
  }

  public bool Init() {
    bool ret = rogamelibsPINVOKE.ROObject_Init(swigCPtr);
    return ret;
  }

  public override void UnInit() {
    rogamelibsPINVOKE.ROObject_UnInit(swigCPtr);
  }

  public void OnCreated() {
    rogamelibsPINVOKE.ROObject_OnCreated(swigCPtr);
  }

  public void PreReconnect(bool is_login_reconnect) {
    rogamelibsPINVOKE.ROObject_PreReconnect(swigCPtr, is_login_reconnect);
  }

  /// <summary>
  /// Scene.getCPtr turns a null scene into a zero pointer, so the native call decides what a
  /// missing scene means.
  /// </summary>
  public bool BeforeEnterScene(Scene scene) {
    bool ret = rogamelibsPINVOKE.ROObject_BeforeEnterScene(swigCPtr, Scene.getCPtr(scene));
    return ret;
  }

  public bool OnEnterScene(Scene scene) {
    bool ret = rogamelibsPINVOKE.ROObject_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
    return ret;
  }

  public void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.ROObject_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public void AfterLeaveScene(Scene scene) {
    rogamelibsPINVOKE.ROObject_AfterLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public void OnClientReconnect(SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo data) {
    rogamelibsPINVOKE.ROObject_OnClientReconnect(swigCPtr, (SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo.getCPtr(data)));
  }

  public bool IsDeprecated() {
    bool ret = rogamelibsPINVOKE.ROObject_IsDeprecated(swigCPtr);
    return ret;
  }

  public void SetDeprecated(bool value) {
    rogamelibsPINVOKE.ROObject_SetDeprecated(swigCPtr, value);
  }

  /// <summary>
  /// The native integer is cast straight to the enum, so a value the enum does not name comes back
  /// as a bare number.
  /// </summary>
  public ObjectManagerType GetObjectMgrType() {
    ObjectManagerType ret = (ObjectManagerType)rogamelibsPINVOKE.ROObject_GetObjectMgrType(swigCPtr);
    return ret;
  }

  public void Update(int delta_time) {
    rogamelibsPINVOKE.ROObject_Update(swigCPtr, delta_time);
  }

  public void LateUpdate(int delta_time) {
    rogamelibsPINVOKE.ROObject_LateUpdate(swigCPtr, delta_time);
  }

  /// <summary>
  /// Hides object.GetType: through an ROObject-typed reference, GetType() yields the native type
  /// string, not a System.Type.
  /// </summary>
  public string GetType() {
    string ret = rogamelibsPINVOKE.ROObject_GetType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The wrapper is created without ownership, so disposing it leaves the name inside the native
  /// object untouched.
  /// </summary>
  public ROLocalName GetName() {
    ROLocalName ret = new ROLocalName(rogamelibsPINVOKE.ROObject_GetName(swigCPtr), false);
    return ret;
  }

  public void SetLocalName(ROLocalName in_name) {
    rogamelibsPINVOKE.ROObject_SetLocalName(swigCPtr, ROLocalName.getCPtr(in_name));
    // A native exception recorded during SetLocalName is raised here as a managed exception.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetID() {
    int ret = rogamelibsPINVOKE.ROObject_GetID(swigCPtr);
    return ret;
  }

  public void SetID(int id) {
    rogamelibsPINVOKE.ROObject_SetID(swigCPtr, id);
  }

  /// <summary>
  /// A zero native result becomes null; otherwise the returned wrapper does not own the component.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROComponent GetROComponent(uint uuid) {
    IntPtr cPtr = rogamelibsPINVOKE.ROObject_GetROComponent(swigCPtr, uuid);
    SWIGTYPE_p_ROGameLibs__ROComponent ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROComponent(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same null and non-owning rules as GetROComponent apply to the pointer handed back after
  /// attaching.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROComponent AttachComponent(SWIGTYPE_p_ROGameLibs__ROComponent com_obj) {
    IntPtr cPtr = rogamelibsPINVOKE.ROObject_AttachComponent(swigCPtr, SWIGTYPE_p_ROGameLibs__ROComponent.getCPtr(com_obj));
    SWIGTYPE_p_ROGameLibs__ROComponent ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROComponent(cPtr, false);
    return ret;
  }

  public void DetachComponent(uint uuid) {
    rogamelibsPINVOKE.ROObject_DetachComponent(swigCPtr, uuid);
  }

  public void ReplaceComponent(SWIGTYPE_p_ROGameLibs__ROComponent old_comp, SWIGTYPE_p_ROGameLibs__ROComponent new_comp) {
    rogamelibsPINVOKE.ROObject_ReplaceComponent(swigCPtr, SWIGTYPE_p_ROGameLibs__ROComponent.getCPtr(old_comp), SWIGTYPE_p_ROGameLibs__ROComponent.getCPtr(new_comp));
  }

  public ROEventDispatcher GetEventDispatcher() {
    ROEventDispatcher ret = new ROEventDispatcher(rogamelibsPINVOKE.ROObject_GetEventDispatcher(swigCPtr), false);
    return ret;
  }

  public string MarkToString() {
    string ret = rogamelibsPINVOKE.ROObject_MarkToString(swigCPtr);
    return ret;
  }

  public ObjectType GetObjectType() {
    ObjectType ret = (ObjectType)rogamelibsPINVOKE.ROObject_GetObjectType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two overloads use separate native entry points; this one passes the raw unsigned value,
  /// the other the enum's int value.
  /// </summary>
  public bool IsObjectType(uint type) {
    bool ret = rogamelibsPINVOKE.ROObject_IsObjectType__SWIG_0(swigCPtr, type);
    return ret;
  }

  public bool IsObjectType(ObjectType type) {
    bool ret = rogamelibsPINVOKE.ROObject_IsObjectType__SWIG_1(swigCPtr, (int)type);
    return ret;
  }

  public void SetSleep(bool sleep) {
    rogamelibsPINVOKE.ROObject_SetSleep(swigCPtr, sleep);
  }

  public bool GetSleep() {
    bool ret = rogamelibsPINVOKE.ROObject_GetSleep(swigCPtr);
    return ret;
  }

  public bool OnSleep(SWIGTYPE_p_ROGameLibs__IArgs args, SWIGTYPE_p_void p) {
    bool ret = rogamelibsPINVOKE.ROObject_OnSleep(swigCPtr, SWIGTYPE_p_ROGameLibs__IArgs.getCPtr(args), SWIGTYPE_p_void.getCPtr(p));
    return ret;
  }

  public void OnChangeSeeRoleCount(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
    rogamelibsPINVOKE.ROObject_OnChangeSeeRoleCount(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetSeeRoleCount() {
    int ret = rogamelibsPINVOKE.ROObject_GetSeeRoleCount(swigCPtr);
    return ret;
  }

  public void SetCanAppearance(bool is_appearance) {
    rogamelibsPINVOKE.ROObject_SetCanAppearance(swigCPtr, is_appearance);
  }

  public bool CanAppearance() {
    bool ret = rogamelibsPINVOKE.ROObject_CanAppearance(swigCPtr);
    return ret;
  }

  public bool ForeachAppearanceComponent(SWIGTYPE_p_std__functionT_bool_fROGameLibs__IAppearance_const_pF_t call_back) {
    bool ret = rogamelibsPINVOKE.ROObject_ForeachAppearanceComponent(swigCPtr, SWIGTYPE_p_std__functionT_bool_fROGameLibs__IAppearance_const_pF_t.getCPtr(call_back));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native function object by pointer, so callers need an existing native function
  /// wrapper rather than a managed delegate.
  /// </summary>
  public void ForeachComponents(SWIGTYPE_p_std__functionT_void_fROGameLibs__ROComponent_const_pF_t callback) {
    rogamelibsPINVOKE.ROObject_ForeachComponents(swigCPtr, SWIGTYPE_p_std__functionT_void_fROGameLibs__ROComponent_const_pF_t.getCPtr(callback));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter returns a non-owning wrapper around the address of the native field, or null when
  /// that address is zero.
  /// </summary>
  public SWIGTYPE_p_std__functionT_bool_fROGameLibs__ROObject_const_pF_t mTickHandle {
    set {
      rogamelibsPINVOKE.ROObject_mTickHandle_set(swigCPtr, SWIGTYPE_p_std__functionT_bool_fROGameLibs__ROObject_const_pF_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROObject_mTickHandle_get(swigCPtr);
      SWIGTYPE_p_std__functionT_bool_fROGameLibs__ROObject_const_pF_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__functionT_bool_fROGameLibs__ROObject_const_pF_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes the native field directly rather than going through GetSeeRoleCount or
  /// OnChangeSeeRoleCount.
  /// </summary>
  public int see_role_count_ {
    set {
      rogamelibsPINVOKE.ROObject_see_role_count__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROObject_see_role_count__get(swigCPtr);
      return ret;
    } 
  }

  public bool is_can_appearance_ {
    set {
      rogamelibsPINVOKE.ROObject_is_can_appearance__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROObject_is_can_appearance__get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Static, so one queue serves every ROObject wrapper; entries hold zero pointers until
  /// GetFromPool binds them again.
  /// </summary>
  static readonly System.Collections.Generic.Queue<ROObject> objPool = new System.Collections.Generic.Queue<ROObject>();
}}
namespace ROGameLibs
{
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Event-derived wrapper carrying maze transport information, with the same ownership and pooling
/// scheme as ROObject.
/// </summary>
public class ROObjectTransportInitArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROObjectTransportInitArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Same rebinding as ROObject.GetFromPool, using this class's upcast and queue. For example, with
  /// two wrappers queued, two calls reuse both and a third constructs a new wrapper.
  /// </summary>
  public static ROObjectTransportInitArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      var item = objPool.Dequeue();
      item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
      item.SetBaseHandle(rogamelibsPINVOKE.ROObjectTransportInitArgs_SWIGUpcast(swigCPtr.Handle));
      item.swigCMemOwn = cMemoryOwn;
      return item;
    } else
      return new ROObjectTransportInitArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() { while(objPool.Count > 0) {objPool.Dequeue().Dispose(); }}
  public ROObjectTransportInitArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROObjectTransportInitArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() => getCPtr(this);

  public T ConvertTo<T>(bool cMemoryOwn){
    var cPtr = getCPtr(this).Handle;
    var retObject = (T)Activator.CreateInstance(typeof(T),new object[] {cPtr, cMemoryOwn});
    return retObject;
    }

  internal static HandleRef getCPtr(ROObjectTransportInitArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROObjectTransportInitArgs() {
    Dispose();
  }

  /// <summary>
  /// The derived native object is deleted before base.Dispose releases the event part of the
  /// wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROObjectTransportInitArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native instance.
  /// </summary>
  public ROObjectTransportInitArgs() : this(rogamelibsPINVOKE.new_ROObjectTransportInitArgs(), true) {
  }

  /// <summary>
  /// Both accessors rethrow any pending native exception. The getter builds an owning wrapper
  /// around the returned pointer on every read, so each read's wrapper deletes its own native value
  /// when disposed.
  /// </summary>
  public SWIGTYPE_p_ROMazeTransportInfo transport_info_ {
    set {
      rogamelibsPINVOKE.ROObjectTransportInitArgs_transport_info__set(swigCPtr, SWIGTYPE_p_ROMazeTransportInfo.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_ROMazeTransportInfo ret = new SWIGTYPE_p_ROMazeTransportInfo(rogamelibsPINVOKE.ROObjectTransportInitArgs_transport_info__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  static readonly System.Collections.Generic.Queue<ROObjectTransportInitArgs> objPool = new System.Collections.Generic.Queue<ROObjectTransportInitArgs>();
}}
namespace ROGameLibs
{
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Holds static type-test and component lookup helpers for native objects; having no base wrapper,
/// it declares its own ownership flag.
/// </summary>
public class ROObjectUtility : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROObjectUtility(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// There is no base wrapper here, so only the pointer and ownership flag are rebound.
  /// </summary>
  public static ROObjectUtility GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      var item = objPool.Dequeue();
      item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
      item.swigCMemOwn = cMemoryOwn;
      return item;
    } else
      return new ROObjectUtility(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() { while(objPool.Count > 0) {objPool.Dequeue().Dispose(); }}
  /// <summary>
  /// Stores ownership itself, since no base constructor takes it.
  /// </summary>
  public ROObjectUtility(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() => getCPtr(this);

  public T ConvertTo<T>(bool cMemoryOwn){
    var cPtr = getCPtr(this).Handle;
    var retObject = (T)Activator.CreateInstance(typeof(T),new object[] {cPtr, cMemoryOwn});
    return retObject;
    }

  internal static HandleRef getCPtr(ROObjectUtility obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROObjectUtility() {
    Dispose();
  }

  /// <summary>
  /// Virtual so a subclass can add its own cleanup; with no base wrapper, there is no base.Dispose
  /// call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROObjectUtility(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Every helper below passes ROObject.getCPtr of its argument, so a null object reaches native
  /// code as a zero pointer and the result is whatever the native function returns for it.
  /// </summary>
  public static bool IsObjectType(ROObject arg0, ObjectType object_type) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsObjectType(ROObject.getCPtr(arg0), (int)object_type);
    return ret;
  }

  public static bool IsObjectRangeType(ROObject arg0, uint object_range_type) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsObjectRangeType(ROObject.getCPtr(arg0), object_range_type);
    return ret;
  }

  public static bool IsMonsterType(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsMonsterType(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool IsMercenary(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsMercenary(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool IsCollection(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsCollection(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool IsEagle(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsEagle(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool IsRole(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsRole(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool IsMonster(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsMonster(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool IsMobMonster(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsMobMonster(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool IsDummyMob(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsDummyMob(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool IsDropBuff(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsDropBuff(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool IsMirrorRole(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsMirrorRole(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool IsNpc(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsNpc(ROObject.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// Returns null when the native lookup yields zero; a found component is wrapped without
  /// ownership, so disposing it does not delete it.
  /// </summary>
  public static ROSceneObjectComponent TryGetSceneObjectComp(ROObject arg0) {
    IntPtr cPtr = rogamelibsPINVOKE.ROObjectUtility_TryGetSceneObjectComp(ROObject.getCPtr(arg0));
    ROSceneObjectComponent ret = (cPtr == IntPtr.Zero) ? null : new ROSceneObjectComponent(cPtr, false);
    return ret;
  }

  public static ROEntityComponent TryGetEntityComp(ROObject arg0) {
    IntPtr cPtr = rogamelibsPINVOKE.ROObjectUtility_TryGetEntityComp(ROObject.getCPtr(arg0));
    ROEntityComponent ret = (cPtr == IntPtr.Zero) ? null : new ROEntityComponent(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_ROGameLibs__ROObjectViewComponent TryGetViewComponent(ROObject arg0) {
    IntPtr cPtr = rogamelibsPINVOKE.ROObjectUtility_TryGetViewComponent(ROObject.getCPtr(arg0));
    SWIGTYPE_p_ROGameLibs__ROObjectViewComponent ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROObjectViewComponent(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Asks native code whether the entity is ticked through its entity component; IsSceneObjTick
  /// below asks the same about the scene-object path.
  /// </summary>
  public static bool IsEntityTick(ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsEntityTick(ROObject.getCPtr(entity));
    return ret;
  }

  public static bool IsSceneObjTick(ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsSceneObjTick(ROObject.getCPtr(entity));
    return ret;
  }

  public static bool IsTypeFilteredByLog(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROObjectUtility_IsTypeFilteredByLog(ROObject.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// Creates and owns a native instance, although all of the helpers are static and need none.
  /// </summary>
  public ROObjectUtility() : this(rogamelibsPINVOKE.new_ROObjectUtility(), true) {
  }
  static readonly System.Collections.Generic.Queue<ROObjectUtility> objPool = new System.Collections.Generic.Queue<ROObjectUtility>();
}}
