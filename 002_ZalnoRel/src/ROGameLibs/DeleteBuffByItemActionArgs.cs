/*
 * Wraps native event arguments behind a wrapper derived from ROEvent. They select buffs by item
 * type and item uid, and carry an ignore-buff-type value. The integer fields pass straight through
 * to native memory. ignore_buff_type_ passes an opaque BuffType wrapper and checks for a pending
 * native exception after each call. Pooling and disposal follow the same pattern as the other
 * ROEvent wrappers, including refreshing the base handle on reuse.
 */
namespace ROGameLibs {
public class DeleteBuffByItemActionArgs : ROEvent {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_DeleteBuffByItemActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static DeleteBuffByItemActionArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      DeleteBuffByItemActionArgs pooled_obj = objPool.Dequeue();
      pooled_obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(pooled_obj, swigCPtr.Handle);
      // Refreshes the ROEvent handle so inherited members target the newly bound native object.
      pooled_obj.SetBaseHandle(rogamelibsPINVOKE.DeleteBuffByItemActionArgs_SWIGUpcast(swigCPtr.Handle));
      pooled_obj.swigCMemOwn = cMemoryOwn;
      return pooled_obj;
    }
    else
      return new DeleteBuffByItemActionArgs(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// The base gets the upcast pointer and ownership flag before this class records its typed
  /// pointer.
  /// </summary>
  public DeleteBuffByItemActionArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.DeleteBuffByItemActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DeleteBuffByItemActionArgs obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~DeleteBuffByItemActionArgs() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DeleteBuffByItemActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  private static readonly System.Collections.Generic.Queue<DeleteBuffByItemActionArgs> objPool = new System.Collections.Generic.Queue<DeleteBuffByItemActionArgs>();

  public DeleteBuffByItemActionArgs() : this(rogamelibsPINVOKE.new_DeleteBuffByItemActionArgs(), true) {
  }

  public int item_type_ {
    set {
      rogamelibsPINVOKE.DeleteBuffByItemActionArgs_item_type__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.DeleteBuffByItemActionArgs_item_type__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A 64-bit unsigned id, passed across the native boundary unchanged.
  /// </summary>
  public ulong item_uid_ {
    set {
      rogamelibsPINVOKE.DeleteBuffByItemActionArgs_item_uid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.DeleteBuffByItemActionArgs_item_uid__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_BuffType ignore_buff_type_ {
    set {
      // The value's pointer is read through getCPtr, so a null value reaches the native setter as
      // a zero pointer.
      rogamelibsPINVOKE.DeleteBuffByItemActionArgs_ignore_buff_type__set(swigCPtr, SWIGTYPE_p_BuffType.getCPtr(value));
      // Native errors are recorded rather than thrown across the boundary; this check rethrows
      // them in managed code right after the call.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read builds a new wrapper and passes true as its second argument, where the other
      // getters in these files pass false.
      SWIGTYPE_p_BuffType ret = new SWIGTYPE_p_BuffType(rogamelibsPINVOKE.DeleteBuffByItemActionArgs_ignore_buff_type__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
}
