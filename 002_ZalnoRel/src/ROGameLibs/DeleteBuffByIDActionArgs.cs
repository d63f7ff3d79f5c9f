/*
 * Wraps native event arguments behind a wrapper derived from ROEvent; they identify a buff by id
 * and carry a level limit. Besides the instance fields, static GetBuffID overloads compute an id
 * from a table id on the native side without needing an instance. Ownership comes from the
 * constructor or the GetFromPool flag. Dispose, ReturnPool and the finalizer delete the native
 * object only while that flag is set.
 */
namespace ROGameLibs {
public class DeleteBuffByIDActionArgs : ROEvent {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_DeleteBuffByIDActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static DeleteBuffByIDActionArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      DeleteBuffByIDActionArgs pooled_obj = objPool.Dequeue();
      pooled_obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(pooled_obj, swigCPtr.Handle);
      // Rebinds the inherited ROEvent handle as well, so base members act on the same native
      // object as this wrapper.
      pooled_obj.SetBaseHandle(rogamelibsPINVOKE.DeleteBuffByIDActionArgs_SWIGUpcast(swigCPtr.Handle));
      pooled_obj.swigCMemOwn = cMemoryOwn;
      return pooled_obj;
    }
    else
      return new DeleteBuffByIDActionArgs(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// The upcast pointer goes to ROEvent first; this class's typed handle is set afterwards.
  /// </summary>
  public DeleteBuffByIDActionArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.DeleteBuffByIDActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DeleteBuffByIDActionArgs obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~DeleteBuffByIDActionArgs() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DeleteBuffByIDActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      // Runs after this handle is zeroed and while the lock is held, so the base finishes its
      // disposal before the lock is released.
      base.Dispose();
    }
  }
  private static readonly System.Collections.Generic.Queue<DeleteBuffByIDActionArgs> objPool = new System.Collections.Generic.Queue<DeleteBuffByIDActionArgs>();

  public DeleteBuffByIDActionArgs() : this(rogamelibsPINVOKE.new_DeleteBuffByIDActionArgs(), true) {
  }

  /// <summary>
  /// The two overloads call distinct native entry points; the one without is_pvp passes no flag at
  /// all, so its handling is decided natively.
  /// </summary>
  public static int GetBuffID(int buff_table_id, bool is_pvp) {
    int ret = rogamelibsPINVOKE.DeleteBuffByIDActionArgs_GetBuffID__SWIG_0(buff_table_id, is_pvp);
    return ret;
  }

  public static int GetBuffID(int buff_table_id) {
    int ret = rogamelibsPINVOKE.DeleteBuffByIDActionArgs_GetBuffID__SWIG_1(buff_table_id);
    return ret;
  }

  /// <summary>
  /// Plain native field; nothing in this setter checks the value against GetBuffID.
  /// </summary>
  public int buff_id_ {
    set {
      rogamelibsPINVOKE.DeleteBuffByIDActionArgs_buff_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.DeleteBuffByIDActionArgs_buff_id__get(swigCPtr);
      return ret;
    } 
  }

  public int buff_level_limit_ {
    set {
      rogamelibsPINVOKE.DeleteBuffByIDActionArgs_buff_level_limit__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.DeleteBuffByIDActionArgs_buff_level_limit__get(swigCPtr);
      return ret;
    } 
  }

}
}
