/*
 * Wraps a native damage-result object behind a handle. Every getter and setter forwards to the
 * native library through rogamelibsPINVOKE, so the values live on the native side rather than in
 * managed fields. A wrapper comes either from a constructor, which allocates a native object it
 * owns, or from GetFromPool, which rebinds a recycled wrapper to an existing pointer. ReturnPool
 * and Dispose free the native object only when the wrapper owns it, and both then zero the handle
 * so a later call finds nothing to free.
 */
namespace ROGameLibs {
public class DamageResult : System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; the HandleRef keeps the wrapper reachable until each
  /// native call that uses it returns.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so a
  /// second release path skips it.
  /// </summary>
  protected bool swigCMemOwn;
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_DamageResult(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The queue is static and shared by the whole class; a queued wrapper has a zero handle until
    // GetFromPool binds it to a new pointer.
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Only the Handle of the passed HandleRef is used, and the wrapper it names is ignored; the
  /// reused or new wrapper takes its place, and cMemoryOwn decides whether that wrapper deletes the
  /// pointer later.
  /// </summary>
  public static DamageResult GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      DamageResult pooled_obj = objPool.Dequeue();
      pooled_obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(pooled_obj, swigCPtr.Handle);
      pooled_obj.swigCMemOwn = cMemoryOwn;
      return pooled_obj;
    }
    else
      return new DamageResult(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      // Pooled wrappers already had their handle zeroed by ReturnPool, so Dispose here frees
      // nothing native and only suppresses their finalizers.
      objPool.Dequeue().Dispose();
    }
  }
  public DamageResult(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }
  /// <summary>
  /// Builds a second wrapper of type T over the same native pointer by calling T's (IntPtr, bool)
  /// constructor through reflection. T must declare such a constructor, and cMemoryOwn sets the new
  /// wrapper's ownership independently of this one.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr ptr = getCPtr (this).Handle;
    T obj = (T) System.Activator.CreateInstance( typeof(T), ptr, cMemoryOwn);
    return obj;
  }
  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DamageResult obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Frees an owned native object if the wrapper is collected while its handle is still set.
  /// </summary>
  ~DamageResult() {
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DamageResult(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  private static readonly System.Collections.Generic.Queue<DamageResult> objPool = new System.Collections.Generic.Queue<DamageResult>();

  /// <summary>
  /// Allocates a fresh native object and takes ownership of it, so Dispose or ReturnPool will
  /// delete it.
  /// </summary>
  public DamageResult() : this(rogamelibsPINVOKE.new_DamageResult__SWIG_0(), true) {
  }

  public DamageResult(DAMAGE_TYPE type, int result) : this(rogamelibsPINVOKE.new_DamageResult__SWIG_1((int)type, result), true) {
  }

  public DamageResult(DAMAGE_TYPE type) : this(rogamelibsPINVOKE.new_DamageResult__SWIG_2((int)type), true) {
  }

  public float GetAttrAddition() {
    float ret = rogamelibsPINVOKE.DamageResult_GetAttrAddition(swigCPtr);
    return ret;
  }

  public void SetAttrAddition(float attr_addition) {
    rogamelibsPINVOKE.DamageResult_SetAttrAddition(swigCPtr, attr_addition);
  }

  /// <summary>
  /// Has the same signature as object.GetType, so on a DamageResult-typed reference it hides that
  /// method and returns the damage type rather than the runtime System.Type.
  /// </summary>
  public DAMAGE_TYPE GetType() {
    DAMAGE_TYPE ret = (DAMAGE_TYPE)rogamelibsPINVOKE.DamageResult_GetType(swigCPtr);
    return ret;
  }

  public void SetType(DAMAGE_TYPE type) {
    rogamelibsPINVOKE.DamageResult_SetType(swigCPtr, (int)type);
  }

  public int GetResult() {
    int ret = rogamelibsPINVOKE.DamageResult_GetResult(swigCPtr);
    return ret;
  }

  public void SetResult(int result) {
    rogamelibsPINVOKE.DamageResult_SetResult(swigCPtr, result);
  }

  public int GetRealResult() {
    int ret = rogamelibsPINVOKE.DamageResult_GetRealResult(swigCPtr);
    return ret;
  }

  public void SetRealResult(int result) {
    rogamelibsPINVOKE.DamageResult_SetRealResult(swigCPtr, result);
  }

  public int GetCount() {
    int ret = rogamelibsPINVOKE.DamageResult_GetCount(swigCPtr);
    return ret;
  }

  public void SetCount(int count) {
    rogamelibsPINVOKE.DamageResult_SetCount(swigCPtr, count);
  }

  public float GetRemindTime() {
    float ret = rogamelibsPINVOKE.DamageResult_GetRemindTime(swigCPtr);
    return ret;
  }

  public void SetRemindTime(float remind_time) {
    rogamelibsPINVOKE.DamageResult_SetRemindTime(swigCPtr, remind_time);
  }

  public bool IsNoHurtType() {
    bool ret = rogamelibsPINVOKE.DamageResult_IsNoHurtType(swigCPtr);
    return ret;
  }

  public void IgnoreBeatBack() {
    rogamelibsPINVOKE.DamageResult_IgnoreBeatBack(swigCPtr);
  }

  public bool IsIgnoreBeatBack() {
    bool ret = rogamelibsPINVOKE.DamageResult_IsIgnoreBeatBack(swigCPtr);
    return ret;
  }

  public ulong GetEntityID() {
    ulong ret = rogamelibsPINVOKE.DamageResult_GetEntityID(swigCPtr);
    return ret;
  }

  public void SetEntityID(ulong entity_id) {
    rogamelibsPINVOKE.DamageResult_SetEntityID(swigCPtr, entity_id);
  }

  public void SetBuffHatredToTarget(int hatred_to_target) {
    rogamelibsPINVOKE.DamageResult_SetBuffHatredToTarget(swigCPtr, hatred_to_target);
  }

  public int GetBuffHatredToTarget() {
    int ret = rogamelibsPINVOKE.DamageResult_GetBuffHatredToTarget(swigCPtr);
    return ret;
  }

  public void SetSkillDamageType(EffectSkillDamType value) {
    rogamelibsPINVOKE.DamageResult_SetSkillDamageType(swigCPtr, (int)value);
  }

  public EffectSkillDamType GetSkillDamageType() {
    EffectSkillDamType ret = (EffectSkillDamType)rogamelibsPINVOKE.DamageResult_GetSkillDamageType(swigCPtr);
    return ret;
  }

  public static bool IsResultHit(DAMAGE_TYPE type) {
    bool ret = rogamelibsPINVOKE.DamageResult_IsResultHit((int)type);
    return ret;
  }

}
}
