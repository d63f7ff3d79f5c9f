/*
 * Wraps a native AI node object whose arguments hold a stored entity vector, two float distances
 * and an int setting, all reached through P/Invoke calls. The wrapper keeps its own pointer, while
 * the AINodeAction base keeps the upcast pointer. Node calls such as Update, SetNodeArgs, CopyFrom
 * and Clone forward these pointers to native functions and return their results unchanged.
 * Ownership decides who deletes native memory. Dispose and the finalizer free the object only when
 * owned, and ReturnPool does the same before parking the wrapper in a static queue for
 * GetFromPool. NodeArgs wraps the separate native argument record, and the static text properties
 * fetch strings from native code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class AINewGroupFilterDistance : AINodeAction {
  /// <summary>
  /// Derived-type pointer used by every native call in this class; the base class's copy is the
  /// upcast form and is updated separately.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// Frees the native object only when this wrapper owns it, dropping ownership first so Dispose on
  /// the same wrapper will not free it twice. The wrapper is queued whatever its handle was.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFilterDistance(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// A reused wrapper takes the given handle and ownership flag, and the base class gets the upcast
  /// of the new handle.
  /// </summary>
  public static AINewGroupFilterDistance GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Queue order is first in, first out; an empty queue falls through to the constructor, which
    // builds a fresh wrapper and performs the upcast itself.
    if(objPool.Count > 0) {
      AINewGroupFilterDistance obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFilterDistance_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else return  new AINewGroupFilterDistance(swigCPtr.Handle, cMemoryOwn);
  }
  
  /// <summary>
  /// Disposes every parked wrapper until the queue is empty, which also runs base.Dispose and
  /// suppresses finalization for each.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Two pointers come from one: the upcast result goes to the base with the ownership flag, and
  /// the raw pointer stays here.
  /// </summary>
  public AINewGroupFilterDistance(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFilterDistance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Creates a T over the same native pointer via a public (IntPtr, bool) constructor of T, which
  /// must exist or Activator throws; cMemoryOwn passes ownership to the new wrapper.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr thisHandle = getCPtr(this).Handle;
    T copyObject = (T)Activator.CreateInstance(typeof(T), thisHandle, cMemoryOwn);
    return copyObject;
  }

  /// <summary>
  /// Null maps to a zero handle, so a null argument reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(AINewGroupFilterDistance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewGroupFilterDistance() {
    Dispose();
  }

  /// <summary>
  /// Under the lock, ownership is cleared before the native delete, so a second call or the
  /// finalizer cannot delete again; the base part is disposed at the end.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFilterDistance(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A separate native argument record with its own ownership flag; every property reads or writes
  /// the native field directly.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// The ownership flag is stored before the handle, so Dispose deletes the record only when
    /// cMemoryOwn was true.
    /// </summary>
    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      System.IntPtr thisHandle = getCPtr(this).Handle;
      T copyObject = (T)Activator.CreateInstance(typeof(T), thisHandle, cMemoryOwn);
      return copyObject;
    }

    internal static HandleRef getCPtr(AINewGroupFilterDistance.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Deletes the record only when owned, clearing the flag first so a repeat call does nothing
    /// native.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AINewGroupFilterDistance_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
      GC.SuppressFinalize(this);
      }
    }

    public LongVector store_entitys_NONEDEFAULT { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_store_entitys_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_store_entitys_NONEDEFAULT_get(swigCPtr);
        // The returned vector wrapper does not own the vector, so disposing it leaves the record
        // unchanged; a zero pointer yields null.
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// The value passes to native code unchanged; no range or order check against far_distance
    /// happens on this side.
    /// </summary>
    public float short_distance { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_short_distance_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_short_distance_get(swigCPtr);
        return ret;
      } 
    }

    public float far_distance { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_far_distance_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_far_distance_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Stored as a plain int in the native record; this side gives its values no meaning.
    /// </summary>
    public int enemy_friend { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_enemy_friend_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_enemy_friend_get(swigCPtr);
        return ret;
      } 
    }

    public string store_entitys_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_store_entitys_NAME_set(swigCPtr, value);
        // A native error is recorded as pending during the call and rethrown here as a managed
        // exception.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_store_entitys_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string short_distance_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_short_distance_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_short_distance_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string far_distance_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_far_distance_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_far_distance_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string enemy_friend_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_enemy_friend_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterDistance_NodeArgs_enemy_friend_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native record and takes ownership of it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFilterDistance_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// Read from native code on every access; nothing is cached here.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterDistance_node_comment__get();
      return ret;
    } 
  }

  public static string store_entitys_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterDistance_store_entitys_comment__get();
      return ret;
    } 
  }

  public static string short_distance_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterDistance_short_distance_comment__get();
      return ret;
    } 
  }

  public static string far_distance_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterDistance_far_distance_comment__get();
      return ret;
    } 
  }

  public static string enemy_friend_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterDistance_enemy_friend_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native node and owns it, so Dispose deletes it.
  /// </summary>
  public AINewGroupFilterDistance() : this(rogamelibsPINVOKE.new_AINewGroupFilterDistance(), true) {
  }

  /// <summary>
  /// The unit is passed by its native pointer, and a null unit becomes a zero handle; the native
  /// result is returned unchanged.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterDistance_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterDistance_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFilterDistance.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFilterDistance_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFilterDistance.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterDistance_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterDistance_Clone(swigCPtr);
    // The cloned object is wrapped as a plain AINodeBase without ownership, so this wrapper never
    // deletes it; a zero pointer returns null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
        
    return ret;
        
  }

    /// <summary>
    /// One queue shared by all instances; the wrappers in it have already released their native
    /// pointers through ReturnPool.
    /// </summary>
    private static readonly Queue<AINewGroupFilterDistance> objPool = new Queue<AINewGroupFilterDistance>();
}

}
