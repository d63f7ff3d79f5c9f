/*
 * Manages the lifetime of a native object that exposes nothing to managed code beyond creation,
 * pooling, conversion and disposal. Ownership follows the flag given at construction or to
 * GetFromPool. Only an owning wrapper deletes the native object, whether through Dispose,
 * ReturnPool or the finalizer. Each of these paths zeroes the handle, so the delete runs at most
 * once per binding.
 */
namespace ROGameLibs {
public class DefaultCalRWightsFun : System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_DefaultCalRWightsFun(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static DefaultCalRWightsFun GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      DefaultCalRWightsFun pooled_obj = objPool.Dequeue();
      pooled_obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(pooled_obj, swigCPtr.Handle);
      pooled_obj.swigCMemOwn = cMemoryOwn;
      return pooled_obj;
    }
    else
      return new DefaultCalRWightsFun(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  public DefaultCalRWightsFun(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }
  /// <summary>
  /// Rebinds this pointer to another wrapper type T; T needs a public (IntPtr, bool) constructor,
  /// or Activator.CreateInstance throws.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr ptr = getCPtr (this).Handle;
    T obj = (T) System.Activator.CreateInstance( typeof(T), ptr, cMemoryOwn);
    return obj;
  }
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DefaultCalRWightsFun obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~DefaultCalRWightsFun() {
    Dispose();
  }
  public virtual void Dispose() {
    // Locking the wrapper makes a concurrent Dispose wait, and it then sees the cleared flag and
    // zero handle.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DefaultCalRWightsFun(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  private static readonly System.Collections.Generic.Queue<DefaultCalRWightsFun> objPool = new System.Collections.Generic.Queue<DefaultCalRWightsFun>();

  /// <summary>
  /// Allocates a native object owned by this wrapper.
  /// </summary>
  public DefaultCalRWightsFun() : this(rogamelibsPINVOKE.new_DefaultCalRWightsFun(), true) {
  }

}
}
