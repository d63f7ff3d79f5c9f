/*
 * Wraps a native dead-state object behind a wrapper derived from StateData. This wrapper keeps its
 * own typed pointer, while the base holds the upcast pointer to the same object. Pooling,
 * conversion and disposal follow the DamageResult pattern, with two extra steps: GetFromPool
 * refreshes the base handle on reuse, and Dispose lets the base dispose afterwards. Firer
 * information comes out through a method and a property, and both return non-owning wrappers.
 */
namespace ROGameLibs {
public class DeadState : StateData {
  /// <summary>
  /// Pointer typed as the derived native object; the upcast form used by inherited StateData
  /// members is stored separately in the base.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_DeadState(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static DeadState GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      DeadState pooled_obj = objPool.Dequeue();
      pooled_obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(pooled_obj, swigCPtr.Handle);
      // The base handle must be rebound too; otherwise inherited StateData calls would still
      // target the previous native object.
      pooled_obj.SetBaseHandle(rogamelibsPINVOKE.DeadState_SWIGUpcast(swigCPtr.Handle));
      pooled_obj.swigCMemOwn = cMemoryOwn;
      return pooled_obj;
    }
    else
      return new DeadState(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// The base receives the upcast pointer and the ownership flag first; swigCMemOwn, used
  /// throughout this class, is the field inherited from StateData.
  /// </summary>
  public DeadState(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.DeadState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr ptr = getCPtr (this).Handle;
    T obj = (T) System.Activator.CreateInstance( typeof(T), ptr, cMemoryOwn);
    return obj;
  }
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DeadState obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~DeadState() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DeadState(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      // Runs only after this class has cleared its own handle, so the base performs its disposal
      // last.
      base.Dispose();
    }
  }
  private static readonly System.Collections.Generic.Queue<DeadState> objPool = new System.Collections.Generic.Queue<DeadState>();

  public DeadState() : this(rogamelibsPINVOKE.new_DeadState(), true) {
  }

  public FirerInfo GetFirerInfo() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.DeadState_GetFirerInfo(swigCPtr);
    // A zero pointer yields null. Otherwise the wrapper is built as non-owning, so disposing it
    // leaves the native firer info with the dead state.
    FirerInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new FirerInfo(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t firer_info_ {
    set {
      rogamelibsPINVOKE.DeadState_firer_info__set(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.DeadState_firer_info__get(swigCPtr);
      SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_SPTypeT_ROGameLibs__FirerInfo_t(cPtr, false);
      return ret;
    } 
  }

}
}
