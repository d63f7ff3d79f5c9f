/*
 * Wraps two native objects, a skill component and a skill data record, in managed classes that
 * hold a native address in a HandleRef and pass it to rogamelibsPINVOKE for their native-facing
 * members. Each class keeps an ownership flag. When the flag is set, Dispose or the finalizer
 * deletes the native object and then resets the handle; when it is clear, only the handle is
 * dropped. ReturnPool releases the same way and then queues the wrapper in a per-class static
 * pool, and GetFromPool later rebinds a queued wrapper to a new address instead of allocating a
 * new one. Getters that return other native objects wrap the returned address, mostly without
 * ownership, and most of them turn a zero address into null.
 */
namespace ROGameLibs
{

using ROGameLibs;

    /// <summary>
    /// Managed handle for one native skill component; the wrapper holds no skill state of its own,
    /// so each query and event below is answered by the native object at swigCPtr.
    /// </summary>
    public class ROSkillComponent : System.IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; because HandleRef references the wrapper, the wrapper
  /// stays reachable until a platform-invoke call receiving it returns, so the finalizer cannot
  /// delete the object mid-call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete call so
  /// a repeated release cannot delete the same object twice.
  /// </summary>
  protected bool swigCMemOwn;

    /// <summary>
    /// Releases the native object by the same steps as Dispose, then queues this wrapper so
    /// GetFromPool can rebind it; a reference kept after this call may later point at a different
    /// native address.
    /// </summary>
    public void ReturnPool() {
        // A wrapper with no address has nothing to release, yet it is still queued below.
        if(swigCPtr.Handle != System.IntPtr.Zero) {
            if (swigCMemOwn) {
      // Flag cleared first so a later Dispose or ReturnPool on this wrapper skips the delete.
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROSkillComponent(swigCPtr);  
    }
    // Handle is reset whether or not the object was owned, so a borrowed address is dropped
    // without being deleted.
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  // A second call queues the same wrapper again, so it can then be dequeued twice.
  objPool.Enqueue(this);
  }

  /// <summary>
  /// Shared by all ROSkillComponent wrappers; filled by ReturnPool and drained first in, first out
  /// by GetFromPool and ClearPool.
  /// </summary>
  private static System.Collections.Generic.Queue<ROSkillComponent> objPool = new System.Collections.Generic.Queue<ROSkillComponent>();

    /// <summary>
    /// Reuses a pooled wrapper if one exists, else builds a new one. A pooled wrapper rebuilds the
    /// HandleRef passed in around itself, so its wrapper slot names the pooled instance, as the
    /// new-object path rebuilds the HandleRef around itself.
    /// </summary>
    public static ROSkillComponent GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
      if(objPool.Count > 0){
        ROSkillComponent o = objPool.Dequeue();
        // Only the Handle of the argument is used; its own wrapper slot is replaced by the pooled
        // instance. Example: an argument wrapping address A yields the dequeued wrapper now
        // holding A.
        o.swigCPtr=new System.Runtime.InteropServices.HandleRef(o, swigCPtr.Handle);
        // Ownership comes from the caller, not from the wrapper's earlier use, so a wrapper that
        // once owned its object can come back as a borrower.
        o.swigCMemOwn=cMemoryOwn;
        return o;
      }
      else
        return new ROSkillComponent(swigCPtr.Handle, cMemoryOwn);
    }

    /// <summary>
    /// Empties the pool, disposing each queued wrapper so it is also taken off finalization.
    /// </summary>
    public static void ClearPool()
    {
        while(objPool.Count > 0)
        {
            ROSkillComponent o = objPool.Dequeue();
            o.Dispose();
        }
    }

  /// <summary>
  /// Binds to an existing native address. cMemoryOwn decides whether Dispose or the finalizer
  /// deletes that object, and a zero address yields a wrapper whose Dispose makes no native call.
  /// </summary>
  public ROSkillComponent(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored HandleRef, which still references this wrapper, rather than a bare address.
  /// </summary>
  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a T through its (IntPtr, bool) constructor on the same native address; Activator throws
  /// if T lacks one. The new wrapper's ownership is whatever cMemoryOwn says, and this wrapper's
  /// own flag is left unchanged.
  /// </summary>
  public T ConvertTo<T>( bool cMemoryOwn ) {
    System.IntPtr ptr = getCPtr(this).Handle;
    T t = (T)System.Activator.CreateInstance(typeof(T), new object[]{ ptr, cMemoryOwn });
    return t;
  }

  /// <summary>
  /// A null wrapper maps to a zero address, so native calls given a null argument receive a null
  /// pointer.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ROSkillComponent obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs on the finalizer thread for a wrapper that was never disposed, deleting an owned native
  /// object there.
  /// </summary>
  ~ROSkillComponent() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the wrapper keeps an explicit Dispose and the finalizer, or any other holder of this
    // lock, from releasing it at the same time.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSkillComponent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Called even when nothing was released, so after any Dispose the finalizer will not run for
      // this wrapper.
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a native component through the native constructor that takes the flag and takes
  /// ownership, so disposing this wrapper deletes it.
  /// </summary>
  public ROSkillComponent(bool is_transfigured_comp) : this(rogamelibsPINVOKE.new_ROSkillComponent__SWIG_0(is_transfigured_comp), true) {
  }

  /// <summary>
  /// Uses the parameterless native constructor; the result is also owned by the wrapper.
  /// </summary>
  public ROSkillComponent() : this(rogamelibsPINVOKE.new_ROSkillComponent__SWIG_1(), true) {
  }

  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.ROSkillComponent_ID(swigCPtr);
    return ret;
  }

  public virtual bool IsNeedUpdate() {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_IsNeedUpdate(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned Vector3 is built with ownership true, unlike the non-owning getters below. The
  /// pending-exception check runs after wrapping, so on a native error the wrapped result is
  /// discarded and the stored exception is thrown instead.
  /// </summary>
  public virtual Vector3 GetCastPoint(Vector3 firer_position) {
    Vector3 ret = new Vector3(rogamelibsPINVOKE.ROSkillComponent_GetCastPoint(swigCPtr, Vector3.getCPtr(firer_position)), true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read once by a native call when the class is initialized, then fixed for the life of the
  /// process.
  /// </summary>
  public static readonly uint UUID = rogamelibsPINVOKE.ROSkillComponent_UUID_get();
  /// <summary>
  /// Passes the reconnect data by address only; no managed copy is made here.
  /// </summary>
  public virtual void OnClientReconnect(SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo data) {
    rogamelibsPINVOKE.ROSkillComponent_OnClientReconnect(swigCPtr, SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo.getCPtr(data));
  }

  /// <summary>
  /// Returns the native success flag; no pending-exception check follows, so a native failure
  /// surfaces only through this bool.
  /// </summary>
  public virtual bool SerializeStateTo(SWIGTYPE_p_google__protobuf__MessageLite data) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_SerializeStateTo(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data));
    return ret;
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.ROSkillComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.ROSkillComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  /// <summary>
  /// Each overload calls a separate native entry; this one also forwards force_sync.
  /// </summary>
  public bool SerializeSkillStateTo(SWIGTYPE_p_google__protobuf__MessageLite data, bool force_sync) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_SerializeSkillStateTo__SWIG_0(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data), force_sync);
    return ret;
  }

  /// <summary>
  /// Calls the native entry that takes no force_sync argument.
  /// </summary>
  public bool SerializeSkillStateTo(SWIGTYPE_p_google__protobuf__MessageLite data) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_SerializeSkillStateTo__SWIG_1(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data));
    return ret;
  }

  public virtual bool NeedAppearance() {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_NeedAppearance(swigCPtr);
    return ret;
  }

  public virtual bool GetAppearance(SWIGTYPE_p_TALNEVEX__UnitAppearance appearance) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_GetAppearance(swigCPtr, SWIGTYPE_p_TALNEVEX__UnitAppearance.getCPtr(appearance));
    return ret;
  }

  /// <summary>
  /// A zero address from the native call becomes null; otherwise the skill is wrapped with
  /// ownership false, so this wrapper never deletes it.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROSkill GetSkill(ulong skill_uuid) {
    System.IntPtr cPtr = rogamelibsPINVOKE.ROSkillComponent_GetSkill(swigCPtr, skill_uuid);
    SWIGTYPE_p_ROGameLibs__ROSkill ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSkill(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The enum is passed as its int value, so the native side sees the numeric member values.
  /// </summary>
  public virtual bool SerializeTo(SWIGTYPE_p_google__protobuf__MessageLite data, EntitySerializeType opption) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_SerializeTo__SWIG_0(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data), (int)opption);
    return ret;
  }

  public virtual bool SerializeTo(SWIGTYPE_p_google__protobuf__MessageLite data) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_SerializeTo__SWIG_1(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data));
    return ret;
  }

  public virtual bool ParseFrom(SWIGTYPE_p_google__protobuf__MessageLite data, EntityParseType opption) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_ParseFrom__SWIG_0(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data), (int)opption);
    return ret;
  }

  public virtual bool ParseFrom(SWIGTYPE_p_google__protobuf__MessageLite data) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_ParseFrom__SWIG_1(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data));
    return ret;
  }

  /// <summary>
  /// Same null-on-zero, non-owning wrapping as GetSkill.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROSkillManager GetSkillManager() {
    System.IntPtr cPtr = rogamelibsPINVOKE.ROSkillComponent_GetSkillManager(swigCPtr);
    SWIGTYPE_p_ROGameLibs__ROSkillManager ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSkillManager(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ROGameLibs__ROQteSkillManager GetQteSkillManager() {
    System.IntPtr cPtr = rogamelibsPINVOKE.ROSkillComponent_GetQteSkillManager(swigCPtr);
    SWIGTYPE_p_ROGameLibs__ROQteSkillManager ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROQteSkillManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// reason is sent as its int value.
  /// </summary>
  public void EndSkill(SkillEndReason reason) {
    rogamelibsPINVOKE.ROSkillComponent_EndSkill(swigCPtr, (int)reason);
  }

  public void SkillCease(SWIGTYPE_p_ROGameLibs__ROSkill skill) {
    rogamelibsPINVOKE.ROSkillComponent_SkillCease(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSkill.getCPtr(skill));
  }

  public bool AutoEnd(SWIGTYPE_p_ROGameLibs__IArgs pargs, SWIGTYPE_p_void arg1) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_AutoEnd(swigCPtr, SWIGTYPE_p_ROGameLibs__IArgs.getCPtr(pargs), SWIGTYPE_p_void.getCPtr(arg1));
    return ret;
  }

  /// <summary>
  /// Returns null when the native call yields no core; any core is wrapped without ownership.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROSkillCore CheckAndAttachSkillCore(int skill_id, int skill_lv) {
    System.IntPtr cPtr = rogamelibsPINVOKE.ROSkillComponent_CheckAndAttachSkillCore(swigCPtr, skill_id, skill_lv);
    SWIGTYPE_p_ROGameLibs__ROSkillCore ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSkillCore(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ROGameLibs__ROSkillCore GetSkillCore(int skill_effect_id) {
    System.IntPtr cPtr = rogamelibsPINVOKE.ROSkillComponent_GetSkillCore__SWIG_0(swigCPtr, skill_effect_id);
    SWIGTYPE_p_ROGameLibs__ROSkillCore ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSkillCore(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Looks a core up by skill id and level through a separate native entry from the effect-id
  /// overload above.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROSkillCore GetSkillCore(int skill_id, int skill_lv) {
    System.IntPtr cPtr = rogamelibsPINVOKE.ROSkillComponent_GetSkillCore__SWIG_1(swigCPtr, skill_id, skill_lv);
    SWIGTYPE_p_ROGameLibs__ROSkillCore ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSkillCore(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The skill info is passed by address, and the result is a non-owning ISkillCore or null.
  /// </summary>
  public ISkillCore GetSkillInfo(SkillInfo skill_info) {
    System.IntPtr cPtr = rogamelibsPINVOKE.ROSkillComponent_GetSkillInfo(swigCPtr, SkillInfo.getCPtr(skill_info));
    ISkillCore ret = (cPtr == System.IntPtr.Zero) ? null : new ISkillCore(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ROGameLibs__ROSkill CurrentSkill() {
    System.IntPtr cPtr = rogamelibsPINVOKE.ROSkillComponent_CurrentSkill(swigCPtr);
    SWIGTYPE_p_ROGameLibs__ROSkill ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSkill(cPtr, false);
    return ret;
  }

  public bool IsCasting() {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_IsCasting(swigCPtr);
    return ret;
  }

  /// <summary>
  /// origin_skill_core is a pointer-to-pointer wrapper, so the native call receives an address it
  /// can read through.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROSkillCore GetSkillCoreCheckReplace(int skill_effect_id, ulong skill_uuid, SWIGTYPE_p_p_ROGameLibs__ROSkillCore origin_skill_core) {
    System.IntPtr cPtr = rogamelibsPINVOKE.ROSkillComponent_GetSkillCoreCheckReplace__SWIG_0(swigCPtr, skill_effect_id, skill_uuid, SWIGTYPE_p_p_ROGameLibs__ROSkillCore.getCPtr(origin_skill_core));
    SWIGTYPE_p_ROGameLibs__ROSkillCore ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSkillCore(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same lookup through the native entry that takes no origin_skill_core argument.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROSkillCore GetSkillCoreCheckReplace(int skill_effect_id, ulong skill_uuid) {
    System.IntPtr cPtr = rogamelibsPINVOKE.ROSkillComponent_GetSkillCoreCheckReplace__SWIG_1(swigCPtr, skill_effect_id, skill_uuid);
    SWIGTYPE_p_ROGameLibs__ROSkillCore ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSkillCore(cPtr, false);
    return ret;
  }

  /// <summary>
  /// reason is passed as an address, not a value; the call can throw a stored native exception
  /// after returning.
  /// </summary>
  public bool IsTargetLegal(SWIGTYPE_p_ROGameLibs__ROSkillCore core, ROObject target, Vector3 cast_point, SWIGTYPE_p_ROGameLibs__SkillEndReason reason) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_IsTargetLegal(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSkillCore.getCPtr(core), ROObject.getCPtr(target), Vector3.getCPtr(cast_point), SWIGTYPE_p_ROGameLibs__SkillEndReason.getCPtr(reason));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, like IsTargetLegal in shape, and also rethrows any pending native exception.
  /// </summary>
  public virtual bool IsTargetLegalExtend(SWIGTYPE_p_ROGameLibs__ROSkillCore core, ROObject target, Vector3 cast_point, SWIGTYPE_p_ROGameLibs__SkillEndReason reason) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_IsTargetLegalExtend(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSkillCore.getCPtr(core), ROObject.getCPtr(target), Vector3.getCPtr(cast_point), SWIGTYPE_p_ROGameLibs__SkillEndReason.getCPtr(reason));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsTargetBehindWall(SWIGTYPE_p_ROGameLibs__ROSkillCore core, Vector3 cast_point) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_IsTargetBehindWall(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSkillCore.getCPtr(core), Vector3.getCPtr(cast_point));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool CheckDoSkill(SWIGTYPE_p_ROGameLibs__ROSkillCore core) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_CheckDoSkill(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSkillCore.getCPtr(core));
    return ret;
  }

  /// <summary>
  /// Both overloads rethrow a pending native exception; this one forwards a cast point.
  /// </summary>
  public bool CanSkill(SWIGTYPE_p_ROGameLibs__ROSkillCore core, ROObject target, Vector3 cast_point, SWIGTYPE_p_ROGameLibs__SkillEndReason reason) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_CanSkill__SWIG_0(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSkillCore.getCPtr(core), ROObject.getCPtr(target), Vector3.getCPtr(cast_point), SWIGTYPE_p_ROGameLibs__SkillEndReason.getCPtr(reason));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry that takes no cast point.
  /// </summary>
  public bool CanSkill(SWIGTYPE_p_ROGameLibs__ROSkillCore core, ROObject target, SWIGTYPE_p_ROGameLibs__SkillEndReason reason) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_CanSkill__SWIG_1(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSkillCore.getCPtr(core), ROObject.getCPtr(target), SWIGTYPE_p_ROGameLibs__SkillEndReason.getCPtr(reason));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cooldowns are set per group here and per skill id below, both as plain int values.
  /// </summary>
  public void SetSkillGroupCoolDown(int skill_cd_group, int cool_down) {
    rogamelibsPINVOKE.ROSkillComponent_SetSkillGroupCoolDown(swigCPtr, skill_cd_group, cool_down);
  }

  public void SetSkillCoolDown(int skill_id, int cool_down) {
    rogamelibsPINVOKE.ROSkillComponent_SetSkillCoolDown(swigCPtr, skill_id, cool_down);
  }

  public int GetSkillCoolDown(int skill_id) {
    int ret = rogamelibsPINVOKE.ROSkillComponent_GetSkillCoolDown(swigCPtr, skill_id);
    return ret;
  }

  public int GetLastSkillEffectId() {
    int ret = rogamelibsPINVOKE.ROSkillComponent_GetLastSkillEffectId(swigCPtr);
    return ret;
  }

  public int GetSkillGroupCoolDown(int skill_cd_group) {
    int ret = rogamelibsPINVOKE.ROSkillComponent_GetSkillGroupCoolDown(swigCPtr, skill_cd_group);
    return ret;
  }

  /// <summary>
  /// Unlike the other getters there is no zero check, so a wrapper is returned even for a zero
  /// address; ownership is false.
  /// </summary>
  public SWIGTYPE_p_std__mapT_int_int_std__lessT_int_t_t GetSkillGroupCDList() {
    SWIGTYPE_p_std__mapT_int_int_std__lessT_int_t_t ret = new SWIGTYPE_p_std__mapT_int_int_std__lessT_int_t_t(rogamelibsPINVOKE.ROSkillComponent_GetSkillGroupCDList(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// script_name is marshalled as a string, and data is passed as an address with data_len giving
  /// its length in bytes.
  /// </summary>
  public void AttachSkillEditorSkill(int skill_id, int skill_effect_id, string script_name, SWIGTYPE_p_unsigned_char data, uint data_len) {
    rogamelibsPINVOKE.ROSkillComponent_AttachSkillEditorSkill(swigCPtr, skill_id, skill_effect_id, script_name, SWIGTYPE_p_unsigned_char.getCPtr(data), data_len);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built with ownership true, so the returned wrapper is marked as owning the native value,
  /// unlike most getters here.
  /// </summary>
  public SWIGTYPE_p_handler_type GetSkillHandler() {
    SWIGTYPE_p_handler_type ret = new SWIGTYPE_p_handler_type(rogamelibsPINVOKE.ROSkillComponent_GetSkillHandler(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Any native exception raised during the walk is rethrown only after the native call returns.
  /// </summary>
  public void ForeachSkills(SWIGTYPE_p_std__functionT_void_fROGameLibs__ROSkill_const_pF_t callback) {
    rogamelibsPINVOKE.ROSkillComponent_ForeachSkills(swigCPtr, SWIGTYPE_p_std__functionT_void_fROGameLibs__ROSkill_const_pF_t.getCPtr(callback));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// can_skill_list is passed by address; the bool is the native result.
  /// </summary>
  public bool GetCanCastSkillIdsByGroup(int group_id, ROObject target, LongVector can_skill_list) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_GetCanCastSkillIdsByGroup(swigCPtr, group_id, ROObject.getCPtr(target), LongVector.getCPtr(can_skill_list));
    return ret;
  }

  /// <summary>
  /// Each event handler below passes the event wrapper by address and rethrows a pending native
  /// exception before returning.
  /// </summary>
  public void OnTransfigureBegin(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
    rogamelibsPINVOKE.ROSkillComponent_OnTransfigureBegin(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool OnAttack(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_OnAttack(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool OnAttackNeedNotCost(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_OnAttackNeedNotCost(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void OnStateStopBySkill(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
    rogamelibsPINVOKE.ROSkillComponent_OnStateStopBySkill(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnAttachSkill(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.ROSkillComponent_OnAttachSkill(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnDetachSkill(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.ROSkillComponent_OnDetachSkill(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnAttachBuffSkill(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.ROSkillComponent_OnAttachBuffSkill(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnDetachBuffSkill(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.ROSkillComponent_OnDetachBuffSkill(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnBuffAddSkill(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.ROSkillComponent_OnBuffAddSkill(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain native query with no exception check.
  /// </summary>
  public bool CanActiveMove() {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_CanActiveMove(swigCPtr);
    return ret;
  }

  public void OnDead(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.ROSkillComponent_OnDead(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnRealDead(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.ROSkillComponent_OnRealDead(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments and no exception check; the result is whatever the native side does.
  /// </summary>
  public void StopAll() {
    rogamelibsPINVOKE.ROSkillComponent_StopAll(swigCPtr);
  }

  public void OnSkillSingingLifeTimeEnd(ulong skill_uuid) {
    rogamelibsPINVOKE.ROSkillComponent_OnSkillSingingLifeTimeEnd(swigCPtr, skill_uuid);
  }

  /// <summary>
  /// delta_time is forwarded unchanged as an int.
  /// </summary>
  public virtual void Update(int delta_time) {
    rogamelibsPINVOKE.ROSkillComponent_Update(swigCPtr, delta_time);
  }

  /// <summary>
  /// Virtual event entry that rethrows any pending native exception.
  /// </summary>
  public virtual void OnActionEvent(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.ROSkillComponent_OnActionEvent(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnPreReconnect(bool is_login_reconnect) {
    rogamelibsPINVOKE.ROSkillComponent_OnPreReconnect(swigCPtr, is_login_reconnect);
  }

  /// <summary>
  /// The data is passed by address and not wrapped or copied here.
  /// </summary>
  public void AddDirtySkill(SWIGTYPE_p_ROSkillVariableData data) {
    rogamelibsPINVOKE.ROSkillComponent_AddDirtySkill(swigCPtr, SWIGTYPE_p_ROSkillVariableData.getCPtr(data));
  }

  public int GetCommonSkillId() {
    int ret = rogamelibsPINVOKE.ROSkillComponent_GetCommonSkillId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both objects are passed by address; a null argument becomes a zero pointer through getCPtr.
  /// </summary>
  public bool ReBuildSkill(ROObject arg0, Scene cur_scene) {
    bool ret = rogamelibsPINVOKE.ROSkillComponent_ReBuildSkill(swigCPtr, ROObject.getCPtr(arg0), Scene.getCPtr(cur_scene));
    return ret;
  }

  /// <summary>
  /// The string is marshalled for the native call, which can leave an exception that is rethrown
  /// here.
  /// </summary>
  public void SetSkillScriptPath(string value) {
    rogamelibsPINVOKE.ROSkillComponent_SetSkillScriptPath(swigCPtr, value);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned native string is marshalled into a managed string.
  /// </summary>
  public string GetSkillScriptPath(bool is_transfigured) {
    string ret = rogamelibsPINVOKE.ROSkillComponent_GetSkillScriptPath(swigCPtr, is_transfigured);
    return ret;
  }

}
    /// <summary>
    /// Managed handle for one native skill data record, using the same ownership, pooling and
    /// disposal rules as ROSkillComponent.
    /// </summary>
    public class ROSkillData : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

    /// <summary>
    /// Same release-then-queue steps as ROSkillComponent.ReturnPool, deleting through the
    /// skill-data native delete.
    /// </summary>
    public void ReturnPool() {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
            if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROSkillData(swigCPtr);  
    }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
  }

  /// <summary>
  /// Separate from the component pool, so wrappers of one class are never handed out as the other.
  /// </summary>
  private static System.Collections.Generic.Queue<ROSkillData> objPool = new System.Collections.Generic.Queue<ROSkillData>();

    /// <summary>
    /// Same reuse behaviour as ROSkillComponent.GetFromPool, including the HandleRef being rebuilt
    /// around the pooled instance.
    /// </summary>
    public static ROSkillData GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
      if(objPool.Count > 0){
        ROSkillData o = objPool.Dequeue();
        // Only the Handle is taken from the argument; the HandleRef is rebuilt around the dequeued
        // wrapper.
        o.swigCPtr=new System.Runtime.InteropServices.HandleRef(o, swigCPtr.Handle);
        // Ownership is reset from the caller's flag on every reuse.
        o.swigCMemOwn=cMemoryOwn;
        return o;
      }
      else
        return new ROSkillData(swigCPtr.Handle, cMemoryOwn);
    }

    /// <summary>
    /// Disposes every queued wrapper, which also removes it from finalization.
    /// </summary>
    public static void ClearPool()
    {
        while(objPool.Count > 0)
        {
            ROSkillData o = objPool.Dequeue();
            o.Dispose();
        }
    }

  /// <summary>
  /// Binds to an existing address; cMemoryOwn decides whether this wrapper deletes the native
  /// record.
  /// </summary>
  public ROSkillData(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Rewraps the same address as T through its (IntPtr, bool) constructor without changing this
  /// wrapper's flag.
  /// </summary>
  public T ConvertTo<T>( bool cMemoryOwn ) {
    System.IntPtr ptr = getCPtr(this).Handle;
    T t = (T)System.Activator.CreateInstance(typeof(T), new object[]{ ptr, cMemoryOwn });
    return t;
  }

  /// <summary>
  /// A null wrapper maps to a zero address for native calls.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ROSkillData obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for an undisposed wrapper; it deletes the record only when it is owned.
  /// </summary>
  ~ROSkillData() {
    Dispose();
  }

  public virtual void Dispose() {
    // Lock and ordering match ROSkillComponent.Dispose: the flag is cleared before the delete and
    // the handle is reset afterwards.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSkillData(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Reached on every Dispose, so the finalizer will not run afterwards.
      System.GC.SuppressFinalize(this);
    }
  }

  public bool IsDirty() {
    bool ret = rogamelibsPINVOKE.ROSkillData_IsDirty(swigCPtr);
    return ret;
  }

  public bool IsNoneReferenced() {
    bool ret = rogamelibsPINVOKE.ROSkillData_IsNoneReferenced(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards to the native Release with no return value and no exception check.
  /// </summary>
  public void Release() {
    rogamelibsPINVOKE.ROSkillData_Release(swigCPtr);
  }

  /// <summary>
  /// data is passed as an address with data_len as its byte count; there is no result and no
  /// exception check.
  /// </summary>
  public void ParseFrom(SWIGTYPE_p_unsigned_char data, uint data_len) {
    rogamelibsPINVOKE.ROSkillData_ParseFrom(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(data), data_len);
  }

  /// <summary>
  /// The setter sends the value's address; the getter returns null for a zero address, otherwise a
  /// non-owning wrapper.
  /// </summary>
  public SWIGTYPE_p_PbLocal__MSkillData pb_data {
    set {
      rogamelibsPINVOKE.ROSkillData_pb_data_set(swigCPtr, SWIGTYPE_p_PbLocal__MSkillData.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = rogamelibsPINVOKE.ROSkillData_pb_data_get(swigCPtr);
      SWIGTYPE_p_PbLocal__MSkillData ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_PbLocal__MSkillData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same address-in, non-owning-out pattern as pb_data.
  /// </summary>
  public ROSkillResultCommonData result_common_data {
    set {
      rogamelibsPINVOKE.ROSkillData_result_common_data_set(swigCPtr, ROSkillResultCommonData.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = rogamelibsPINVOKE.ROSkillData_result_common_data_get(swigCPtr);
      ROSkillResultCommonData ret = (cPtr == System.IntPtr.Zero) ? null : new ROSkillResultCommonData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it.
  /// </summary>
  public ROSkillData() : this(rogamelibsPINVOKE.new_ROSkillData(), true) {
  }

}
}
