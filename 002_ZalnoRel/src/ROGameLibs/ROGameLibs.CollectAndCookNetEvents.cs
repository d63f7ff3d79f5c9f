/*
 * Wraps seven native event records as managed classes whose properties read and write fields of
 * the native object through rogamelibsPINVOKE calls. Each class keeps its own HandleRef to the
 * native object and hands the pointer from its matching upcast call to the base class, so the base
 * reaches the same object through its own handle. Instances are recycled through a static queue
 * per class: ReturnPool releases the native object when this wrapper owns it and enqueues the
 * empty shell, GetFromPool rebinds a queued shell to a new pointer or builds a fresh wrapper, and
 * ClearPool disposes whatever is still queued. Dispose, the finalizer and ReturnPool follow one
 * rule: the native delete runs only while the handle is nonzero and the ownership flag is set, and
 * the flag is cleared before the delete.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from RONetEvent, whose own pointer comes from the upcast call in the constructor and is
/// reset through SetBaseHandle in GetFromPool.
/// </summary>
public class RONetEventCollectAward : RONetEvent {
  /// <summary>
  /// Pointer to this class's native object; a zero Handle marks a wrapper whose object was released
  /// or detached, and Dispose and ReturnPool test for it before deleting anything.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// For null it returns a zero HandleRef, so a null wrapper reaches native calls as a null pointer
  /// instead of throwing here; `new` hides the base class's method of the same name.
  /// </summary>
  internal new static HandleRef getCPtr(RONetEventCollectAward obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owned native object is still freed when the wrapper
  /// is never disposed explicitly.
  /// </summary>
  ~RONetEventCollectAward() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance stops the finalizer and an explicit call from releasing at the same
    // time. Clearing swigCMemOwn before the delete means any later call sees false and skips
    // deletion; a wrapper built with cMemoryOwn false only drops its pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventCollectAward(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // After an explicit Dispose the finalizer would call Dispose again, so finalization is
      // suppressed here; base.Dispose then runs last, once this class's pointer is already
      // cleared.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Runs the same release steps as Dispose, but without the lock, SuppressFinalize or
  /// base.Dispose, so the base keeps its old handle until GetFromPool resets it. Example: a wrapper
  /// made with cMemoryOwn true deletes its native object here, while one made with false leaves the
  /// object alone and only forgets the pointer.
  /// </summary>
  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventCollectAward(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The shell is enqueued whether or not it held a pointer.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Only the Handle of the passed HandleRef is used, and its wrapper object is ignored. The queue
  /// is first in, first out, so the shell returned earliest is reused first; with an empty queue a
  /// new wrapper is built from the same handle and flag.
  /// </summary>
  public static RONetEventCollectAward GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      RONetEventCollectAward temp = objPool.Dequeue();
      // The caller's handle is stored in a new HandleRef, so its wrapper object is this instance.
      // This class's pointer and flag are reassigned here, and the base pointer is set to the
      // upcast of the new one.
      temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.SetBaseHandle(rogamelibsPINVOKE.RONetEventCollectAward_SWIGUpcast(swigCPtr.Handle));
      // Ownership comes from the caller. ReturnPool had left the shell's flag false.
      temp.swigCMemOwn = cMemoryOwn;
      return temp;
    }

    return new RONetEventCollectAward(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Dequeues until the queue is empty and disposes each shell. Their pointers were already cleared
  /// by ReturnPool, so no native delete runs here, but each one gets SuppressFinalize and
  /// base.Dispose.
  /// </summary>
  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      RONetEventCollectAward temp = objPool.Dequeue();
      temp.Dispose();
    }
  }
  /// <summary>
  /// One queue per event class, shared by all instances of that class and independent of the other
  /// classes' queues.
  /// </summary>
  private static readonly Queue<RONetEventCollectAward> objPool = new Queue<RONetEventCollectAward>();

  /// <summary>
  /// The base constructor receives the upcast pointer and the ownership flag before this class
  /// stores its own handle, which wraps this instance so it stays reachable during native calls.
  /// </summary>
  public RONetEventCollectAward(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventCollectAward_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the same HandleRef as getCPtr, which has a zero handle after Dispose or ReturnPool.
  /// </summary>
  public HandleRef getPtr()
  {
    return getCPtr(this);
  }
  /// <summary>
  /// Creates a T through Activator.CreateInstance with an (IntPtr, bool) argument pair, so T needs
  /// a public constructor taking those two, or CreateInstance throws. The new wrapper addresses the
  /// same native object as this one, and cMemoryOwn decides whether it deletes that object when
  /// released.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr swigCPtrT = getCPtr(this).Handle;
    T res = (T)Activator.CreateInstance(typeof(T), swigCPtrT, cMemoryOwn);
    return res;
  }

  /// <summary>
  /// Allocates a new native object and marks it owned, so Dispose or ReturnPool deletes it.
  /// </summary>
  public RONetEventCollectAward() : this(rogamelibsPINVOKE.new_RONetEventCollectAward(), true) {
  }
  #region String Param Property Replace
  #endregion String Param Property Replace

  /// <summary>
  /// Value properties call the native setter or getter on every access; nothing is cached in the
  /// wrapper.
  /// </summary>
  public int collection_id_ {
    set {
      rogamelibsPINVOKE.RONetEventCollectAward_collection_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventCollectAward_collection_id__get(swigCPtr);
            return ret;
    } 
  }
  public UInt64 collection_uid_ {
    set {
      rogamelibsPINVOKE.RONetEventCollectAward_collection_uid__set(swigCPtr, value);
    } 
    get {
      UInt64 ret = rogamelibsPINVOKE.RONetEventCollectAward_collection_uid__get(swigCPtr);
            return ret;
    } 
  }
  /// <summary>
  /// The setter passes value's native pointer, and null becomes a zero pointer through getCPtr; a
  /// pending exception recorded during the native call is rethrown as a managed one.
  /// </summary>
  public SWIGTYPE_p_time_t collect_time_ {
    set {
      rogamelibsPINVOKE.RONetEventCollectAward_collect_time__set(swigCPtr, SWIGTYPE_p_time_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    // Each get wraps the returned pointer in a new SWIGTYPE_p_time_t marked as owner, so every
    // read yields a separate wrapper that holds ownership of its pointer.
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventCollectAward_collect_time__get(swigCPtr);
      SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(cPtr, true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public bool is_need_delete_ {
    set {
      rogamelibsPINVOKE.RONetEventCollectAward_is_need_delete__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventCollectAward_is_need_delete__get(swigCPtr);
            return ret;
    } 
  }
  /// <summary>
  /// Same pattern as collect_time_: the pointer is passed on set, a new owning wrapper is made on
  /// each get, and a pending exception is rethrown after either call.
  /// </summary>
  public SWIGTYPE_p_LifeSkillT collect_type_ {
    set {
      rogamelibsPINVOKE.RONetEventCollectAward_collect_type__set(swigCPtr, SWIGTYPE_p_LifeSkillT.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventCollectAward_collect_type__get(swigCPtr);
      SWIGTYPE_p_LifeSkillT ret = new SWIGTYPE_p_LifeSkillT(cPtr, true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public int skill_id_or_element_id_ {
    set {
      rogamelibsPINVOKE.RONetEventCollectAward_skill_id_or_element_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventCollectAward_skill_id_or_element_id__get(swigCPtr);
            return ret;
    } 
  }
}

/// <summary>
/// Unlike the other classes here, it derives from RONetEventBroadcast, so its upcast pointer goes
/// to that class's constructor.
/// </summary>
public class RONetEventCollectionStateChange : RONetEventBroadcast {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(RONetEventCollectionStateChange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventCollectionStateChange() {
    Dispose();
  }

  public override void Dispose() {
    // Releases in the same order as RONetEventCollectAward.Dispose: lock, delete only when owned,
    // clear the pointer, suppress finalization, then base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventCollectionStateChange(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Deletes only when owned and never touches the base handle; the shell stays queued until
  /// GetFromPool rebinds it.
  /// </summary>
  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventCollectionStateChange(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled instance is reused as is. Its pointer, base pointer and ownership flag are replaced.
  /// </summary>
  public static RONetEventCollectionStateChange GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      RONetEventCollectionStateChange temp = objPool.Dequeue();
      temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.SetBaseHandle(rogamelibsPINVOKE.RONetEventCollectionStateChange_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
      return temp;
    }

    return new RONetEventCollectionStateChange(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposes every queued shell, leaving the queue empty; no native delete runs because each
  /// pointer was cleared on return.
  /// </summary>
  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      RONetEventCollectionStateChange temp = objPool.Dequeue();
      temp.Dispose();
    }
  }
  private static readonly Queue<RONetEventCollectionStateChange> objPool = new Queue<RONetEventCollectionStateChange>();

  /// <summary>
  /// The upcast pointer and flag go to the RONetEventBroadcast constructor first, then this class
  /// stores its own handle.
  /// </summary>
  public RONetEventCollectionStateChange(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventCollectionStateChange_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
    return getCPtr(this);
  }
  /// <summary>
  /// T must have a public (IntPtr, bool) constructor; the result shares this wrapper's native
  /// object.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr swigCPtrT = getCPtr(this).Handle;
    T res = (T)Activator.CreateInstance(typeof(T), swigCPtrT, cMemoryOwn);
    return res;
  }

  public RONetEventCollectionStateChange() : this(rogamelibsPINVOKE.new_RONetEventCollectionStateChange(), true) {
  }
  #region String Param Property Replace
  #endregion String Param Property Replace

  /// <summary>
  /// Read and written straight through to the native field on every access.
  /// </summary>
  public int state {
    set {
      rogamelibsPINVOKE.RONetEventCollectionStateChange_state_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventCollectionStateChange_state_get(swigCPtr);
            return ret;
    } 
  }
  /// <summary>
  /// A 64-bit value passed through unchanged in both directions.
  /// </summary>
  public long start_time {
    set {
      rogamelibsPINVOKE.RONetEventCollectionStateChange_start_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.RONetEventCollectionStateChange_start_time_get(swigCPtr);
            return ret;
    } 
  }
}

/// <summary>
/// Derives from RONetEvent and follows the same pooling and release rules as the classes above.
/// </summary>
public class RONetEventCollectionView : RONetEvent {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(RONetEventCollectionView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventCollectionView() {
    Dispose();
  }

  /// <summary>
  /// A second call finds a zero handle and skips the delete, but still runs SuppressFinalize and
  /// base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventCollectionView(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventCollectionView(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuses a queued shell when one exists, otherwise builds a new one; either way the caller's
  /// ownership flag is applied.
  /// </summary>
  public static RONetEventCollectionView GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      RONetEventCollectionView temp = objPool.Dequeue();
      temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.SetBaseHandle(rogamelibsPINVOKE.RONetEventCollectionView_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
      return temp;
    }

    return new RONetEventCollectionView(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      RONetEventCollectionView temp = objPool.Dequeue();
      temp.Dispose();
    }
  }
  private static readonly Queue<RONetEventCollectionView> objPool = new Queue<RONetEventCollectionView>();

  /// <summary>
  /// Stores the handle only after the base constructor has received the upcast pointer.
  /// </summary>
  public RONetEventCollectionView(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventCollectionView_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr swigCPtrT = getCPtr(this).Handle;
    T res = (T)Activator.CreateInstance(typeof(T), swigCPtrT, cMemoryOwn);
    return res;
  }

  /// <summary>
  /// The only constructor here that takes an argument: the NetEventEnum value is cast to int and
  /// passed to the native constructor, and the new object is owned.
  /// </summary>
  public RONetEventCollectionView(NetEventEnum id) : this(rogamelibsPINVOKE.new_RONetEventCollectionView((int)id), true) {
  }
  #region String Param Property Replace
  #endregion String Param Property Replace

  /// <summary>
  /// Both properties are unsigned 64-bit values read and written straight through to the native
  /// object.
  /// </summary>
  public ulong me_ {
    set {
      rogamelibsPINVOKE.RONetEventCollectionView_me__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventCollectionView_me__get(swigCPtr);
            return ret;
    } 
  }
  public ulong other_ {
    set {
      rogamelibsPINVOKE.RONetEventCollectionView_other__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventCollectionView_other__get(swigCPtr);
            return ret;
    } 
  }
}

/// <summary>
/// Same wrapper, pool and release pattern, with one integer property.
/// </summary>
public class RONetEventConsumeLifeSkillItem : RONetEvent {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(RONetEventConsumeLifeSkillItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventConsumeLifeSkillItem() {
    Dispose();
  }

  /// <summary>
  /// The lock and the ownership check guard the delete exactly as in the other Dispose methods
  /// here.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventConsumeLifeSkillItem(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventConsumeLifeSkillItem(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Rebinds a queued shell's own handle, base handle and flag, or constructs a new wrapper when
  /// the queue is empty.
  /// </summary>
  public static RONetEventConsumeLifeSkillItem GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      RONetEventConsumeLifeSkillItem temp = objPool.Dequeue();
      temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.SetBaseHandle(rogamelibsPINVOKE.RONetEventConsumeLifeSkillItem_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
      return temp;
    }

    return new RONetEventConsumeLifeSkillItem(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Empties the queue by disposing each shell in turn.
  /// </summary>
  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      RONetEventConsumeLifeSkillItem temp = objPool.Dequeue();
      temp.Dispose();
    }
  }
  private static readonly Queue<RONetEventConsumeLifeSkillItem> objPool = new Queue<RONetEventConsumeLifeSkillItem>();

  public RONetEventConsumeLifeSkillItem(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventConsumeLifeSkillItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr swigCPtrT = getCPtr(this).Handle;
    T res = (T)Activator.CreateInstance(typeof(T), swigCPtrT, cMemoryOwn);
    return res;
  }

  /// <summary>
  /// Allocates and owns a new native object.
  /// </summary>
  public RONetEventConsumeLifeSkillItem() : this(rogamelibsPINVOKE.new_RONetEventConsumeLifeSkillItem(), true) {
  }
  #region String Param Property Replace
  #endregion String Param Property Replace

  /// <summary>
  /// Every access goes to the native object; the wrapper caches nothing.
  /// </summary>
  public int collect_id_ {
    set {
      rogamelibsPINVOKE.RONetEventConsumeLifeSkillItem_collect_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventConsumeLifeSkillItem_collect_id__get(swigCPtr);
            return ret;
    } 
  }
}

/// <summary>
/// Holds a list of role ids, a guild id, several counters, a score and a time cost, all stored in
/// the native object.
/// </summary>
public class RONetEventCookDungeonFinished : RONetEvent {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(RONetEventCookDungeonFinished obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventCookDungeonFinished() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventCookDungeonFinished(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Deletes the native object only when owned, then enqueues the shell with a zero pointer.
  /// </summary>
  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventCookDungeonFinished(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// The passed HandleRef's wrapper is discarded; only its Handle is rebound to the pooled or new
  /// instance.
  /// </summary>
  public static RONetEventCookDungeonFinished GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      RONetEventCookDungeonFinished temp = objPool.Dequeue();
      temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.SetBaseHandle(rogamelibsPINVOKE.RONetEventCookDungeonFinished_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
      return temp;
    }

    return new RONetEventCookDungeonFinished(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      RONetEventCookDungeonFinished temp = objPool.Dequeue();
      temp.Dispose();
    }
  }
  private static readonly Queue<RONetEventCookDungeonFinished> objPool = new Queue<RONetEventCookDungeonFinished>();

  public RONetEventCookDungeonFinished(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventCookDungeonFinished_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr swigCPtrT = getCPtr(this).Handle;
    T res = (T)Activator.CreateInstance(typeof(T), swigCPtrT, cMemoryOwn);
    return res;
  }

  public RONetEventCookDungeonFinished() : this(rogamelibsPINVOKE.new_RONetEventCookDungeonFinished(), true) {
  }
  #region String Param Property Replace
  #endregion String Param Property Replace

  /// <summary>
  /// The setter passes the vector's pointer, and null becomes a zero pointer. The getter returns
  /// null when the native side returns zero, otherwise a new ULongVector created with ownership
  /// false, unlike the owning wrappers that time_cost returns.
  /// </summary>
  public ULongVector role_ids {
    set {
      rogamelibsPINVOKE.RONetEventCookDungeonFinished_role_ids_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventCookDungeonFinished_role_ids_get(swigCPtr);
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }
  /// <summary>
  /// A signed 64-bit value passed through unchanged.
  /// </summary>
  public long guild_id {
    set {
      rogamelibsPINVOKE.RONetEventCookDungeonFinished_guild_id_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.RONetEventCookDungeonFinished_guild_id_get(swigCPtr);
            return ret;
    } 
  }
  public int dishes_cooked {
    set {
      rogamelibsPINVOKE.RONetEventCookDungeonFinished_dishes_cooked_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventCookDungeonFinished_dishes_cooked_get(swigCPtr);
            return ret;
    } 
  }
  public int score {
    set {
      rogamelibsPINVOKE.RONetEventCookDungeonFinished_score_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventCookDungeonFinished_score_get(swigCPtr);
            return ret;
    } 
  }
  /// <summary>
  /// The setter and getter both check for a pending native exception and rethrow it; each get
  /// returns a new owning wrapper.
  /// </summary>
  public SWIGTYPE_p_time_t time_cost {
    set {
      rogamelibsPINVOKE.RONetEventCookDungeonFinished_time_cost_set(swigCPtr, SWIGTYPE_p_time_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventCookDungeonFinished_time_cost_get(swigCPtr);
      SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(cPtr, true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// The integer counters below each map to one native field, with no range checks in the wrapper.
  /// </summary>
  public int time_buff_trigger_count {
    set {
      rogamelibsPINVOKE.RONetEventCookDungeonFinished_time_buff_trigger_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventCookDungeonFinished_time_buff_trigger_count_get(swigCPtr);
            return ret;
    } 
  }
  public int immeadiate_count {
    set {
      rogamelibsPINVOKE.RONetEventCookDungeonFinished_immeadiate_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventCookDungeonFinished_immeadiate_count_get(swigCPtr);
            return ret;
    } 
  }
  public int urgent_menu_trigger_count {
    set {
      rogamelibsPINVOKE.RONetEventCookDungeonFinished_urgent_menu_trigger_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventCookDungeonFinished_urgent_menu_trigger_count_get(swigCPtr);
            return ret;
    } 
  }
  public int urgent_menu_finish_count {
    set {
      rogamelibsPINVOKE.RONetEventCookDungeonFinished_urgent_menu_finish_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventCookDungeonFinished_urgent_menu_finish_count_get(swigCPtr);
            return ret;
    } 
  }
  public int perfect_pot_count {
    set {
      rogamelibsPINVOKE.RONetEventCookDungeonFinished_perfect_pot_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventCookDungeonFinished_perfect_pot_count_get(swigCPtr);
            return ret;
    } 
  }
}

/// <summary>
/// Same pattern, with one unsigned 32-bit property.
/// </summary>
public class RONetEventCookImmediateFinish : RONetEvent {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(RONetEventCookImmediateFinish obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventCookImmediateFinish() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before the delete, so a repeated or concurrent call cannot delete twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventCookImmediateFinish(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventCookImmediateFinish(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A queued shell is rebound through its own handle, SetBaseHandle and the caller's flag, or a
  /// new wrapper is built.
  /// </summary>
  public static RONetEventCookImmediateFinish GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      RONetEventCookImmediateFinish temp = objPool.Dequeue();
      temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.SetBaseHandle(rogamelibsPINVOKE.RONetEventCookImmediateFinish_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
      return temp;
    }

    return new RONetEventCookImmediateFinish(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      RONetEventCookImmediateFinish temp = objPool.Dequeue();
      temp.Dispose();
    }
  }
  private static readonly Queue<RONetEventCookImmediateFinish> objPool = new Queue<RONetEventCookImmediateFinish>();

  /// <summary>
  /// The base constructor receives the upcast pointer before the handle is stored.
  /// </summary>
  public RONetEventCookImmediateFinish(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventCookImmediateFinish_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr swigCPtrT = getCPtr(this).Handle;
    T res = (T)Activator.CreateInstance(typeof(T), swigCPtrT, cMemoryOwn);
    return res;
  }

  /// <summary>
  /// Allocates and owns a new native object.
  /// </summary>
  public RONetEventCookImmediateFinish() : this(rogamelibsPINVOKE.new_RONetEventCookImmediateFinish(), true) {
  }
  #region String Param Property Replace
  #endregion String Param Property Replace

  /// <summary>
  /// Read and written straight through to the native field.
  /// </summary>
  public uint scene_uid {
    set {
      rogamelibsPINVOKE.RONetEventCookImmediateFinish_scene_uid_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventCookImmediateFinish_scene_uid_get(swigCPtr);
            return ret;
    } 
  }
}

/// <summary>
/// Same pattern, with one unsigned 32-bit property.
/// </summary>
public class RONetEventCookNotRequireFood : RONetEvent {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(RONetEventCookNotRequireFood obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventCookNotRequireFood() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventCookNotRequireFood(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// An unowned wrapper only forgets its pointer here; the native object is left for its owner.
  /// </summary>
  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventCookNotRequireFood(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuses the earliest returned shell, or constructs a new wrapper from the handle and flag.
  /// </summary>
  public static RONetEventCookNotRequireFood GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      RONetEventCookNotRequireFood temp = objPool.Dequeue();
      temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.SetBaseHandle(rogamelibsPINVOKE.RONetEventCookNotRequireFood_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
      return temp;
    }

    return new RONetEventCookNotRequireFood(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      RONetEventCookNotRequireFood temp = objPool.Dequeue();
      temp.Dispose();
    }
  }
  private static readonly Queue<RONetEventCookNotRequireFood> objPool = new Queue<RONetEventCookNotRequireFood>();

  /// <summary>
  /// Sets the base from the upcast pointer, then stores this class's handle.
  /// </summary>
  public RONetEventCookNotRequireFood(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventCookNotRequireFood_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr swigCPtrT = getCPtr(this).Handle;
    T res = (T)Activator.CreateInstance(typeof(T), swigCPtrT, cMemoryOwn);
    return res;
  }

  /// <summary>
  /// Allocates and owns a new native object.
  /// </summary>
  public RONetEventCookNotRequireFood() : this(rogamelibsPINVOKE.new_RONetEventCookNotRequireFood(), true) {
  }
  #region String Param Property Replace
  #endregion String Param Property Replace

  /// <summary>
  /// Every get and set reaches the native object directly.
  /// </summary>
  public uint require_food_id {
    set {
      rogamelibsPINVOKE.RONetEventCookNotRequireFood_require_food_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventCookNotRequireFood_require_food_id_get(swigCPtr);
            return ret;
    } 
  }
}
}
