/*
 * Wraps two native game-library objects, a role component and a cooking-operation event argument,
 * as disposable C# classes whose methods forward each call through rogamelibsPINVOKE with the
 * object's native handle. Each class holds a HandleRef and an ownership flag, and when the flag is
 * set, Dispose, the finalizer or ReturnPool deletes the native object once and then nulls the
 * handle. Shells can be recycled through a static queue for each class: ReturnPool releases the
 * native side and queues the shell, GetFromPool rebinds a queued shell to a new handle or builds a
 * fresh one, and ClearPool disposes and drops every queued shell. Several calls check a
 * pending-exception slot after the native call returns and rethrow what they find there in C#.
 */
using System;
using System.Collections.Generic;

namespace ROGameLibs
{
    public class RORoleComponent : IDisposable
    {
        /// <summary>
        /// Native pointer held in a HandleRef whose wrapper is this object, so the GC keeps the
        /// shell alive until any P/Invoke call using it returns. It is zero after release, and
        /// every forwarding method passes it on unchanged, so members should not be called after
        /// Dispose or ReturnPool.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. Wrappers built around borrowed
        /// pointers pass false. It is cleared just before the delete, so the delete runs at most
        /// once.
        /// </summary>
        protected bool swigCMemOwn;
        public void ReturnPool()
        {
            // A zero handle means the native side is already released, so only the shell is
            // queued.
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    // Cleared before the delete so a later Dispose or finalizer run cannot delete
                    // the same object again.
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_RORoleComponent(swigCPtr);
                }
                // Reset to the null handle so no queued shell still refers to native memory.
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // The shell stays reachable through the static queue until GetFromPool or ClearPool
            // takes it out.
            objPool.Enqueue(this);
        }
        /// <summary>
        /// A reused shell builds its own HandleRef around the given handle, as a new shell does
        /// around the raw pointer.
        /// </summary>
        public static RORoleComponent GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
        {
            // On a pool hit, the dequeued shell is re-pointed instead of a new one being
            // allocated.
            if (objPool.Count > 0)
            {
                var obj = objPool.Dequeue();
                // Only the handle value of the argument is used. Its wrapper object is replaced by
                // obj, so the HandleRef keeps the reused shell alive during calls.
                obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
                // Ownership comes from the caller on each reuse, since ReturnPool left the flag
                // false.
                obj.swigCMemOwn = cMemoryOwn;
                return obj;
            }
            else
                return new RORoleComponent(swigCPtr.Handle, cMemoryOwn);
        }
        /// <summary>
        /// Empties the shared pool. Shells only enter it through ReturnPool, which leaves their
        /// handles zero, so Dispose here deletes no native object and only suppresses finalization.
        /// The shells become collectable afterwards.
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
        /// One queue shared by all instances of this class. Queue&lt;T&gt; is not synchronized, so
        /// pool calls from several threads need outside locking.
        /// </summary>
        private static readonly Queue<RORoleComponent> objPool = new Queue<RORoleComponent>();
        /// <summary>
        /// Binds a shell to an existing native pointer. cMemoryOwn true makes this wrapper
        /// responsible for deleting the object. False wraps a pointer owned elsewhere, as GetUser
        /// and the other pointer getters do.
        /// </summary>
        public RORoleComponent(global::System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Returns the live HandleRef, which holds the zero handle after release.
        /// </summary>
        public global::System.Runtime.InteropServices.HandleRef getPtr() { return getCPtr(this); }
        /// <summary>
        /// Reinterprets the same native pointer as wrapper type T by reflection, calling T's
        /// (IntPtr, bool) constructor. The pointer value is passed unchanged, with no upcast
        /// applied, and Activator throws if T has no such constructor. If cMemoryOwn is true while
        /// this wrapper also owns the pointer, both wrappers will try to delete it, so pass true
        /// only when ownership moves to the new wrapper.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            T cobj = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
            return cobj;
        }
        /// <summary>
        /// Null-safe accessor used when wrappers are passed to native calls. A null wrapper becomes
        /// a zero handle, so native code receives a null pointer instead of a
        /// NullReferenceException being thrown in C#.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RORoleComponent obj)
        {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Fallback release when the wrapper is collected without Dispose being called. It runs on
        /// the finalizer thread.
        /// </summary>
        ~RORoleComponent()
        {
            Dispose();
        }

        /// <summary>
        /// Safe to call repeatedly. The first call deletes an owned native object and zeroes the
        /// handle, and later calls find the handle zero and only repeat SuppressFinalize.
        /// lock(this) serializes concurrent Dispose calls on the same object.
        /// </summary>
        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_RORoleComponent(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                // Runs even when nothing was freed, so a disposed wrapper does not reach the
                // finalizer again.
                global::System.GC.SuppressFinalize(this);
            }
        }

  /// <summary>
  /// Static: reads a class-level value from native code, so no instance handle is passed.
  /// </summary>
  public static uint UUID {
    get {
      uint ret = rogamelibsPINVOKE.RORoleComponent_UUID_get();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native component and owns it, so Dispose or the finalizer will delete it.
  /// </summary>
  public RORoleComponent() : this(rogamelibsPINVOKE.new_RORoleComponent(), true) {
  }

  public void ClearDispatcher() {
    rogamelibsPINVOKE.RORoleComponent_ClearDispatcher(swigCPtr);
  }

  /// <summary>
  /// Stores only the raw pointer of user. A null wrapper becomes a null pointer through getCPtr.
  /// </summary>
  public void SetUser(SWIGTYPE_p_void user) {
    rogamelibsPINVOKE.RORoleComponent_SetUser(swigCPtr, SWIGTYPE_p_void.getCPtr(user));
  }

  public SWIGTYPE_p_void GetUser() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.RORoleComponent_GetUser(swigCPtr);
    // A null native result maps to null. Otherwise the wrapper does not own the pointer, so
    // disposing it leaves the native object alone.
    SWIGTYPE_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Registers two native function objects by pointer, one taking an item id and returning an int,
  /// and one taking an id and an int and returning nothing.
  /// </summary>
  public void SetItemFuncs(SWIGTYPE_p_std__functionT_int_funsigned_intF_t item_num_func, SWIGTYPE_p_std__functionT_void_funsigned_int_intF_t item_cost_func) {
    rogamelibsPINVOKE.RORoleComponent_SetItemFuncs(swigCPtr, SWIGTYPE_p_std__functionT_int_funsigned_intF_t.getCPtr(item_num_func), SWIGTYPE_p_std__functionT_void_funsigned_int_intF_t.getCPtr(item_cost_func));
    // Native code may record an exception during the call. It is rethrown here as a C# exception
    // after the native call returns, and methods without this check never surface such an
    // exception.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public long GetItemNum(uint item_id) {
    long ret = rogamelibsPINVOKE.RORoleComponent_GetItemNum(swigCPtr, item_id);
    return ret;
  }

  public void SetSetCommondataFunc(SWIGTYPE_p_std__functionT_void_fint_int_long_long_bool_boolF_t f) {
    rogamelibsPINVOKE.RORoleComponent_SetSetCommondataFunc(swigCPtr, SWIGTYPE_p_std__functionT_void_fint_int_long_long_bool_boolF_t.getCPtr(f));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCommondata(int commondata_type, int commondata_id, long commondata_value, bool needsave, bool needntf) {
    rogamelibsPINVOKE.RORoleComponent_SetCommondata(swigCPtr, commondata_type, commondata_id, commondata_value, needsave, needntf);
  }

  public void SetGetCommondataFunc(SWIGTYPE_p_std__functionT_long_long_fint_int_long_longF_t f) {
    rogamelibsPINVOKE.RORoleComponent_SetGetCommondataFunc(swigCPtr, SWIGTYPE_p_std__functionT_long_long_fint_int_long_longF_t.getCPtr(f));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two overloads map to separate native entry points. The shorter one passes no default and
  /// leaves that choice to native code.
  /// </summary>
  public long GetCommondata(int commondata_type, int commondata_id, long default_value) {
    long ret = rogamelibsPINVOKE.RORoleComponent_GetCommondata__SWIG_0(swigCPtr, commondata_type, commondata_id, default_value);
    return ret;
  }

  public long GetCommondata(int commondata_type, int commondata_id) {
    long ret = rogamelibsPINVOKE.RORoleComponent_GetCommondata__SWIG_1(swigCPtr, commondata_type, commondata_id);
    return ret;
  }

  public void CostItem(uint item_id, int num) {
    rogamelibsPINVOKE.RORoleComponent_CostItem(swigCPtr, item_id, num);
  }

  /// <summary>
  /// The vectors go to native code by pointer. A null Vector3 becomes a null pointer, and any
  /// pending native exception is rethrown before the result is returned.
  /// </summary>
  public bool CheckEasyWalk(Vector3 next, float check_distance, Vector3 pos, Vector3 scale, float face) {
    bool ret = rogamelibsPINVOKE.RORoleComponent_CheckEasyWalk(swigCPtr, Vector3.getCPtr(next), check_distance, Vector3.getCPtr(pos), Vector3.getCPtr(scale), face);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: no instance handle is passed, so the callback is not tied to one component.
  /// </summary>
  public static void SetDropFunc(SWIGTYPE_p_std__functionT_double_fROGameLibs__ROObject_pF_t func) {
    rogamelibsPINVOKE.RORoleComponent_SetDropFunc(SWIGTYPE_p_std__functionT_double_fROGameLibs__ROObject_pF_t.getCPtr(func));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double CalcualteDropAttenuation() {
    double ret = rogamelibsPINVOKE.RORoleComponent_CalcualteDropAttenuation(swigCPtr);
    return ret;
  }

  public void SetReachMaxCountFunc(SWIGTYPE_p_std__functionT_bool_flong_long_intF_t func) {
    rogamelibsPINVOKE.RORoleComponent_SetReachMaxCountFunc(swigCPtr, SWIGTYPE_p_std__functionT_bool_flong_long_intF_t.getCPtr(func));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// type is a 64-bit value here, unlike the int ids used by the commondata calls.
  /// </summary>
  public bool ReachMaxCount(long type, int id) {
    bool ret = rogamelibsPINVOKE.RORoleComponent_ReachMaxCount(swigCPtr, type, id);
    return ret;
  }

  public void ClientReconnect(SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo data, bool arg1) {
    rogamelibsPINVOKE.RORoleComponent_ClientReconnect(swigCPtr, SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo.getCPtr(data), arg1);
  }

  public void PreReconnect(bool is_login_reconnect) {
    rogamelibsPINVOKE.RORoleComponent_PreReconnect(swigCPtr, is_login_reconnect);
  }

  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.RORoleComponent_ID(swigCPtr);
    return ret;
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.RORoleComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.RORoleComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public int GetWeaponType() {
    int ret = rogamelibsPINVOKE.RORoleComponent_GetWeaponType(swigCPtr);
    return ret;
  }

  public void DebugLog(SWIGTYPE_p_std__stringstream ss) {
    rogamelibsPINVOKE.RORoleComponent_DebugLog(swigCPtr, SWIGTYPE_p_std__stringstream.getCPtr(ss));
  }

  public virtual void OnPreReconnect(bool is_login_reconnect) {
    rogamelibsPINVOKE.RORoleComponent_OnPreReconnect(swigCPtr, is_login_reconnect);
  }

  public virtual void OnClientReconnect(SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo data) {
    rogamelibsPINVOKE.RORoleComponent_OnClientReconnect(swigCPtr, SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo.getCPtr(data));
  }

  /// <summary>
  /// The enum is sent to native code as its int value. The overload without it calls a separate
  /// native entry point.
  /// </summary>
  public bool SerializeTo(SWIGTYPE_p_google__protobuf__MessageLite data, EntitySerializeType opption) {
    bool ret = rogamelibsPINVOKE.RORoleComponent_SerializeTo__SWIG_0(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data), (int)opption);
    return ret;
  }

  public bool SerializeTo(SWIGTYPE_p_google__protobuf__MessageLite data) {
    bool ret = rogamelibsPINVOKE.RORoleComponent_SerializeTo__SWIG_1(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data));
    return ret;
  }

  public bool ParseFrom(SWIGTYPE_p_google__protobuf__MessageLite data, EntityParseType opption) {
    bool ret = rogamelibsPINVOKE.RORoleComponent_ParseFrom__SWIG_0(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data), (int)opption);
    return ret;
  }

  public bool ParseFrom(SWIGTYPE_p_google__protobuf__MessageLite data) {
    bool ret = rogamelibsPINVOKE.RORoleComponent_ParseFrom__SWIG_1(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data));
    return ret;
  }

  public void OnLogin() {
    rogamelibsPINVOKE.RORoleComponent_OnLogin(swigCPtr);
  }

  public void OnLogout() {
    rogamelibsPINVOKE.RORoleComponent_OnLogout(swigCPtr);
  }

  public void Refresh(int mark) {
    rogamelibsPINVOKE.RORoleComponent_Refresh(swigCPtr, mark);
  }

  public void SetBattleVehicleId(int value) {
    rogamelibsPINVOKE.RORoleComponent_SetBattleVehicleId(swigCPtr, value);
  }

  public bool IsInBattleVehicle() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_IsInBattleVehicle(swigCPtr);
    return ret;
  }

  public int GetBattleVehicleId() {
    int ret = rogamelibsPINVOKE.RORoleComponent_GetBattleVehicleId(swigCPtr);
    return ret;
  }

  public int GetBattleVehicleType() {
    int ret = rogamelibsPINVOKE.RORoleComponent_GetBattleVehicleType(swigCPtr);
    return ret;
  }

  public bool IsVehicleDriver() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_IsVehicleDriver(swigCPtr);
    return ret;
  }

  public bool IsVehiclePassenger() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_IsVehiclePassenger(swigCPtr);
    return ret;
  }

  public bool CheckLegalPos(Vector3 pos) {
    bool ret = rogamelibsPINVOKE.RORoleComponent_CheckLegalPos(swigCPtr, Vector3.getCPtr(pos));
    return ret;
  }

  public void ReBuildSkill(SWIGTYPE_p_TableLib__ProfessionTable__RowData arg0) {
    rogamelibsPINVOKE.RORoleComponent_ReBuildSkill(swigCPtr, SWIGTYPE_p_TableLib__ProfessionTable__RowData.getCPtr(arg0));
  }

  /// <summary>
  /// task_status and target_step are passed as raw int pointers, so native code receives their
  /// addresses rather than copies of their values.
  /// </summary>
  public bool CheckTaskStatus(int task_id, SWIGTYPE_p_int task_status, SWIGTYPE_p_int target_step) {
    bool ret = rogamelibsPINVOKE.RORoleComponent_CheckTaskStatus(swigCPtr, task_id, SWIGTYPE_p_int.getCPtr(task_status), SWIGTYPE_p_int.getCPtr(target_step));
    return ret;
  }

  public void SetCheckTaskStatusFunc(SWIGTYPE_p_std__functionT_bool_fint_int_p_int_pF_t func) {
    rogamelibsPINVOKE.RORoleComponent_SetCheckTaskStatusFunc(swigCPtr, SWIGTYPE_p_std__functionT_bool_fint_int_p_int_pF_t.getCPtr(func));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong GetCommonVehicleUUID() {
    ulong ret = rogamelibsPINVOKE.RORoleComponent_GetCommonVehicleUUID(swigCPtr);
    return ret;
  }

  public ulong GetWallId() {
    ulong ret = rogamelibsPINVOKE.RORoleComponent_GetWallId(swigCPtr);
    return ret;
  }

  public int GetVehicleID() {
    int ret = rogamelibsPINVOKE.RORoleComponent_GetVehicleID(swigCPtr);
    return ret;
  }

  public float GetVehicleMaxHeight() {
    float ret = rogamelibsPINVOKE.RORoleComponent_GetVehicleMaxHeight(swigCPtr);
    return ret;
  }

  public bool IsTakeVehicle() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_IsTakeVehicle(swigCPtr);
    return ret;
  }

  public bool IsTakeCommonVehicle() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_IsTakeCommonVehicle(swigCPtr);
    return ret;
  }

  public bool CanActiveFly() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_CanActiveFly(swigCPtr);
    return ret;
  }

  public bool CanFly() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_CanFly(swigCPtr);
    return ret;
  }

  public bool CheckElfVisible(int elf_id) {
    bool ret = rogamelibsPINVOKE.RORoleComponent_CheckElfVisible(swigCPtr, elf_id);
    return ret;
  }

  public bool IsBodySmall() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_IsBodySmall(swigCPtr);
    return ret;
  }

  public bool IsInCollecting() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_IsInCollecting(swigCPtr);
    return ret;
  }

  public float GetYSpeed() {
    float ret = rogamelibsPINVOKE.RORoleComponent_GetYSpeed(swigCPtr);
    return ret;
  }

  public bool IsClimbing() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_IsClimbing(swigCPtr);
    return ret;
  }

  public void SetElfVisible(int elf_id, bool visible) {
    rogamelibsPINVOKE.RORoleComponent_SetElfVisible(swigCPtr, elf_id, visible);
  }

  /// <summary>
  /// Same borrowed-pointer pattern as GetUser: null for a null result, otherwise a non-owning
  /// wrapper.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROEquipInfo GetEquipVehicleItemInfo() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.RORoleComponent_GetEquipVehicleItemInfo(swigCPtr);
    SWIGTYPE_p_ROGameLibs__ROEquipInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROEquipInfo(cPtr, false);
    return ret;
  }

  public void SyncBattleVehicle(bool is_on) {
    rogamelibsPINVOKE.RORoleComponent_SyncBattleVehicle(swigCPtr, is_on);
  }

  public Vector3 GetPosition() {
    // The returned Vector3 wraps the native pointer without owning it, so disposing it frees
    // nothing.
    Vector3 ret = new Vector3(rogamelibsPINVOKE.RORoleComponent_GetPosition(swigCPtr), false);
    return ret;
  }

  public ulong GetVehicleDriverUUID() {
    ulong ret = rogamelibsPINVOKE.RORoleComponent_GetVehicleDriverUUID(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_TALNEVEX__ErrorCode DetachedUnlegal() {
    // Unlike the pointer getters, this wrapper owns its pointer and deletes the native ErrorCode
    // on Dispose or finalization.
    SWIGTYPE_p_TALNEVEX__ErrorCode ret = new SWIGTYPE_p_TALNEVEX__ErrorCode(rogamelibsPINVOKE.RORoleComponent_DetachedUnlegal(swigCPtr), true);
    return ret;
  }

  public bool DetachedUnlegalScene(SWIGTYPE_p_TALNEVEX__ErrorCode result) {
    bool ret = rogamelibsPINVOKE.RORoleComponent_DetachedUnlegalScene(swigCPtr, SWIGTYPE_p_TALNEVEX__ErrorCode.getCPtr(result));
    return ret;
  }

  public void SetSelfAngle(int val) {
    rogamelibsPINVOKE.RORoleComponent_SetSelfAngle(swigCPtr, val);
  }

  public void SwitchLineEnd() {
    rogamelibsPINVOKE.RORoleComponent_SwitchLineEnd(swigCPtr);
  }

  public bool IsSwitchLine() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_IsSwitchLine(swigCPtr);
    return ret;
  }

  public int GetSelfAngle() {
    int ret = rogamelibsPINVOKE.RORoleComponent_GetSelfAngle(swigCPtr);
    return ret;
  }

  public bool IsInPhoto() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_IsInPhoto(swigCPtr);
    return ret;
  }

  public void SetGetGuildIdFunc(SWIGTYPE_p_std__functionT_long_long_fF_t cb) {
    rogamelibsPINVOKE.RORoleComponent_SetGetGuildIdFunc(swigCPtr, SWIGTYPE_p_std__functionT_long_long_fF_t.getCPtr(cb));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public long GetGuildId() {
    long ret = rogamelibsPINVOKE.RORoleComponent_GetGuildId(swigCPtr);
    return ret;
  }

  public void SetCheckStateFunc(SWIGTYPE_p_std__functionT_bool_fROGameLibs__StateTransitionTypeF_t cb) {
    rogamelibsPINVOKE.RORoleComponent_SetCheckStateFunc(swigCPtr, SWIGTYPE_p_std__functionT_bool_fROGameLibs__StateTransitionTypeF_t.getCPtr(cb));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool CheckIsInStateByFunc(StateTransitionType state_type) {
    // The (int) cast sends the enum's underlying value to native code.
    bool ret = rogamelibsPINVOKE.RORoleComponent_CheckIsInStateByFunc(swigCPtr, (int)state_type);
    return ret;
  }

  public SWIGTYPE_p_LifeSkillPackage GetLifeSkillByType(int type) {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.RORoleComponent_GetLifeSkillByType(swigCPtr, type);
    SWIGTYPE_p_LifeSkillPackage ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_LifeSkillPackage(cPtr, false);
    return ret;
  }

  public void PassLifeSkills(SWIGTYPE_p_std__mapT_int_LifeSkillPackage_std__lessT_int_t_t life_skills) {
    rogamelibsPINVOKE.RORoleComponent_PassLifeSkills(swigCPtr, SWIGTYPE_p_std__mapT_int_LifeSkillPackage_std__lessT_int_t_t.getCPtr(life_skills));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetLifeSkillCarrayItem(SWIGTYPE_p_LifeSkillItemPos pos) {
    int ret = rogamelibsPINVOKE.RORoleComponent_GetLifeSkillCarrayItem(swigCPtr, SWIGTYPE_p_LifeSkillItemPos.getCPtr(pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void OnLifeEquipTransport(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
    rogamelibsPINVOKE.RORoleComponent_OnLifeEquipTransport(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnUnRideBattleVehicle(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
    rogamelibsPINVOKE.RORoleComponent_OnUnRideBattleVehicle(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnRideBattleVehicle(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
    rogamelibsPINVOKE.RORoleComponent_OnRideBattleVehicle(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetToNearestPoint() {
    rogamelibsPINVOKE.RORoleComponent_SetToNearestPoint(swigCPtr);
  }

  public void OnDungeonsReconnect(SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo data) {
    rogamelibsPINVOKE.RORoleComponent_OnDungeonsReconnect(swigCPtr, SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo.getCPtr(data));
  }

  public void SetArrowID(int i) {
    rogamelibsPINVOKE.RORoleComponent_SetArrowID(swigCPtr, i);
  }

  public int GetArrowID() {
    int ret = rogamelibsPINVOKE.RORoleComponent_GetArrowID(swigCPtr);
    return ret;
  }

  public UnitAttrType GetArrowAttackAttr() {
    // The native int is cast directly to UnitAttrType, so values outside the enum's defined
    // members pass through unchanged.
    UnitAttrType ret = (UnitAttrType)rogamelibsPINVOKE.RORoleComponent_GetArrowAttackAttr(swigCPtr);
    return ret;
  }

  public void SetFashionCount(int fashion_count) {
    rogamelibsPINVOKE.RORoleComponent_SetFashionCount(swigCPtr, fashion_count);
  }

  public int GetFashionCount() {
    int ret = rogamelibsPINVOKE.RORoleComponent_GetFashionCount(swigCPtr);
    return ret;
  }

  public bool InitEscortNpc(ROObject npc) {
    bool ret = rogamelibsPINVOKE.RORoleComponent_InitEscortNpc(swigCPtr, ROObject.getCPtr(npc));
    return ret;
  }

  public void UinitEscortNpc() {
    rogamelibsPINVOKE.RORoleComponent_UinitEscortNpc(swigCPtr);
  }

  public int GetEscortNpcId() {
    int ret = rogamelibsPINVOKE.RORoleComponent_GetEscortNpcId(swigCPtr);
    return ret;
  }

  public ulong GetEscortNpcUUId() {
    ulong ret = rogamelibsPINVOKE.RORoleComponent_GetEscortNpcUUId(swigCPtr);
    return ret;
  }

  public Vector3 GetEscortNpcPosition() {
    // Non-owning, like GetPosition: the vector stays valid only while the native memory it points
    // at does.
    Vector3 ret = new Vector3(rogamelibsPINVOKE.RORoleComponent_GetEscortNpcPosition(swigCPtr), false);
    return ret;
  }

  public bool IsWatcher() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_IsWatcher(swigCPtr);
    return ret;
  }

  public ulong GetWatchPlayerID() {
    ulong ret = rogamelibsPINVOKE.RORoleComponent_GetWatchPlayerID(swigCPtr);
    return ret;
  }

  public void SetWatchPlayerID(ulong value) {
    rogamelibsPINVOKE.RORoleComponent_SetWatchPlayerID(swigCPtr, value);
  }

  public bool CanWatch() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_CanWatch(swigCPtr);
    return ret;
  }

  public bool IsRidingWall() {
    bool ret = rogamelibsPINVOKE.RORoleComponent_IsRidingWall(swigCPtr);
    return ret;
  }

  public void SetRidingWall(ulong value) {
    rogamelibsPINVOKE.RORoleComponent_SetRidingWall(swigCPtr, value);
  }

  public void SetFriendIntimacyDegreeFunc(SWIGTYPE_p_std__functionT_int_funsigned_long_longF_t func) {
    rogamelibsPINVOKE.RORoleComponent_SetFriendIntimacyDegreeFunc(swigCPtr, SWIGTYPE_p_std__functionT_int_funsigned_long_longF_t.getCPtr(func));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetFriendIntimacyDegree(ulong friend_uid) {
    int ret = rogamelibsPINVOKE.RORoleComponent_GetFriendIntimacyDegree(swigCPtr, friend_uid);
    return ret;
  }

  public void SetRealBaseExpFunc(SWIGTYPE_p_std__functionT_long_long_fF_t func) {
    rogamelibsPINVOKE.RORoleComponent_SetRealBaseExpFunc(swigCPtr, SWIGTYPE_p_std__functionT_long_long_fF_t.getCPtr(func));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public long GetRealBaseExp() {
    long ret = rogamelibsPINVOKE.RORoleComponent_GetRealBaseExp(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Exposes a native field by pointer. The getter returns a non-owning view, or null for a null
  /// pointer, and the setter hands native code the pointer of value.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_ROGameLibs__IObjectSerialize_p_t serialize_list_ {
    set {
      rogamelibsPINVOKE.RORoleComponent_serialize_list__set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__IObjectSerialize_p_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.RORoleComponent_serialize_list__get(swigCPtr);
      SWIGTYPE_p_std__vectorT_ROGameLibs__IObjectSerialize_p_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__IObjectSerialize_p_t(cPtr, false);
      return ret;
    } 
  }

  }
}
namespace ROGameLibs
{
    /// <summary>
    /// Event-argument subclass of ROEvent. It keeps its own handle to the derived native object,
    /// while the base class holds the upcast pointer to the same object.
    /// </summary>
    public class RORoleCookingOppertionArgs : ROEvent {
    public void ReturnPool()
    {
    // Only this class's handle is checked and nulled here. An owned object is deleted through the
    // derived deleter.
    if (swigCPtr.Handle != IntPtr.Zero)
          {
            if (swigCMemOwn) 
            { 
              // The flag is the one inherited from ROEvent. It is cleared before the delete, as in
              // Dispose.
              swigCMemOwn = false; 
              rogamelibsPINVOKE.delete_RORoleCookingOppertionArgs(swigCPtr); 
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
          }
      // Same recycling scheme as RORoleComponent, with a separate static queue for this type.
      objPool.Enqueue(this);
    }
    /// <summary>
    /// Reuses a pooled shell when one is available. A reused shell gets the derived handle rebound,
    /// and the base-class handle set to the upcast of it, so the base part points at the new native
    /// object.
    /// </summary>
    public static RORoleCookingOppertionArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
    {
      if (objPool.Count > 0)
       {
        var obj = objPool.Dequeue();
        // Only the handle value is used, with obj as the HandleRef wrapper.
        obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
        // Without this, the ROEvent part of a reused shell would still hold the previous pointer.
        obj.SetBaseHandle(rogamelibsPINVOKE.RORoleCookingOppertionArgs_SWIGUpcast(swigCPtr.Handle));
        // The caller's flag sets ownership, since ReturnPool left it false.
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
       }
      else
        return new RORoleCookingOppertionArgs(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
      while (objPool.Count > 0)
      {
        var obj = objPool.Dequeue();
        obj.Dispose();
      }
    }
    /// <summary>
    /// Shared by all instances of this type only. It is unsynchronized, so cross-thread use needs
    /// outside locking.
    /// </summary>
    private static readonly Queue<RORoleCookingOppertionArgs> objPool = new Queue<RORoleCookingOppertionArgs>();
  /// <summary>
  /// Pointer to the derived native object. ROEvent members use the separate upcast pointer that was
  /// passed to the base constructor.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the upcast pointer and the same ownership flag, so the base part
  /// addresses the ROEvent subobject, whose address may differ from cPtr.
  /// </summary>
  public RORoleCookingOppertionArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RORoleCookingOppertionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public global::System.Runtime.InteropServices.HandleRef getPtr() {return getCPtr(this);}
  /// <summary>
  /// Passes the derived pointer, not the upcast one, to T's (IntPtr, bool) constructor. The same
  /// ownership rule as in RORoleComponent.ConvertTo applies.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
   var cPtr = getCPtr(this).Handle;
   T cobj = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
   return cobj;
  }
  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RORoleCookingOppertionArgs obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback release on collection without Dispose.
  /// </summary>
  ~RORoleCookingOppertionArgs() {
    Dispose();
  }

  /// <summary>
  /// Releases the derived side first and then calls base.Dispose, so the ownership flag is already
  /// false by the time the base cleanup runs. Repeated calls find the handle zero and skip the
  /// delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RORoleCookingOppertionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Called inside the lock and before the base cleanup.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native event of the given type, sent as its int value.
  /// </summary>
  public RORoleCookingOppertionArgs(ROEventDefine type) : this(rogamelibsPINVOKE.new_RORoleCookingOppertionArgs((int)type), true) {
  }

  /// <summary>
  /// Reads and writes the native field directly through the derived handle. Nothing is cached in
  /// C#.
  /// </summary>
  public ulong entity_uuid_ {
    set {
      rogamelibsPINVOKE.RORoleCookingOppertionArgs_entity_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RORoleCookingOppertionArgs_entity_uuid__get(swigCPtr);
      return ret;
    } 
  }

  }
}
