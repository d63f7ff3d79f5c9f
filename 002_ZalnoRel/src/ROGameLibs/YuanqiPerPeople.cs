/*
 * Wraps a native YuanqiPerPeople record held through a HandleRef, and each property reads or
 * writes a field through a native get or set call. The ownership flag decides whether releasing
 * the wrapper also deletes the native object. Wrappers are recycled through a static queue:
 * ReturnPool releases the native side and enqueues the instance, GetFromPool dequeues one and
 * rebinds it to a new pointer or constructs a fresh one, and ClearPool disposes whatever is still
 * queued.
 */
namespace ROGameLibs {

public class YuanqiPerPeople : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes native memory only when this wrapper owns it, then enqueues the instance; it must not
  /// be used again until GetFromPool rebinds it.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_YuanqiPerPeople(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static YuanqiPerPeople GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      YuanqiPerPeople obj = objPool.Dequeue();
      // Only the Handle of the argument is taken, and it is rewrapped with the reused instance as
      // the HandleRef's owner.
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
      return new YuanqiPerPeople(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      YuanqiPerPeople obj = objPool.Dequeue();
      // Dispose also suppresses finalization for each dequeued wrapper.
      obj.Dispose();
    }
  }

  private static readonly global::System.Collections.Generic.Queue<YuanqiPerPeople> objPool = new global::System.Collections.Generic.Queue<YuanqiPerPeople>();

  public YuanqiPerPeople(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T needs a constructor taking an IntPtr and a bool, or Activator throws; the new object shares
  /// this wrapper's native pointer.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = global::ROGameLibs.YuanqiPerPeople.getCPtr(this).Handle;
    T obj = (T)global::System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return obj;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(YuanqiPerPeople obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~YuanqiPerPeople() {
    Dispose();
  }

  public virtual void Dispose() {
    // The flag is cleared before the delete call, so a repeated Dispose or the finalizer will not
    // delete the same native object twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_YuanqiPerPeople(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_LifeSkillT type {
    set {
      rogamelibsPINVOKE.YuanqiPerPeople_type_set(swigCPtr, SWIGTYPE_p_LifeSkillT.getCPtr(value));
      // Native code records an error as a pending exception instead of throwing; it is rethrown
      // here in managed code.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read builds a new wrapper that is flagged as owning the returned pointer.
      SWIGTYPE_p_LifeSkillT ret = new SWIGTYPE_p_LifeSkillT(rogamelibsPINVOKE.YuanqiPerPeople_type_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ulong entity_id {
    set {
      rogamelibsPINVOKE.YuanqiPerPeople_entity_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.YuanqiPerPeople_entity_id_get(swigCPtr);
      return ret;
    } 
  }

  public int recipe_id {
    set {
      rogamelibsPINVOKE.YuanqiPerPeople_recipe_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.YuanqiPerPeople_recipe_id_get(swigCPtr);
      return ret;
    } 
  }

  public int count {
    set {
      rogamelibsPINVOKE.YuanqiPerPeople_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.YuanqiPerPeople_count_get(swigCPtr);
      return ret;
    } 
  }

  public int level {
    set {
      rogamelibsPINVOKE.YuanqiPerPeople_level_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.YuanqiPerPeople_level_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it.
  /// </summary>
  public YuanqiPerPeople() : this(rogamelibsPINVOKE.new_YuanqiPerPeople__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native object behind other into a new owned one; a null other passes a zero
  /// pointer.
  /// </summary>
  public YuanqiPerPeople(YuanqiPerPeople other) : this(rogamelibsPINVOKE.new_YuanqiPerPeople__SWIG_1(YuanqiPerPeople.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
