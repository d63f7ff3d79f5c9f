/*
 * Wraps a native default-state object behind a wrapper derived from StateData, and exposes a
 * single boolean field through force_. The derived pointer and the base's upcast pointer refer to
 * the same native object. For that reason GetFromPool rebinds both before reusing a wrapper, and
 * Dispose clears the derived handle before calling the base disposal.
 */
namespace ROGameLibs {
public class DefaultState : StateData {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_DefaultState(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static DefaultState GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      DefaultState pooled_obj = objPool.Dequeue();
      pooled_obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(pooled_obj, swigCPtr.Handle);
      // Without this step, inherited StateData members would keep using the pointer from the
      // wrapper's previous binding.
      pooled_obj.SetBaseHandle(rogamelibsPINVOKE.DefaultState_SWIGUpcast(swigCPtr.Handle));
      pooled_obj.swigCMemOwn = cMemoryOwn;
      return pooled_obj;
    }
    else
      return new DefaultState(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// The base is initialised with the upcast pointer before the derived handle is set.
  /// </summary>
  public DefaultState(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.DefaultState_SWIGUpcast(cPtr), cMemoryOwn) {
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
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DefaultState obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~DefaultState() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DefaultState(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      // Called inside the lock, so the base cleanup finishes before another Dispose on this
      // wrapper can proceed.
      base.Dispose();
    }
  }
  private static readonly System.Collections.Generic.Queue<DefaultState> objPool = new System.Collections.Generic.Queue<DefaultState>();

  public DefaultState() : this(rogamelibsPINVOKE.new_DefaultState(), true) {
  }

  /// <summary>
  /// Reads and writes the native field directly, so the value is shared with any other wrapper over
  /// the same pointer.
  /// </summary>
  public bool force_ {
    set {
      rogamelibsPINVOKE.DefaultState_force__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.DefaultState_force__get(swigCPtr);
      return ret;
    } 
  }

}
}
