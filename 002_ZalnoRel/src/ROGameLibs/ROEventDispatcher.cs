/*
 * Exposes a native event dispatcher to managed code: listeners are added and removed per event
 * type with an owner pointer and a native callback, and events are sent at once or after a delay,
 * the delayed form returning a timer handle. Each call passes the current native pointer held in
 * swigCPtr, and the calls that can raise on the native side check for a pending exception and
 * rethrow it once the call returns. ReturnPool frees an owned object and queues the wrapper,
 * GetFromPool reuses a queued one with a new pointer, and Dispose or the finalizer frees an owned
 * object. The nested SPEventDispatchEntry wraps a native entry holding a callback and an is_own
 * flag, and it has no pool.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROEventDispatcher : global::System.IDisposable {
  /// <summary>
  /// Current native dispatcher; after Dispose or ReturnPool it is replaced by NULL_HANDLEREF, so
  /// later calls no longer reach the original object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete, so the
  /// delete runs at most once per pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// call failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(ROEventDispatcher obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Each call enqueues the wrapper, even when its handle was already cleared, so calling it twice
  /// puts the same wrapper in the pool twice.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROEventDispatcher(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// The queue is first in, first out, so the earliest returned wrapper is reused first, with its
  /// pointer and ownership replaced; an empty pool builds a new wrapper. With cMemoryOwn false, the
  /// returned wrapper never deletes the native object.
  /// </summary>
  static public ROEventDispatcher GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROEventDispatcher obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new ROEventDispatcher(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  /// <summary>
  /// Empties the pool by disposing each queued wrapper in turn, which also suppresses its
  /// finalizer.
  /// </summary>
  static public void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  private static readonly Queue<ROEventDispatcher> objPool = new Queue<ROEventDispatcher>();
  

  public ROEventDispatcher(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }

   public T ConvertTo<T>(bool cMemoryOwn) {
     IntPtr cPtr = getCPtr(this).Handle;
     T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
     return obj;
   }

  /// <summary>
  /// Runs Dispose when the wrapper was never disposed; because the ownership flag is cleared before
  /// the native delete, a wrapper that was already disposed deletes nothing here.
  /// </summary>
  ~ROEventDispatcher() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two threads disposing the same wrapper from both reaching the delete;
  /// finalization is suppressed whether or not anything was freed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROEventDispatcher(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public class SPEventDispatchEntry : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal SPEventDispatchEntry(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() { return getCPtr(this); }

   public T ConvertTo<T>(bool cMemoryOwn) {
     IntPtr cPtr = getCPtr(this).Handle;
     T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
     return obj;
   }

    internal static HandleRef getCPtr(SPEventDispatchEntry obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SPEventDispatchEntry() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROEventDispatcher_SPEventDispatchEntry(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    public SPEventDispatchEntry() : this(rogamelibsPINVOKE.new_ROEventDispatcher_SPEventDispatchEntry__SWIG_0(), true) {
    }

    /// <summary>
    /// The own argument goes to the native constructor, while the wrapper itself always owns the
    /// created entry and deletes it on Dispose; a pending native exception is rethrown after
    /// construction.
    /// </summary>
    public SPEventDispatchEntry(SWIGTYPE_p_std__functionT_void_fSPTypeT_ROGameLibs__ROEvent_t_RF_t call, bool own) : this(rogamelibsPINVOKE.new_ROEventDispatcher_SPEventDispatchEntry__SWIG_1(SWIGTYPE_p_std__functionT_void_fSPTypeT_ROGameLibs__ROEvent_t_RF_t.getCPtr(call), own), true) {
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The getter returns a wrapper that does not own the native callback, so disposing it frees
    /// nothing; a zero pointer gives null.
    /// </summary>
    public SWIGTYPE_p_std__functionT_void_fSPTypeT_ROGameLibs__ROEvent_t_RF_t callback {
      set {
        rogamelibsPINVOKE.ROEventDispatcher_SPEventDispatchEntry_callback_set(swigCPtr, SWIGTYPE_p_std__functionT_void_fSPTypeT_ROGameLibs__ROEvent_t_RF_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.ROEventDispatcher_SPEventDispatchEntry_callback_get(swigCPtr);
        SWIGTYPE_p_std__functionT_void_fSPTypeT_ROGameLibs__ROEvent_t_RF_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__functionT_void_fSPTypeT_ROGameLibs__ROEvent_t_RF_t(cPtr, false);
        return ret;
      } 
    }

    public bool is_own {
      set {
        rogamelibsPINVOKE.ROEventDispatcher_SPEventDispatchEntry_is_own_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.ROEventDispatcher_SPEventDispatchEntry_is_own_get(swigCPtr);
        return ret;
      } 
    }

  }

  /// <summary>
  /// Static native value shared by all dispatchers; the getter wraps it without taking ownership,
  /// and setting null passes a zero pointer.
  /// </summary>
  public static SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t null_sptr {
    set {
      rogamelibsPINVOKE.ROEventDispatcher_null_sptr_set(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROEventDispatcher_null_sptr_get();
      SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native dispatcher that this wrapper owns and deletes on Dispose.
  /// </summary>
  public ROEventDispatcher() : this(rogamelibsPINVOKE.new_ROEventDispatcher(), true) {
  }

  public bool Init() {
    bool ret = rogamelibsPINVOKE.ROEventDispatcher_Init(swigCPtr);
    return ret;
  }

  public void UnInit() {
    rogamelibsPINVOKE.ROEventDispatcher_UnInit(swigCPtr);
  }

  public void ClearOthersEntry() {
    rogamelibsPINVOKE.ROEventDispatcher_ClearOthersEntry(swigCPtr);
  }

  /// <summary>
  /// event_type is sent as its int value, and a null obj or callback is passed as a zero pointer;
  /// this overload passes own explicitly, while the three-argument one leaves it to the native
  /// side.
  /// </summary>
  public void AddEventListener(ROEventDefine event_type, SWIGTYPE_p_void obj, SWIGTYPE_p_std__functionT_void_fSPTypeT_ROGameLibs__ROEvent_t_RF_t callback, bool own) {
    rogamelibsPINVOKE.ROEventDispatcher_AddEventListener__SWIG_0(swigCPtr, (int)event_type, SWIGTYPE_p_void.getCPtr(obj), SWIGTYPE_p_std__functionT_void_fSPTypeT_ROGameLibs__ROEvent_t_RF_t.getCPtr(callback), own);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEventListener(ROEventDefine event_type, SWIGTYPE_p_void obj, SWIGTYPE_p_std__functionT_void_fSPTypeT_ROGameLibs__ROEvent_t_RF_t callback) {
    rogamelibsPINVOKE.ROEventDispatcher_AddEventListener__SWIG_1(swigCPtr, (int)event_type, SWIGTYPE_p_void.getCPtr(obj), SWIGTYPE_p_std__functionT_void_fSPTypeT_ROGameLibs__ROEvent_t_RF_t.getCPtr(callback));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveEventListener(ROEventDefine event_type, SWIGTYPE_p_void obj, SWIGTYPE_p_std__functionT_void_fSPTypeT_ROGameLibs__ROEvent_t_RF_t callback) {
    rogamelibsPINVOKE.ROEventDispatcher_RemoveEventListener(swigCPtr, (int)event_type, SWIGTYPE_p_void.getCPtr(obj), SWIGTYPE_p_std__functionT_void_fSPTypeT_ROGameLibs__ROEvent_t_RF_t.getCPtr(callback));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DispatcherEvent(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t sp_event) {
    rogamelibsPINVOKE.ROEventDispatcher_DispatcherEvent__SWIG_0(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(sp_event));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned timer wrapper owns the native result and deletes it on Dispose; it is built
  /// before the exception check, so when that check throws, the timer is left to its finalizer.
  /// </summary>
  public SWIGTYPE_p_HTIMER DispatcherEvent(long delay, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
    SWIGTYPE_p_HTIMER ret = new SWIGTYPE_p_HTIMER(rogamelibsPINVOKE.ROEventDispatcher_DispatcherEvent__SWIG_1(swigCPtr, delay, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt)), true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the raw argument pointers and returns the native result unchanged; unlike the other
  /// calls, no pending-exception check follows this one.
  /// </summary>
  public bool OnLaterDispatcherSpEvent(SWIGTYPE_p_IArgs arg0, SWIGTYPE_p_void arg1) {
    bool ret = rogamelibsPINVOKE.ROEventDispatcher_OnLaterDispatcherSpEvent(swigCPtr, SWIGTYPE_p_IArgs.getCPtr(arg0), SWIGTYPE_p_void.getCPtr(arg1));
    return ret;
  }

}

}
