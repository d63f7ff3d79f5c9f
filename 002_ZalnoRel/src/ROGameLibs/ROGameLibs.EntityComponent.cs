/*
 * Wraps native game-library objects for managed code: an entity component, two view-layer event
 * argument types and an entity pointer. Each class keeps a HandleRef to its native object plus an
 * ownership flag, and its Dispose or finalizer deletes the native object only when that flag is
 * set. Each class also keeps its own static queue of spent wrappers: ReturnPool releases the
 * native object and enqueues the wrapper, GetFromPool reattaches a queued wrapper to another
 * pointer or builds a new one, and ClearPool disposes whatever is still queued. Member calls pass
 * the stored handle to rogamelibsPINVOKE entry points and wrap any returned pointer in a new
 * wrapper object.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROEntityComponent : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; passing a HandleRef to a P/Invoke call keeps the
  /// wrapper from being collected while the call runs.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; Dispose and ReturnPool
  /// clear it before deleting so the delete can run at most once per ownership grant.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Static, so one queue is shared by every ROEntityComponent; wrappers are handed back out in the
  /// order they were returned.
  /// </summary>
  private static readonly Queue<ROEntityComponent> objPool = new Queue<ROEntityComponent>();
  /// <summary>
  /// Deletes the native object only if it is owned, detaches the handle, then enqueues this
  /// wrapper. The enqueue happens on every call, even when the handle is already zero, so each
  /// wrapper should be returned once.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROEntityComponent(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Only the Handle of the argument is used; its wrapper object is dropped and a new HandleRef is
  /// built around the reused instance. Example: after w.ReturnPool(), GetFromPool(h, true) returns
  /// w itself, now holding h.Handle and owning it.
  /// </summary>
  public static ROEntityComponent GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROEntityComponent result = objPool.Dequeue();
      result.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(result, swigCPtr.Handle);
      result.swigCMemOwn = cMemoryOwn;
      return result;
    } else return new ROEntityComponent(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Empties the queue and calls Dispose on each wrapper, which at least suppresses its finalizer.
  /// </summary>
  public static void ClearPool(){
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Stores the pointer as given; a zero pointer is accepted and simply makes later Dispose calls
  /// skip deletion.
  /// </summary>
  public ROEntityComponent(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }
  /// <summary>
  /// Builds a second wrapper of type T around the same native pointer by reflection, so T needs a
  /// public (IntPtr, bool) constructor or Activator throws. Only one of the two wrappers should own
  /// the pointer, otherwise both would delete it.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
  }
  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// managed NullReferenceException.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ROEntityComponent obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~ROEntityComponent() {
    Dispose();
  }

  /// <summary>
  /// Locks the instance so a Dispose racing the finalizer or another thread cannot delete twice;
  /// resetting the handle makes any later call a no-op apart from SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROEntityComponent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public ROEntityComponent() : this(rogamelibsPINVOKE.new_ROEntityComponent(), true) {
  }

  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.ROEntityComponent_ID(swigCPtr);
    return ret;
  }

  public virtual void Attached() {
    rogamelibsPINVOKE.ROEntityComponent_Attached(swigCPtr);
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.ROEntityComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.ROEntityComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }
  public bool GetIsPassive() {
    bool ret = rogamelibsPINVOKE.ROEntityComponent_GetIsPassive(swigCPtr);
    return ret;
  }

  public void SetIsPassive(bool is_passive) {
    rogamelibsPINVOKE.ROEntityComponent_SetIsPassive(swigCPtr, is_passive);
  }

  public UnitAttackType GetUnitAttackType() {
    UnitAttackType ret = (UnitAttackType)rogamelibsPINVOKE.ROEntityComponent_GetUnitAttackType(swigCPtr);
    return ret;
  }

  public UnitAttackType GetUnitTableAttackType() {
    UnitAttackType ret = (UnitAttackType)rogamelibsPINVOKE.ROEntityComponent_GetUnitTableAttackType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise the wrapper is created with ownership false, so
  /// disposing it leaves the skill object to the native side.
  /// </summary>
  public ISkillCore GetSkillInfo(int skill_id) {
    IntPtr cPtr = rogamelibsPINVOKE.ROEntityComponent_GetSkillInfo(swigCPtr, skill_id);
    ISkillCore ret = (cPtr == IntPtr.Zero) ? null : new ISkillCore(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern as GetSkillInfo: null for a missing buff, a non-owning wrapper otherwise.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__Buff GetBuff(int buff_id) {
    IntPtr cPtr = rogamelibsPINVOKE.ROEntityComponent_GetBuff(swigCPtr, buff_id);
    SWIGTYPE_p_ROGameLibs__Buff ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__Buff(cPtr, false);
    return ret;
  }

  public bool HasBuff(int buff_id) {
    bool ret = rogamelibsPINVOKE.ROEntityComponent_HasBuff(swigCPtr, buff_id);
    return ret;
  }

  /// <summary>
  /// The returned flag and the removal are both decided natively in a single call.
  /// </summary>
  public bool HasBuffAndRemove(int buff_id) {
    bool ret = rogamelibsPINVOKE.ROEntityComponent_HasBuffAndRemove(swigCPtr, buff_id);
    return ret;
  }

  public bool IsExistBuffByID(int buff_table_id) {
    bool ret = rogamelibsPINVOKE.ROEntityComponent_IsExistBuffByID(swigCPtr, buff_table_id);
    return ret;
  }

  public bool HasWave() {
    bool ret = rogamelibsPINVOKE.ROEntityComponent_HasWave(swigCPtr);
    return ret;
  }

  public int GetWaveId() {
    int ret = rogamelibsPINVOKE.ROEntityComponent_GetWaveId(swigCPtr);
    return ret;
  }

  public void SetWaveId(int id) {
    rogamelibsPINVOKE.ROEntityComponent_SetWaveId(swigCPtr, id);
  }

  /// <summary>
  /// The native wrapper records a C++ exception as pending instead of unwinding through managed
  /// frames; it is checked right after the call and rethrown here.
  /// </summary>
  public void Revive(long delay_time, SWIGTYPE_p_ROGameLibs__SceneReviveInfo info) {
    rogamelibsPINVOKE.ROEntityComponent_Revive(swigCPtr, delay_time, SWIGTYPE_p_ROGameLibs__SceneReviveInfo.getCPtr(info));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arguments pass through getCPtr, so null for either reaches the native side as a null
  /// pointer.
  /// </summary>
  public bool DoRevive(SWIGTYPE_p_ROGameLibs__IArgs pargs, SWIGTYPE_p_void arg1) {
    bool ret = rogamelibsPINVOKE.ROEntityComponent_DoRevive(swigCPtr, SWIGTYPE_p_ROGameLibs__IArgs.getCPtr(pargs), SWIGTYPE_p_void.getCPtr(arg1));
    return ret;
  }

  public bool CanCarryThing() {
    bool ret = rogamelibsPINVOKE.ROEntityComponent_CanCarryThing(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Null when nothing is carried; the CarryItem wrapper does not own the native item.
  /// </summary>
  public CarryItem GetCarryItem() {
    IntPtr cPtr = rogamelibsPINVOKE.ROEntityComponent_GetCarryItem(swigCPtr);
    CarryItem ret = (cPtr == IntPtr.Zero) ? null : new CarryItem(cPtr, false);
    return ret;
  }

  public bool IsCoordinateY() {
    bool ret = rogamelibsPINVOKE.ROEntityComponent_IsCoordinateY(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped without a zero check and without ownership, so the Vector3
  /// refers to storage the native side keeps.
  /// </summary>
  public Vector3 YStartPos() {
    Vector3 ret = new Vector3(rogamelibsPINVOKE.ROEntityComponent_YStartPos(swigCPtr), false);
    return ret;
  }

  public bool IsRidingWall() {
    bool ret = rogamelibsPINVOKE.ROEntityComponent_IsRidingWall(swigCPtr);
    return ret;
  }

  public void SetRidingWall(ulong value) {
    rogamelibsPINVOKE.ROEntityComponent_SetRidingWall(swigCPtr, value);
  }

  public int GetMonsterIDInEntityTable() {
    int ret = rogamelibsPINVOKE.ROEntityComponent_GetMonsterIDInEntityTable(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer and a non-owning wrapper otherwise; the lua_enviornment_
  /// property getter below reads through a different entry point but wraps the result the same way.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment GetLuaEnv() {
    IntPtr cPtr = rogamelibsPINVOKE.ROEntityComponent_GetLuaEnv(swigCPtr);
    SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment(cPtr, false);
    return ret;
  }

  public int GetCurSceneID() {
    int ret = rogamelibsPINVOKE.ROEntityComponent_GetCurSceneID(swigCPtr);
    return ret;
  }

  public int GetCurSceneType() {
    int ret = rogamelibsPINVOKE.ROEntityComponent_GetCurSceneType(swigCPtr);
    return ret;
  }

  public virtual void DebugLog(SWIGTYPE_p_std__stringstream ss) {
    rogamelibsPINVOKE.ROEntityComponent_DebugLog(swigCPtr, SWIGTYPE_p_std__stringstream.getCPtr(ss));
  }

  /// <summary>
  /// Add and Remove each pass a single state value to the native mask; GetNotHideStateMask reads
  /// back the combined int.
  /// </summary>
  public void AddNotHideStateMask(int state) {
    rogamelibsPINVOKE.ROEntityComponent_AddNotHideStateMask(swigCPtr, state);
  }

  public void RemoveNotHideStateMask(int state) {
    rogamelibsPINVOKE.ROEntityComponent_RemoveNotHideStateMask(swigCPtr, state);
  }

  public int GetNotHideStateMask() {
    int ret = rogamelibsPINVOKE.ROEntityComponent_GetNotHideStateMask(swigCPtr);
    return ret;
  }

  public void StopSpecialHiding() {
    rogamelibsPINVOKE.ROEntityComponent_StopSpecialHiding(swigCPtr);
  }

  public bool IsMoving() {
    bool ret = rogamelibsPINVOKE.ROEntityComponent_IsMoving(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Checked for a pending native exception after the call, like Revive.
  /// </summary>
  public void ForcePosition(int reason, Vector3 position) {
    rogamelibsPINVOKE.ROEntityComponent_ForcePosition(swigCPtr, reason, Vector3.getCPtr(position));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void BroadcastSceneViewChange() {
    rogamelibsPINVOKE.ROEntityComponent_BroadcastSceneViewChange(swigCPtr);
  }

  /// <summary>
  /// The two strings are marshalled by the P/Invoke layer; a native failure surfaces as a rethrown
  /// pending exception.
  /// </summary>
  public void AddDebugAINode(string node_name, string param_name) {
    rogamelibsPINVOKE.ROEntityComponent_AddDebugAINode(swigCPtr, node_name, param_name);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearDebugAINode() {
    rogamelibsPINVOKE.ROEntityComponent_ClearDebugAINode(swigCPtr);
  }

  /// <summary>
  /// The map wrapper is built around the raw return with ownership false and no zero check.
  /// </summary>
  public SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_std__lessT_std__string_t_t GetDebugAINode() {
    SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_std__lessT_std__string_t_t ret = new SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_std__lessT_std__string_t_t(rogamelibsPINVOKE.ROEntityComponent_GetDebugAINode(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The one flag is passed straight through to the native call, which decides what true and false
  /// mean.
  /// </summary>
  public void StopAI(bool start_stop) {
    rogamelibsPINVOKE.ROEntityComponent_StopAI(swigCPtr, start_stop);
  }

  public void StopHatred(bool start_stop) {
    rogamelibsPINVOKE.ROEntityComponent_StopHatred(swigCPtr, start_stop);
  }

  public void StopMove(bool start_stop) {
    rogamelibsPINVOKE.ROEntityComponent_StopMove(swigCPtr, start_stop);
  }

  /// <summary>
  /// The enum is passed as its int value. The ErrorCode wrapper is created with ownership true, so
  /// disposing it deletes the native result object.
  /// </summary>
  public SWIGTYPE_p_TALNEVEX__ErrorCode CheckState(StateTransitionType type, bool is_notify) {
    SWIGTYPE_p_TALNEVEX__ErrorCode ret = new SWIGTYPE_p_TALNEVEX__ErrorCode(rogamelibsPINVOKE.ROEntityComponent_CheckState__SWIG_0(swigCPtr, (int)type, is_notify), true);
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point that takes no is_notify argument, so the native side
  /// decides that behaviour.
  /// </summary>
  public SWIGTYPE_p_TALNEVEX__ErrorCode CheckState(StateTransitionType type) {
    SWIGTYPE_p_TALNEVEX__ErrorCode ret = new SWIGTYPE_p_TALNEVEX__ErrorCode(rogamelibsPINVOKE.ROEntityComponent_CheckState__SWIG_1(swigCPtr, (int)type), true);
    return ret;
  }

  /// <summary>
  /// Same ownership and int conversion as CheckState; the overload pair again maps to two separate
  /// native entry points.
  /// </summary>
  public SWIGTYPE_p_TALNEVEX__ErrorCode CheckStateIgnoreCodeTransition(StateTransitionType type, bool is_notify) {
    SWIGTYPE_p_TALNEVEX__ErrorCode ret = new SWIGTYPE_p_TALNEVEX__ErrorCode(rogamelibsPINVOKE.ROEntityComponent_CheckStateIgnoreCodeTransition__SWIG_0(swigCPtr, (int)type, is_notify), true);
    return ret;
  }

  public SWIGTYPE_p_TALNEVEX__ErrorCode CheckStateIgnoreCodeTransition(StateTransitionType type) {
    SWIGTYPE_p_TALNEVEX__ErrorCode ret = new SWIGTYPE_p_TALNEVEX__ErrorCode(rogamelibsPINVOKE.ROEntityComponent_CheckStateIgnoreCodeTransition__SWIG_1(swigCPtr, (int)type), true);
    return ret;
  }

  /// <summary>
  /// The setter passes the value's pointer (zero for null); the getter returns null for a zero
  /// pointer and a non-owning wrapper otherwise.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment lua_enviornment_ {
    set {
      rogamelibsPINVOKE.ROEntityComponent_lua_enviornment__set(swigCPtr, SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROEntityComponent_lua_enviornment__get(swigCPtr);
      SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROEntityLuaEnviornment(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Exposes the native vector by pointer; the getter's wrapper does not own the vector, so
  /// disposing it leaves the vector in place.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_ROGameLibs__IObjectSerialize_p_t serialize_list_ {
    set {
      rogamelibsPINVOKE.ROEntityComponent_serialize_list__set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__IObjectSerialize_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROEntityComponent_serialize_list__get(swigCPtr);
      SWIGTYPE_p_std__vectorT_ROGameLibs__IObjectSerialize_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__IObjectSerialize_p_t(cPtr, false);
      return ret;
    } 
  }

  public void SendElfEvent(int elf_id) {
    rogamelibsPINVOKE.ROEntityComponent_SendElfEvent(swigCPtr, elf_id);
  }

  /// <summary>
  /// Read once by a native call when the type is initialized, so the native library must be
  /// loadable the first time this class is touched.
  /// </summary>
  public readonly static uint UUID = rogamelibsPINVOKE.ROEntityComponent_UUID_get();
}

/// <summary>
/// Event argument wrapper that holds two handles: its own pointer here and the upcast pointer held
/// by the ROEvent base. The ownership flag is inherited from the base rather than declared here.
/// </summary>
public class ROEntityEnterViewLayerArgs : ROEvent {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Separate from the other classes' queues; only instances of this class are pooled here.
  /// </summary>
  private static readonly Queue<ROEntityEnterViewLayerArgs> objPool = new Queue<ROEntityEnterViewLayerArgs>();
  /// <summary>
  /// Uses the inherited ownership flag; only this class's handle is detached here, and the wrapper
  /// is queued on every call.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROEntityEnterViewLayerArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused instance gets this class's handle replaced. The base handle is set to the upcast of
  /// the new one, as in the constructor path.
  /// </summary>
  public static ROEntityEnterViewLayerArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROEntityEnterViewLayerArgs result = objPool.Dequeue();
      result.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(result, swigCPtr.Handle);
      result.SetBaseHandle(rogamelibsPINVOKE.ROEntityEnterViewLayerArgs_SWIGUpcast(swigCPtr.Handle));
      result.swigCMemOwn = cMemoryOwn;
      return result;
    } else return new ROEntityEnterViewLayerArgs(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Dispose on each queued wrapper also runs base.Dispose, so the base side is finalized too.
  /// </summary>
  public static void ClearPool(){
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The native upcast gives the base-class pointer that ROEvent keeps, while the derived pointer
  /// is stored here for this class's own calls.
  /// </summary>
  public ROEntityEnterViewLayerArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROEntityEnterViewLayerArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
  }
  /// <summary>
  /// Null maps to a zero handle, as in the other wrappers.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ROEntityEnterViewLayerArgs obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROEntityEnterViewLayerArgs() {
    Dispose();
  }

  /// <summary>
  /// Clears the shared ownership flag and deletes through this class's delete function before
  /// base.Dispose runs, so the base sees the flag already cleared.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROEntityEnterViewLayerArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native args object; the base receives its upcast pointer.
  /// </summary>
  public ROEntityEnterViewLayerArgs() : this(rogamelibsPINVOKE.new_ROEntityEnterViewLayerArgs(), true) {
  }

  /// <summary>
  /// Reads and writes the field directly on the native object; no pending-exception check is made.
  /// </summary>
  public ulong entity_id_ {
    set {
      rogamelibsPINVOKE.ROEntityEnterViewLayerArgs_entity_id__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROEntityEnterViewLayerArgs_entity_id__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the returned pointer with ownership true, so each read yields a wrapper that
  /// deletes its own native result. Both accessors rethrow a pending native exception.
  /// </summary>
  public SWIGTYPE_p_uint8_t to_layer_ {
    set {
      rogamelibsPINVOKE.ROEntityEnterViewLayerArgs_to_layer__set(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_uint8_t ret = new SWIGTYPE_p_uint8_t(rogamelibsPINVOKE.ROEntityEnterViewLayerArgs_to_layer__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

/// <summary>
/// Mirrors ROEntityEnterViewLayerArgs, with from_layer_ in place of to_layer_ and its own delete
/// and upcast entry points.
/// </summary>
public class ROEntityLeaveViewLayerArgs : ROEvent {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Separate from the enter-args queue; only leave-args instances are pooled here.
  /// </summary>
  private static readonly Queue<ROEntityLeaveViewLayerArgs> objPool = new Queue<ROEntityLeaveViewLayerArgs>();
  /// <summary>
  /// Same as the enter-args version: deletes if owned, detaches this class's handle and queues the
  /// wrapper on every call.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROEntityLeaveViewLayerArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reattaches both the derived handle and the base handle (via upcast) before setting ownership,
  /// matching what the constructor sets up.
  /// </summary>
  public static ROEntityLeaveViewLayerArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROEntityLeaveViewLayerArgs result = objPool.Dequeue();
      result.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(result, swigCPtr.Handle);
      result.SetBaseHandle(rogamelibsPINVOKE.ROEntityLeaveViewLayerArgs_SWIGUpcast(swigCPtr.Handle));
      result.swigCMemOwn = cMemoryOwn;
      return result;
    } else return new ROEntityLeaveViewLayerArgs(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Dispose on each queued wrapper also runs base.Dispose.
  /// </summary>
  public static void ClearPool(){
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base receives the upcast pointer; this class keeps the derived pointer for its own calls.
  /// </summary>
  public ROEntityLeaveViewLayerArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROEntityLeaveViewLayerArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }
  /// <summary>
  /// The new T wraps the derived pointer, not the base one, so T must accept that pointer.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
  }
  /// <summary>
  /// Null maps to a zero handle, as in the other wrappers.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ROEntityLeaveViewLayerArgs obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROEntityLeaveViewLayerArgs() {
    Dispose();
  }

  /// <summary>
  /// Same order as the enter-args Dispose: own delete first, then base.Dispose with the flag
  /// already cleared.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROEntityLeaveViewLayerArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native args object.
  /// </summary>
  public ROEntityLeaveViewLayerArgs() : this(rogamelibsPINVOKE.new_ROEntityLeaveViewLayerArgs(), true) {
  }

  public ulong entity_id_ {
    set {
      rogamelibsPINVOKE.ROEntityLeaveViewLayerArgs_entity_id__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROEntityLeaveViewLayerArgs_entity_id__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// As with to_layer_, the getter returns an owning wrapper and both accessors rethrow pending
  /// native exceptions.
  /// </summary>
  public SWIGTYPE_p_uint8_t from_layer_ {
    set {
      rogamelibsPINVOKE.ROEntityLeaveViewLayerArgs_from_layer__set(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_uint8_t ret = new SWIGTYPE_p_uint8_t(rogamelibsPINVOKE.ROEntityLeaveViewLayerArgs_from_layer__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

/// <summary>
/// Wrapper around a native pointer holder for ROObject; lifetime and pooling work as in
/// ROEntityComponent.
/// </summary>
public class ROEntityPointer : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Static queue shared by every ROEntityPointer instance.
  /// </summary>
  private static readonly Queue<ROEntityPointer> objPool = new Queue<ROEntityPointer>();
  /// <summary>
  /// Deletes the native holder only if owned, detaches the handle and enqueues the wrapper on every
  /// call.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROEntityPointer(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Uses only the Handle of the argument and builds a new HandleRef around the reused instance.
  /// </summary>
  public static ROEntityPointer GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROEntityPointer result = objPool.Dequeue();
      result.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(result, swigCPtr.Handle);
      result.swigCMemOwn = cMemoryOwn;
      return result;
    } else return new ROEntityPointer(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Calls Dispose on each queued wrapper, which at least suppresses its finalizer.
  /// </summary>
  public static void ClearPool(){
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Stores the pointer as given; a zero pointer makes later Dispose calls skip deletion.
  /// </summary>
  public ROEntityPointer(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }
  /// <summary>
  /// Wraps the same native pointer in a T by reflection; only one wrapper should own it.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
  }
  /// <summary>
  /// Null maps to a zero handle so native calls receive a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ROEntityPointer obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROEntityPointer() {
    Dispose();
  }

  /// <summary>
  /// Same locked, flag-first release as ROEntityComponent.Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROEntityPointer(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a new native holder and owns it.
  /// </summary>
  public ROEntityPointer() : this(rogamelibsPINVOKE.new_ROEntityPointer(), true) {
  }

  /// <summary>
  /// A null value reaches the native side as a zero pointer; any native exception is rethrown here.
  /// </summary>
  public void assign(SWIGTYPE_p_ROObject value) {
    rogamelibsPINVOKE.ROEntityPointer_assign(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership true and no zero check, so disposing it deletes that
  /// native result.
  /// </summary>
  public SWIGTYPE_p_ROObject value() {
    SWIGTYPE_p_ROObject ret = new SWIGTYPE_p_ROObject(rogamelibsPINVOKE.ROEntityPointer_value(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise a non-owning view that the holder keeps.
  /// </summary>
  public SWIGTYPE_p_ROObject cast() {
    IntPtr cPtr = rogamelibsPINVOKE.ROEntityPointer_cast(swigCPtr);
    SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static factory: wraps the native result without ownership, or returns null when the native
  /// call gives a zero pointer.
  /// </summary>
  public static ROEntityPointer frompointer(SWIGTYPE_p_ROObject t) {
    IntPtr cPtr = rogamelibsPINVOKE.ROEntityPointer_frompointer(SWIGTYPE_p_ROObject.getCPtr(t));
    ROEntityPointer ret = (cPtr == IntPtr.Zero) ? null : new ROEntityPointer(cPtr, false);
    return ret;
  }

}

}
