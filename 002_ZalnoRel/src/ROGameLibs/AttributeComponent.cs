/*
 * Wraps a native attribute component in a managed object that holds a native handle and an
 * ownership flag. Each method forwards that handle to a rogamelibsPINVOKE entry point, passing
 * enums as their int values and casting int results back to enums. Wrappers can be recycled
 * through a static queue: ReturnPool releases any owned native object, clears the handle and
 * enqueues the wrapper, and GetFromPool hands queued wrappers out again before it allocates new
 * ones. Methods whose native call can record an error check for a pending exception and rethrow it
 * on the managed side.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// swigCPtr pairs the native pointer with this wrapper. swigCMemOwn decides whether Dispose or
/// ReturnPool deletes the native object. After either call clears the handle, later forwarding
/// methods pass the cleared handle to native code.
/// </summary>
public class AttributeComponent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor or by GetFromPool. It is flipped to false before the delete call, so a
  /// second Dispose or ReturnPool on the same wrapper cannot delete the same native object again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Releases the native side the same way Dispose does, then puts this wrapper at the back of
  /// objPool so that GetFromPool can hand it out again.
  /// </summary>
  public void ReturnPool() {
    // A wrapper whose handle is already cleared skips the delete but is still enqueued.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AttributeComponent(swigCPtr);
      }
      // After this, the wrapper no longer refers to the native object it may just have deleted.
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuses a pooled wrapper when one is available and otherwise allocates one. A reused wrapper
  /// gets a new HandleRef around itself for the passed handle. A new wrapper builds its own
  /// HandleRef around this instance from the raw handle.
  /// </summary>
  public static AttributeComponent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    // The queue is first in, first out, so the wrapper returned longest ago is reused first.
    if(objPool.Count > 0)
    {
      AttributeComponent obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      // The caller chooses ownership. For example, GetFromPool(h, true) makes the reused wrapper
      // delete the object behind h on its next Dispose or ReturnPool.
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
    {
      return new AttributeComponent(swigCPtr.Handle, cMemoryOwn);
    }
  }

  /// <summary>
  /// Empties objPool and calls Dispose on each queued wrapper. Only ReturnPool enqueues, and it
  /// clears the handle first, so here Dispose mostly just suppresses finalization before the
  /// wrappers are dropped.
  /// </summary>
  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Every other constructor, and the allocating path of GetFromPool, ends here. HandleRef ties the
  /// pointer to this wrapper, so the wrapper is not collected while a native call that uses the
  /// handle is still running.
  /// </summary>
  public AttributeComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Public form of getCPtr. On a live instance it returns the same HandleRef the wrapper itself
  /// forwards.
  /// </summary>
  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Uses reflection to build a wrapper of type T over the same native pointer, so T must have a
  /// constructor taking (IntPtr, bool). Otherwise Activator throws MissingMethodException. The new
  /// wrapper receives cMemoryOwn, and this wrapper's own flag is left unchanged, so the caller
  /// decides which of the two owns the native object.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return t;
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls: null maps to a HandleRef holding IntPtr.Zero.
  /// Copy(null) and the copy constructor with a null argument both take this path.
  /// </summary>
  internal static HandleRef getCPtr(AttributeComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose has not already suppressed finalization. It goes through Dispose, so an
  /// object that is still owned gets deleted when the wrapper is collected.
  /// </summary>
  ~AttributeComponent() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance stops two concurrent Dispose calls from both seeing swigCMemOwn as
    // true and deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AttributeComponent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Suppression happens even when the handle was already cleared, so a disposed or pooled
      // wrapper is not finalized afterwards.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Shared by all instances. Only ReturnPool fills it; GetFromPool and ClearPool drain it.
  /// </summary>
  private static readonly Queue<AttributeComponent> objPool = new Queue<AttributeComponent>();
  /// <summary>
  /// Read from native code once, when the type is initialized, and fixed after that. Compare ID(),
  /// which asks native code on each call through an instance.
  /// </summary>
  public static readonly uint UUID = rogamelibsPINVOKE.AttributeComponent_UUID_get();

  /// <summary>
  /// A static query that needs no instance. The enum travels as its int value.
  /// </summary>
  public static bool IsAttrNeedCalculate(AttrType type) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_IsAttrNeedCalculate((int)type);
    return ret;
  }

  /// <summary>
  /// Creates a new native component and owns it, so Dispose or ReturnPool on this wrapper deletes
  /// it.
  /// </summary>
  public AttributeComponent() : this(rogamelibsPINVOKE.new_AttributeComponent__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates a new owned native object from other. A null other reaches native code as a zero
  /// pointer through getCPtr.
  /// </summary>
  public AttributeComponent(AttributeComponent other) : this(rogamelibsPINVOKE.new_AttributeComponent__SWIG_1(AttributeComponent.getCPtr(other)), true) {
  }

  /// <summary>
  /// Virtual, so a subclass can replace it; the base body forwards only the scene's pointer.
  /// </summary>
  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.AttributeComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.AttributeComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnClientReconnect(SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo data) {
    rogamelibsPINVOKE.AttributeComponent_OnClientReconnect(swigCPtr, SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo.getCPtr(data));
  }

  /// <summary>
  /// The Lua-prefixed accessors use their own native entry points, separate from GetAttr, SetAttr
  /// and IncrAttr further down.
  /// </summary>
  public int LuaGetAttr(AttrType type) {
    int ret = rogamelibsPINVOKE.AttributeComponent_LuaGetAttr(swigCPtr, (int)type);
    return ret;
  }

  public void LuaSetAttr(AttrType type, int value) {
    rogamelibsPINVOKE.AttributeComponent_LuaSetAttr(swigCPtr, (int)type, value);
  }

  public void LuaIncrAttr(AttrType type, int value) {
    rogamelibsPINVOKE.AttributeComponent_LuaIncrAttr(swigCPtr, (int)type, value);
  }

  /// <summary>
  /// An error recorded on the native side during the call is held as pending and rethrown here once
  /// the call returns. That way the caller sees it as a managed exception rather than a silently
  /// wrong ret.
  /// </summary>
  public int LuaGetEquipAttr(SWIGTYPE_p_EquipPos pos, AttrType type) {
    int ret = rogamelibsPINVOKE.AttributeComponent_LuaGetEquipAttr(swigCPtr, SWIGTYPE_p_EquipPos.getCPtr(pos), (int)type);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasLearnSkill(int skill_id, uint skill_lv) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_HasLearnSkill(swigCPtr, skill_id, skill_lv);
    return ret;
  }

  /// <summary>
  /// cb is an opaque handle to a native std::function, not a C# delegate, so it has to come from
  /// elsewhere in the native bindings.
  /// </summary>
  public void ForeachAttackCollision(SWIGTYPE_p_std__functionT_bool_fROGameLibs__Vector3_const_R_floatF_t cb) {
    rogamelibsPINVOKE.AttributeComponent_ForeachAttackCollision(swigCPtr, SWIGTYPE_p_std__functionT_bool_fROGameLibs__Vector3_const_R_floatF_t.getCPtr(cb));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int from native code is cast to UnitTypeLevel without any range check. Casting an int to
  /// an enum does not validate, so an unnamed value comes back as a bare number of the enum type.
  /// </summary>
  public UnitTypeLevel GetUnitTypeLevel() {
    UnitTypeLevel ret = (UnitTypeLevel)rogamelibsPINVOKE.AttributeComponent_GetUnitTypeLevel(swigCPtr);
    return ret;
  }

  public void SetUnitTypeLevel(UnitTypeLevel type_level) {
    rogamelibsPINVOKE.AttributeComponent_SetUnitTypeLevel(swigCPtr, (int)type_level);
  }

  /// <summary>
  /// Copies other into this component's existing native object. The copy constructor instead
  /// creates a new object.
  /// </summary>
  public void Copy(AttributeComponent other) {
    rogamelibsPINVOKE.AttributeComponent_Copy(swigCPtr, AttributeComponent.getCPtr(other));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes an AttributeManager, the same wrapper type that GetAttrManager returns.
  /// </summary>
  public void CopyAttr(AttributeManager attr) {
    rogamelibsPINVOKE.AttributeComponent_CopyAttr(swigCPtr, AttributeManager.getCPtr(attr));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetAttr(AttrType type) {
    int ret = rogamelibsPINVOKE.AttributeComponent_GetAttr(swigCPtr, (int)type);
    return ret;
  }

  /// <summary>
  /// Allocates a fresh wrapper with ownership false on every call. Wrappers from separate calls are
  /// distinct C# objects, even when they hold the same pointer.
  /// </summary>
  public AttributeManager GetAttrManager() {
    AttributeManager ret = new AttributeManager(rogamelibsPINVOKE.AttributeComponent_GetAttrManager(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns an opaque, non-owning handle typed as a map from string to int. It gives no C#
  /// indexer, so values are read and written through the FightTempAttr methods below.
  /// </summary>
  public SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t GetFightTempAttrMap() {
    SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t ret = new SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t(rogamelibsPINVOKE.AttributeComponent_GetFightTempAttrMap(swigCPtr), false);
    return ret;
  }

  public void ForeachAttrList(SWIGTYPE_p_std__functionT_void_fTALNEVEX__AttrType_intF_t cb) {
    rogamelibsPINVOKE.AttributeComponent_ForeachAttrList(swigCPtr, SWIGTYPE_p_std__functionT_void_fTALNEVEX__AttrType_intF_t.getCPtr(cb));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InitSetAttr and InitIncrAttr take no source type, unlike SetAttr and IncrAttr.
  /// </summary>
  public void InitSetAttr(AttrType type, int value) {
    rogamelibsPINVOKE.AttributeComponent_InitSetAttr(swigCPtr, (int)type, value);
  }

  public void InitIncrAttr(AttrType type, int value) {
    rogamelibsPINVOKE.AttributeComponent_InitIncrAttr(swigCPtr, (int)type, value);
  }

  /// <summary>
  /// The five IncrAttr overloads each call their own native entry point, numbered 0 to 4. The firer
  /// is given either as firer_uuid or as fire_info, and remind_time may be omitted in both forms.
  /// Omitted arguments are not filled in on this side. Only the fire_info forms check for a pending
  /// native exception.
  /// </summary>
  public void IncrAttr(AttrSourceType source, AttrType type, int value, ulong firer_uuid, float remind_time) {
    rogamelibsPINVOKE.AttributeComponent_IncrAttr__SWIG_0(swigCPtr, (int)source, (int)type, value, firer_uuid, remind_time);
  }

  public void IncrAttr(AttrSourceType source, AttrType type, int value, ulong firer_uuid) {
    rogamelibsPINVOKE.AttributeComponent_IncrAttr__SWIG_1(swigCPtr, (int)source, (int)type, value, firer_uuid);
  }

  public void IncrAttr(AttrSourceType source, AttrType type, int value) {
    rogamelibsPINVOKE.AttributeComponent_IncrAttr__SWIG_2(swigCPtr, (int)source, (int)type, value);
  }

  public void IncrAttr(AttrSourceType source, AttrType type, int value, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t fire_info, float remind_time) {
    rogamelibsPINVOKE.AttributeComponent_IncrAttr__SWIG_3(swigCPtr, (int)source, (int)type, value, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t.getCPtr(fire_info), remind_time);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IncrAttr(AttrSourceType source, AttrType type, int value, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t fire_info) {
    rogamelibsPINVOKE.AttributeComponent_IncrAttr__SWIG_4(swigCPtr, (int)source, (int)type, value, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t.getCPtr(fire_info));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a plain entity id and no source type.
  /// </summary>
  public void EditorSetEntityAttr(int entity_id) {
    rogamelibsPINVOKE.AttributeComponent_EditorSetEntityAttr(swigCPtr, entity_id);
  }

  /// <summary>
  /// Has the same five shapes as IncrAttr, but takes a vector of key/value entries instead of one
  /// type and value. Every list form checks for a pending exception.
  /// </summary>
  public void IncrAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list, ulong firer_uuid, float remind_time) {
    rogamelibsPINVOKE.AttributeComponent_IncrAttrList__SWIG_0(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list), firer_uuid, remind_time);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IncrAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list, ulong firer_uuid) {
    rogamelibsPINVOKE.AttributeComponent_IncrAttrList__SWIG_1(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list), firer_uuid);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IncrAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list) {
    rogamelibsPINVOKE.AttributeComponent_IncrAttrList__SWIG_2(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IncrAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t firer_info, float remind_time) {
    rogamelibsPINVOKE.AttributeComponent_IncrAttrList__SWIG_3(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list), SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t.getCPtr(firer_info), remind_time);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IncrAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t firer_info) {
    rogamelibsPINVOKE.AttributeComponent_IncrAttrList__SWIG_4(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list), SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t.getCPtr(firer_info));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors IncrAttrList with the same source, firer and remind_time variants, each calling its
  /// own numbered native entry point.
  /// </summary>
  public void DecrAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list, ulong firer_uuid, float remind_time) {
    rogamelibsPINVOKE.AttributeComponent_DecrAttrList__SWIG_0(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list), firer_uuid, remind_time);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DecrAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list, ulong firer_uuid) {
    rogamelibsPINVOKE.AttributeComponent_DecrAttrList__SWIG_1(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list), firer_uuid);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DecrAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list) {
    rogamelibsPINVOKE.AttributeComponent_DecrAttrList__SWIG_2(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DecrAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t firer_info, float remind_time) {
    rogamelibsPINVOKE.AttributeComponent_DecrAttrList__SWIG_3(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list), SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t.getCPtr(firer_info), remind_time);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DecrAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t firer_info) {
    rogamelibsPINVOKE.AttributeComponent_DecrAttrList__SWIG_4(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list), SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t.getCPtr(firer_info));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same overload set as IncrAttr. The uuid forms do not check for a pending exception; the
  /// fire_info forms do.
  /// </summary>
  public void SetAttr(AttrSourceType source, AttrType type, int value, ulong firer_uuid, float remind_time) {
    rogamelibsPINVOKE.AttributeComponent_SetAttr__SWIG_0(swigCPtr, (int)source, (int)type, value, firer_uuid, remind_time);
  }

  public void SetAttr(AttrSourceType source, AttrType type, int value, ulong firer_uuid) {
    rogamelibsPINVOKE.AttributeComponent_SetAttr__SWIG_1(swigCPtr, (int)source, (int)type, value, firer_uuid);
  }

  public void SetAttr(AttrSourceType source, AttrType type, int value) {
    rogamelibsPINVOKE.AttributeComponent_SetAttr__SWIG_2(swigCPtr, (int)source, (int)type, value);
  }

  public void SetAttr(AttrSourceType source, AttrType type, int value, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t firer_info, float remind_time) {
    rogamelibsPINVOKE.AttributeComponent_SetAttr__SWIG_3(swigCPtr, (int)source, (int)type, value, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t.getCPtr(firer_info), remind_time);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAttr(AttrSourceType source, AttrType type, int value, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t firer_info) {
    rogamelibsPINVOKE.AttributeComponent_SetAttr__SWIG_4(swigCPtr, (int)source, (int)type, value, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t.getCPtr(firer_info));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// List counterpart of SetAttr. All five forms check for a pending exception.
  /// </summary>
  public void SetAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list, ulong firer_uuid, float remind_time) {
    rogamelibsPINVOKE.AttributeComponent_SetAttrList__SWIG_0(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list), firer_uuid, remind_time);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list, ulong firer_uuid) {
    rogamelibsPINVOKE.AttributeComponent_SetAttrList__SWIG_1(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list), firer_uuid);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list) {
    rogamelibsPINVOKE.AttributeComponent_SetAttrList__SWIG_2(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t firer_info, float remind_time) {
    rogamelibsPINVOKE.AttributeComponent_SetAttrList__SWIG_3(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list), SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t.getCPtr(firer_info), remind_time);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAttrList(AttrSourceType source, AttrKeyValueInfoVector attr_list, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t firer_info) {
    rogamelibsPINVOKE.AttributeComponent_SetAttrList__SWIG_4(swigCPtr, (int)source, AttrKeyValueInfoVector.getCPtr(attr_list), SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t.getCPtr(firer_info));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The key is marshalled as a string for the call. The bool result comes straight from native
  /// code, after the pending exception check.
  /// </summary>
  public bool SetFightTempAttr(string key, int value) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_SetFightTempAttr(swigCPtr, key, value);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as SetFightTempAttr: the key is marshalled per call and the bool result is returned
  /// after the pending check.
  /// </summary>
  public bool IncrFightTempAttr(string key, int value) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_IncrFightTempAttr(swigCPtr, key, value);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int for key, after the pending exception check.
  /// </summary>
  public int GetFightTempAttr(string key) {
    int ret = rogamelibsPINVOKE.AttributeComponent_GetFightTempAttr(swigCPtr, key);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other collection getters here, it wraps the result with ownership false.
  /// </summary>
  public SkillInfoVector GetMonsterSkillList() {
    SkillInfoVector ret = new SkillInfoVector(rogamelibsPINVOKE.AttributeComponent_GetMonsterSkillList(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// A new non-owning SkillInfoMap wrapper is made on each call.
  /// </summary>
  public SkillInfoMap GetSkillMap() {
    SkillInfoMap ret = new SkillInfoMap(rogamelibsPINVOKE.AttributeComponent_GetSkillMap(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Keys pair two unsigned ints, matching the pair that HasBuffSkill takes.
  /// </summary>
  public PairUIntSkillInfoMap GetBuffSkillMap() {
    PairUIntSkillInfoMap ret = new PairUIntSkillInfoMap(rogamelibsPINVOKE.AttributeComponent_GetBuffSkillMap(swigCPtr), false);
    return ret;
  }

  public SkillInfoMap GetUsedByInitSkillMap() {
    SkillInfoMap ret = new SkillInfoMap(rogamelibsPINVOKE.AttributeComponent_GetUsedByInitSkillMap(swigCPtr), false);
    return ret;
  }

  public void OnAttachSkill(SkillInfo skill_info, LearnSkillSource learn_skill_source) {
    rogamelibsPINVOKE.AttributeComponent_OnAttachSkill(swigCPtr, SkillInfo.getCPtr(skill_info), (int)learn_skill_source);
  }

  public void OnDetachSkillOnSkillMap(SWIGTYPE_p_SPTypeT_std__setT_unsigned_int_t_t skill_ids) {
    rogamelibsPINVOKE.AttributeComponent_OnDetachSkillOnSkillMap(swigCPtr, SWIGTYPE_p_SPTypeT_std__setT_unsigned_int_t_t.getCPtr(skill_ids));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnDetachSkillOnEquip(SWIGTYPE_p_std__setT_std__pairT_unsigned_int_unsigned_int_t_t skill_id_lv) {
    rogamelibsPINVOKE.AttributeComponent_OnDetachSkillOnEquip(swigCPtr, SWIGTYPE_p_std__setT_std__pairT_unsigned_int_unsigned_int_t_t.getCPtr(skill_id_lv));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code becomes null, so callers must check for null before using the
  /// result. Otherwise they get a non-owning SkillInfo.
  /// </summary>
  public SkillInfo GetSkillInfo(int skill_id) {
    IntPtr cPtr = rogamelibsPINVOKE.AttributeComponent_GetSkillInfo(swigCPtr, skill_id);
    SkillInfo ret = (cPtr == IntPtr.Zero) ? null : new SkillInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Virtual, so subclasses may override it; the base asks native code on each call.
  /// </summary>
  public virtual bool IsNeedUpdate() {
    bool ret = rogamelibsPINVOKE.AttributeComponent_IsNeedUpdate(swigCPtr);
    return ret;
  }

  /// <summary>
  /// is_add travels as a bool with the type's int value. CheckBuffState and GetBuffStates read
  /// through separate entry points.
  /// </summary>
  public void SetBuffState(BuffStateType type, bool is_add) {
    rogamelibsPINVOKE.AttributeComponent_SetBuffState(swigCPtr, (int)type, is_add);
  }

  public bool CheckBuffState(BuffStateType type) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_CheckBuffState(swigCPtr, (int)type);
    return ret;
  }

  /// <summary>
  /// An opaque, non-owning handle whose type is a map from BuffStateType to int.
  /// </summary>
  public SWIGTYPE_p_std__mapT_ROGameLibs__BuffStateType_int_std__lessT_ROGameLibs__BuffStateType_t_t GetBuffStates() {
    SWIGTYPE_p_std__mapT_ROGameLibs__BuffStateType_int_std__lessT_ROGameLibs__BuffStateType_t_t ret = new SWIGTYPE_p_std__mapT_ROGameLibs__BuffStateType_int_std__lessT_ROGameLibs__BuffStateType_t_t(rogamelibsPINVOKE.AttributeComponent_GetBuffStates(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning ROLocalName wrapper. SetName takes the same type and checks for a pending
  /// exception.
  /// </summary>
  public ROLocalName GetName() {
    ROLocalName ret = new ROLocalName(rogamelibsPINVOKE.AttributeComponent_GetName(swigCPtr), false);
    return ret;
  }

  public void SetName(ROLocalName value) {
    rogamelibsPINVOKE.AttributeComponent_SetName(swigCPtr, ROLocalName.getCPtr(value));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetTransfigureID() {
    int ret = rogamelibsPINVOKE.AttributeComponent_GetTransfigureID(swigCPtr);
    return ret;
  }

  public void SetTransfigureID(int value) {
    rogamelibsPINVOKE.AttributeComponent_SetTransfigureID(swigCPtr, value);
  }

  /// <summary>
  /// Returns null when native code returns a zero pointer. Otherwise it returns a non-owning row
  /// wrapper.
  /// </summary>
  public SWIGTYPE_p_TableLib__PresentTable__RowData GetPresentData() {
    IntPtr cPtr = rogamelibsPINVOKE.AttributeComponent_GetPresentData(swigCPtr);
    SWIGTYPE_p_TableLib__PresentTable__RowData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_TableLib__PresentTable__RowData(cPtr, false);
    return ret;
  }

  public void SetPresentData(SWIGTYPE_p_TableLib__PresentTable__RowData value) {
    rogamelibsPINVOKE.AttributeComponent_SetPresentData(swigCPtr, SWIGTYPE_p_TableLib__PresentTable__RowData.getCPtr(value));
  }

  public void SetEntityID(int entity_id) {
    rogamelibsPINVOKE.AttributeComponent_SetEntityID(swigCPtr, entity_id);
  }

  public int GetEntityID() {
    int ret = rogamelibsPINVOKE.AttributeComponent_GetEntityID(swigCPtr);
    return ret;
  }

  public bool IsOutViewMove() {
    bool ret = rogamelibsPINVOKE.AttributeComponent_IsOutViewMove(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The pair is passed by pointer, and the call checks for a pending exception because the
  /// argument is a wrapped object.
  /// </summary>
  public bool HasBuffSkill(SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t info) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_HasBuffSkill(swigCPtr, SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t.getCPtr(info));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-on-zero rule as GetPresentData.
  /// </summary>
  public SWIGTYPE_p_TableLib__ProfessionTable__RowData GetProfessionData() {
    IntPtr cPtr = rogamelibsPINVOKE.AttributeComponent_GetProfessionData(swigCPtr);
    SWIGTYPE_p_TableLib__ProfessionTable__RowData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_TableLib__ProfessionTable__RowData(cPtr, false);
    return ret;
  }

  public void SetProfessionData(SWIGTYPE_p_TableLib__ProfessionTable__RowData value) {
    rogamelibsPINVOKE.AttributeComponent_SetProfessionData(swigCPtr, SWIGTYPE_p_TableLib__ProfessionTable__RowData.getCPtr(value));
  }

  /// <summary>
  /// CalculateAttribute, SetHPSP and FirstCalculateAttribute each forward a single native call with
  /// no arguments beyond the handle.
  /// </summary>
  public void CalculateAttribute() {
    rogamelibsPINVOKE.AttributeComponent_CalculateAttribute(swigCPtr);
  }

  public void SetHPSP() {
    rogamelibsPINVOKE.AttributeComponent_SetHPSP(swigCPtr);
  }

  public void FirstCalculateAttribute() {
    rogamelibsPINVOKE.AttributeComponent_FirstCalculateAttribute(swigCPtr);
  }

  /// <summary>
  /// These event handlers take an opaque ROEvent handle and check for a pending exception after the
  /// call.
  /// </summary>
  public void OnShareHP(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.AttributeComponent_OnShareHP(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnRevive(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.AttributeComponent_OnRevive(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnLifeSkill(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.AttributeComponent_OnLifeSkill(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CalcAttackAttr() {
    rogamelibsPINVOKE.AttributeComponent_CalcAttackAttr(swigCPtr);
  }

  /// <summary>
  /// Unlike the other getters in this class, it passes true as the ownership flag, so the returned
  /// wrapper owns the native object it receives.
  /// </summary>
  public SWIGTYPE_p_PbLocal__UnitAttrTypeSource GetAttackAttrSource(bool with_arrow) {
    SWIGTYPE_p_PbLocal__UnitAttrTypeSource ret = new SWIGTYPE_p_PbLocal__UnitAttrTypeSource(rogamelibsPINVOKE.AttributeComponent_GetAttackAttrSource__SWIG_0(swigCPtr, with_arrow), true);
    return ret;
  }

  /// <summary>
  /// Same ownership rule as the overload above, through a separate native entry point with no
  /// with_arrow argument.
  /// </summary>
  public SWIGTYPE_p_PbLocal__UnitAttrTypeSource GetAttackAttrSource() {
    SWIGTYPE_p_PbLocal__UnitAttrTypeSource ret = new SWIGTYPE_p_PbLocal__UnitAttrTypeSource(rogamelibsPINVOKE.AttributeComponent_GetAttackAttrSource__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The int result is cast to UnitAttrType without validation. The overload without with_arrow
  /// calls a separate entry point.
  /// </summary>
  public UnitAttrType GetAttackAttr(bool with_arrow) {
    UnitAttrType ret = (UnitAttrType)rogamelibsPINVOKE.AttributeComponent_GetAttackAttr__SWIG_0(swigCPtr, with_arrow);
    return ret;
  }

  public UnitAttrType GetAttackAttr() {
    UnitAttrType ret = (UnitAttrType)rogamelibsPINVOKE.AttributeComponent_GetAttackAttr__SWIG_1(swigCPtr);
    return ret;
  }

  public void InitSkills() {
    rogamelibsPINVOKE.AttributeComponent_InitSkills(swigCPtr);
  }

  /// <summary>
  /// NeedAppearance and GetAppearance are virtual. GetAppearance passes the appearance object by
  /// pointer and returns the native bool.
  /// </summary>
  public virtual bool NeedAppearance() {
    bool ret = rogamelibsPINVOKE.AttributeComponent_NeedAppearance(swigCPtr);
    return ret;
  }

  public virtual bool GetAppearance(SWIGTYPE_p_TALNEVEX__UnitAppearance appearance) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_GetAppearance(swigCPtr, SWIGTYPE_p_TALNEVEX__UnitAppearance.getCPtr(appearance));
    return ret;
  }

  /// <summary>
  /// Two SerializeTo and two ParseFrom overloads take a protobuf MessageLite and are virtual. The
  /// RORoleTransfigureInfo forms below are not virtual. None of them checks for a pending
  /// exception, and the option enum travels as an int.
  /// </summary>
  public virtual bool SerializeTo(SWIGTYPE_p_google__protobuf__MessageLite data, EntitySerializeType opption) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_SerializeTo__SWIG_0(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data), (int)opption);
    return ret;
  }

  public virtual bool SerializeTo(SWIGTYPE_p_google__protobuf__MessageLite data) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_SerializeTo__SWIG_1(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data));
    return ret;
  }

  public virtual bool ParseFrom(SWIGTYPE_p_google__protobuf__MessageLite data, EntityParseType opption) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_ParseFrom__SWIG_0(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data), (int)opption);
    return ret;
  }

  public virtual bool ParseFrom(SWIGTYPE_p_google__protobuf__MessageLite data) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_ParseFrom__SWIG_1(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data));
    return ret;
  }

  /// <summary>
  /// Non-virtual counterpart for transfigure info, with and without the option, each on its own
  /// native entry point.
  /// </summary>
  public bool SerializeTo(SWIGTYPE_p_TALNEVEX__RORoleTransfigureInfo data, EntitySerializeType opption) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_SerializeTo__SWIG_2(swigCPtr, SWIGTYPE_p_TALNEVEX__RORoleTransfigureInfo.getCPtr(data), (int)opption);
    return ret;
  }

  public bool SerializeTo(SWIGTYPE_p_TALNEVEX__RORoleTransfigureInfo data) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_SerializeTo__SWIG_3(swigCPtr, SWIGTYPE_p_TALNEVEX__RORoleTransfigureInfo.getCPtr(data));
    return ret;
  }

  public bool ParseFrom(SWIGTYPE_p_TALNEVEX__RORoleTransfigureInfo data, EntityParseType opption) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_ParseFrom__SWIG_2(swigCPtr, SWIGTYPE_p_TALNEVEX__RORoleTransfigureInfo.getCPtr(data), (int)opption);
    return ret;
  }

  public bool ParseFrom(SWIGTYPE_p_TALNEVEX__RORoleTransfigureInfo data) {
    bool ret = rogamelibsPINVOKE.AttributeComponent_ParseFrom__SWIG_3(swigCPtr, SWIGTYPE_p_TALNEVEX__RORoleTransfigureInfo.getCPtr(data));
    return ret;
  }

  /// <summary>
  /// The owner is a raw ulong, passed through unchanged.
  /// </summary>
  public void SetTaskMonsterOwner(ulong uid) {
    rogamelibsPINVOKE.AttributeComponent_SetTaskMonsterOwner(swigCPtr, uid);
  }

  public ulong GetTaskMonsterOwner() {
    ulong ret = rogamelibsPINVOKE.AttributeComponent_GetTaskMonsterOwner(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A per-instance id read from native code on each call, as distinct from the static UUID.
  /// </summary>
  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.AttributeComponent_ID(swigCPtr);
    return ret;
  }

  public void ClearFrameAttrChange() {
    rogamelibsPINVOKE.AttributeComponent_ClearFrameAttrChange(swigCPtr);
  }

  public void SetResourceID(int id) {
    rogamelibsPINVOKE.AttributeComponent_SetResourceID(swigCPtr, id);
  }

  public int GetResourceID() {
    int ret = rogamelibsPINVOKE.AttributeComponent_GetResourceID(swigCPtr);
    return ret;
  }

  public void SetFake(bool fake) {
    rogamelibsPINVOKE.AttributeComponent_SetFake(swigCPtr, fake);
  }

  public bool IsFake() {
    bool ret = rogamelibsPINVOKE.AttributeComponent_IsFake(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SetAffixID checks for a pending exception. GetAffixID returns null for a zero pointer and
  /// otherwise a non-owning IntVector.
  /// </summary>
  public void SetAffixID(IntVector affix_ids) {
    rogamelibsPINVOKE.AttributeComponent_SetAffixID(swigCPtr, IntVector.getCPtr(affix_ids));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntVector GetAffixID() {
    IntPtr cPtr = rogamelibsPINVOKE.AttributeComponent_GetAffixID(swigCPtr);
    IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
    return ret;
  }

  public void SetIsEditor(bool is_editor) {
    rogamelibsPINVOKE.AttributeComponent_SetIsEditor(swigCPtr, is_editor);
  }

  public bool GetIsEditor() {
    bool ret = rogamelibsPINVOKE.AttributeComponent_GetIsEditor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// GetHPPercent and GetSPPercent return floats computed on the native side.
  /// </summary>
  public float GetHPPercent() {
    float ret = rogamelibsPINVOKE.AttributeComponent_GetHPPercent(swigCPtr);
    return ret;
  }

  public float GetSPPercent() {
    float ret = rogamelibsPINVOKE.AttributeComponent_GetSPPercent(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The is_auto_collecting_ property at the end of the class reaches the native flag through its
  /// own pair of entry points.
  /// </summary>
  public void SetIsAutoCollecting(bool is_auto) {
    rogamelibsPINVOKE.AttributeComponent_SetIsAutoCollecting(swigCPtr, is_auto);
  }

  public bool IsAutoCollecting() {
    bool ret = rogamelibsPINVOKE.AttributeComponent_IsAutoCollecting(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Property form of a native field. Each get and each set is a separate native call, so two reads
  /// in a row cost two calls.
  /// </summary>
  public ulong wild_battle_create_role_uuid_ {
    set {
      rogamelibsPINVOKE.AttributeComponent_wild_battle_create_role_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.AttributeComponent_wild_battle_create_role_uuid__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns null for a zero pointer and otherwise a new non-owning StringVector on each
  /// read.
  /// </summary>
  public StringVector local_name_ {
    set {
      rogamelibsPINVOKE.AttributeComponent_local_name__set(swigCPtr, StringVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.AttributeComponent_local_name__get(swigCPtr);
      StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A property counterpart to SetIsAutoCollecting and IsAutoCollecting, using separate native
  /// accessor entry points.
  /// </summary>
  public bool is_auto_collecting_ {
    set {
      rogamelibsPINVOKE.AttributeComponent_is_auto_collecting__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.AttributeComponent_is_auto_collecting__get(swigCPtr);
      return ret;
    } 
  }

}

}
