/*
 * Wraps native event arguments behind a wrapper derived from ROEvent; they name a buff through a
 * uuid, a buff id and a replace flag. Each property reads or writes the native field directly, so
 * the wrapper holds no copies of these values. Pooling and disposal follow the same shape as the
 * other ROEvent wrappers: the base handle is refreshed on reuse and released after this class
 * clears its own.
 */
namespace ROGameLibs {
public class DeleteBuffBySelf : ROEvent {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_DeleteBuffBySelf(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static DeleteBuffBySelf GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      DeleteBuffBySelf pooled_obj = objPool.Dequeue();
      pooled_obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(pooled_obj, swigCPtr.Handle);
      // Without this step, ROEvent members on a reused wrapper would still point at the previously
      // bound native object.
      pooled_obj.SetBaseHandle(rogamelibsPINVOKE.DeleteBuffBySelf_SWIGUpcast(swigCPtr.Handle));
      pooled_obj.swigCMemOwn = cMemoryOwn;
      return pooled_obj;
    }
    else
      return new DeleteBuffBySelf(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// The upcast pointer initialises ROEvent before the derived handle is stored.
  /// </summary>
  public DeleteBuffBySelf(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.DeleteBuffBySelf_SWIGUpcast(cPtr), cMemoryOwn) {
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
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DeleteBuffBySelf obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~DeleteBuffBySelf() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DeleteBuffBySelf(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      // Runs while the lock is held, so base cleanup completes before another Dispose on this
      // wrapper can start.
      base.Dispose();
    }
  }
  private static readonly System.Collections.Generic.Queue<DeleteBuffBySelf> objPool = new System.Collections.Generic.Queue<DeleteBuffBySelf>();

  /// <summary>
  /// Creates a native object owned by this wrapper, so Dispose or ReturnPool will delete it.
  /// </summary>
  public DeleteBuffBySelf() : this(rogamelibsPINVOKE.new_DeleteBuffBySelf(), true) {
  }

  /// <summary>
  /// A 64-bit unsigned value stored in the native object and read back from it unchanged.
  /// </summary>
  public ulong uuid_ {
    set {
      rogamelibsPINVOKE.DeleteBuffBySelf_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.DeleteBuffBySelf_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public int buff_id_ {
    set {
      rogamelibsPINVOKE.DeleteBuffBySelf_buff_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.DeleteBuffBySelf_buff_id__get(swigCPtr);
      return ret;
    } 
  }

  public bool is_replace_ {
    set {
      rogamelibsPINVOKE.DeleteBuffBySelf_is_replace__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.DeleteBuffBySelf_is_replace__get(swigCPtr);
      return ret;
    } 
  }

}
}
