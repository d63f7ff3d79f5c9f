/*
 * Wraps native event arguments behind a wrapper derived from ROEvent. They carry two integers, an
 * effect type and a level limit, and each is read and written straight through to native memory.
 * ReturnPool frees an owned native object and queues the wrapper. GetFromPool rebinds a queued
 * wrapper to a new pointer and refreshes the ROEvent base handle. Dispose clears this class's
 * handle before handing over to the base.
 */
namespace ROGameLibs {
public class DeleteBuffByEffectActionArgs : ROEvent {
  /// <summary>
  /// Pointer typed as the derived event; ROEvent members use the upcast pointer kept in the base.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_DeleteBuffByEffectActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static DeleteBuffByEffectActionArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      DeleteBuffByEffectActionArgs pooled_obj = objPool.Dequeue();
      pooled_obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(pooled_obj, swigCPtr.Handle);
      // Keeps the ROEvent handle in step with the new pointer; ownership is assigned only after
      // both handles are set.
      pooled_obj.SetBaseHandle(rogamelibsPINVOKE.DeleteBuffByEffectActionArgs_SWIGUpcast(swigCPtr.Handle));
      pooled_obj.swigCMemOwn = cMemoryOwn;
      return pooled_obj;
    }
    else
      return new DeleteBuffByEffectActionArgs(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  public DeleteBuffByEffectActionArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.DeleteBuffByEffectActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DeleteBuffByEffectActionArgs obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~DeleteBuffByEffectActionArgs() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DeleteBuffByEffectActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  private static readonly System.Collections.Generic.Queue<DeleteBuffByEffectActionArgs> objPool = new System.Collections.Generic.Queue<DeleteBuffByEffectActionArgs>();

  /// <summary>
  /// Creates a native arguments object owned by this wrapper, ready for its fields to be set.
  /// </summary>
  public DeleteBuffByEffectActionArgs() : this(rogamelibsPINVOKE.new_DeleteBuffByEffectActionArgs(), true) {
  }

  public int buff_effect_type_ {
    set {
      rogamelibsPINVOKE.DeleteBuffByEffectActionArgs_buff_effect_type__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.DeleteBuffByEffectActionArgs_buff_effect_type__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Goes through a native accessor specific to this type, separate from the same-named field on
  /// DeleteBuffByIDActionArgs.
  /// </summary>
  public int buff_level_limit_ {
    set {
      rogamelibsPINVOKE.DeleteBuffByEffectActionArgs_buff_level_limit__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.DeleteBuffByEffectActionArgs_buff_level_limit__get(swigCPtr);
      return ret;
    } 
  }

}
}
