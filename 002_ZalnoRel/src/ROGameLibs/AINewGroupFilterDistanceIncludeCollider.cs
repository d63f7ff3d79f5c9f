/*
 * Wraps a native AI node object through P/Invoke calls. Its arguments hold a stored entity vector,
 * two float distances and an int setting. The wrapper keeps its own pointer for native calls,
 * while the AINodeAction base keeps the upcast pointer, and both must change together. Update,
 * SetNodeArgs, CopyFrom, Clone and ReadArgsFromXml forward these pointers and return the native
 * results. Native memory is freed only by an owning wrapper, either on Dispose, on finalization or
 * on ReturnPool. ReturnPool then parks the wrapper in a static queue, and GetFromPool reuses it
 * with a new pointer. NodeArgs wraps the native argument record with separate ownership.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class AINewGroupFilterDistanceIncludeCollider : AINodeAction {
  /// <summary>
  /// Pointer of this class's own type for native calls; the upcast pointer lives in the base and is
  /// refreshed alongside it in GetFromPool.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// Deletes the native object only when owned and drops ownership first, so Dispose later skips
  /// the delete. The wrapper joins the queue even if its handle was already empty.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFilterDistanceIncludeCollider(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Pooled reuse repeats the upcast the constructor performs, so the base class refers to the new
  /// object.
  /// </summary>
  public static AINewGroupFilterDistanceIncludeCollider GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Takes the longest-waiting wrapper; with no wrapper queued, a new one is constructed, and its
    // constructor performs the same upcast.
    if(objPool.Count > 0) {
      AINewGroupFilterDistanceIncludeCollider obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else return  new AINewGroupFilterDistanceIncludeCollider(swigCPtr.Handle, cMemoryOwn);
  }
  
  /// <summary>
  /// Runs Dispose on every queued wrapper until none remain, so base.Dispose runs and no finalizer
  /// fires for them.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base gets the upcast pointer plus the ownership flag, and the raw pointer is kept here for
  /// the derived-type native calls.
  /// </summary>
  public AINewGroupFilterDistanceIncludeCollider(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Wraps the same native pointer as a T through T's public (IntPtr, bool) constructor; Activator
  /// throws if no such constructor exists, and cMemoryOwn sets the new wrapper's ownership.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr thisHandle = getCPtr(this).Handle;
    T copyObject = (T)Activator.CreateInstance(typeof(T), thisHandle, cMemoryOwn);
    return copyObject;
  }

  /// <summary>
  /// Returns a zero handle for null, so native code sees a null pointer rather than a managed
  /// error.
  /// </summary>
  internal static HandleRef getCPtr(AINewGroupFilterDistanceIncludeCollider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewGroupFilterDistanceIncludeCollider() {
    Dispose();
  }

  /// <summary>
  /// The lock lets at most one caller delete the native object; clearing ownership before the
  /// delete makes a repeat call or the finalizer skip it, and base.Dispose releases the base part
  /// last.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFilterDistanceIncludeCollider(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Separate native argument record; properties read and write its fields in native memory, with
  /// no managed copy.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// The ownership flag decides whether Dispose deletes the record; the public constructor always
    /// passes true.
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

    internal static HandleRef getCPtr(AINewGroupFilterDistanceIncludeCollider.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Deletes the record only if owned, clearing ownership first so a second call makes no native
    /// delete.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AINewGroupFilterDistanceIncludeCollider_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
      GC.SuppressFinalize(this);
      }
    }

    public LongVector store_entitys_NONEDEFAULT { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_store_entitys_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_store_entitys_NONEDEFAULT_get(swigCPtr);
        // The vector is wrapped without ownership, so disposing the wrapper does not free the
        // record's vector; a zero pointer gives null.
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Written to native memory as given, with no check on this side, either of its sign or of its
    /// order relative to far_distance.
    /// </summary>
    public float short_distance { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_short_distance_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_short_distance_get(swigCPtr);
        return ret;
      } 
    }

    public float far_distance { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_far_distance_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_far_distance_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Passed through as an int; its values are interpreted only in native code.
    /// </summary>
    public int enemy_friend { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_enemy_friend_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_enemy_friend_get(swigCPtr);
        return ret;
      } 
    }

    public string store_entitys_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_store_entitys_NAME_set(swigCPtr, value);
        // Errors raised natively during the call are stored as pending and rethrown here once it
        // returns.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_store_entitys_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string short_distance_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_short_distance_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_short_distance_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string far_distance_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_far_distance_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_far_distance_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string enemy_friend_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_enemy_friend_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_NodeArgs_enemy_friend_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a fresh native record owned by this wrapper.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFilterDistanceIncludeCollider_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// Each read calls into native code; the string is not cached.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_node_comment__get();
      return ret;
    } 
  }

  public static string store_entitys_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_store_entitys_comment__get();
      return ret;
    } 
  }

  public static string short_distance_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_short_distance_comment__get();
      return ret;
    } 
  }

  public static string far_distance_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_far_distance_comment__get();
      return ret;
    } 
  }

  public static string enemy_friend_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_enemy_friend_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native node owned by this wrapper.
  /// </summary>
  public AINewGroupFilterDistanceIncludeCollider() : this(rogamelibsPINVOKE.new_AINewGroupFilterDistanceIncludeCollider(), true) {
  }

  /// <summary>
  /// The unit is passed by native pointer; a null unit becomes a zero handle.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Both the XML element and the argument record are passed by pointer; a null NodeArgs becomes a
  /// zero handle.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFilterDistanceIncludeCollider.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFilterDistanceIncludeCollider.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterDistanceIncludeCollider_Clone(swigCPtr);
    // The clone is wrapped as AINodeBase without ownership, so disposing that wrapper leaves the
    // cloned object alive; a zero pointer gives null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
        
    return ret;
        
  }

    /// <summary>
    /// Static queue shared across all instances, holding wrappers whose native pointers have
    /// already been released.
    /// </summary>
    private static readonly Queue<AINewGroupFilterDistanceIncludeCollider> objPool = new Queue<AINewGroupFilterDistanceIncludeCollider>();
}

}
