/*
 * Wraps a native AI action node whose arguments are a stored target object and a float named
 * hp_percent, and forwards its lifecycle to rogamelibsPINVOKE. Each wrapper keeps its own native
 * pointer while the base class gets the upcast pointer, and the inherited ownership flag decides
 * who deletes the native node. Wrappers are recycled through a static queue: ReturnPool releases
 * and enqueues, GetFromPool rebinds or constructs, and ClearPool disposes the remainder. NodeArgs
 * wraps the argument record on its own, with its own ownership flag.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AIGetTargetByHP : AINodeAction {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(AIGetTargetByHP obj) {
    // Null input gives a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void ReturnPool() {
    // The native node is deleted only when owned; the flag is cleared first so no other path
    // deletes it again.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIGetTargetByHP(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Every call enqueues, even when the handle was already zero.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused wrapper gets the new handle and ownership flag, and its base pointers are pointed at
  /// the same new node.
  /// </summary>
  public static AIGetTargetByHP GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // With wrappers queued, the oldest one is reused; otherwise a new wrapper is made from the
    // handle's pointer.
    if (objPool.Count > 0) {
      AIGetTargetByHP obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AIGetTargetByHP_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new AIGetTargetByHP(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    // Queued wrappers have zero handles, so Dispose here only suppresses finalization and runs the
    // base Dispose.
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Static first-in, first-out queue shared by every AIGetTargetByHP.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIGetTargetByHP> objPool = new System.Collections.Generic.Queue<AIGetTargetByHP>();

  /// <summary>
  /// Hands the upcast pointer to the base and keeps the original pointer here.
  /// </summary>
  public AIGetTargetByHP(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIGetTargetByHP_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  

  public HandleRef getPtr() { return getCPtr(this); }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // The new T wraps the same native object; giving it ownership as well would let two wrappers
    // delete it.
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return obj;
  }

  ~AIGetTargetByHP() {
    Dispose();
  }

  /// <summary>
  /// Clears this pointer under the lock, then lets the base release its own.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIGetTargetByHP(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Native argument record with separate ownership; it is not pooled.
  /// </summary>
  public class NodeArgs : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    public HandleRef getPtr() { return getCPtr(this); }

    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return obj;
    }

    internal static HandleRef getCPtr(AIGetTargetByHP.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIGetTargetByHP_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    public SWIGTYPE_p_ROObject store_target {
      set {
        rogamelibsPINVOKE.AIGetTargetByHP_NodeArgs_store_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        // Returns a new non-owning wrapper on each read; a zero pointer gives null.
        IntPtr cPtr = rogamelibsPINVOKE.AIGetTargetByHP_NodeArgs_store_target_get(swigCPtr);
        SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }
   
    /// <summary>
    /// Float accessors do not check for a pending native exception.
    /// </summary>
    public float hp_percent {
      set {
        rogamelibsPINVOKE.AIGetTargetByHP_NodeArgs_hp_percent_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIGetTargetByHP_NodeArgs_hp_percent_get(swigCPtr);
        return ret;
      } 
    }
   
    public string store_target_NAME {
      set {
        rogamelibsPINVOKE.AIGetTargetByHP_NodeArgs_store_target_NAME_set(swigCPtr, value);
        // String accessors rethrow any exception the native call left pending.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetTargetByHP_NodeArgs_store_target_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
   
    public string hp_percent_NAME {
      set {
        rogamelibsPINVOKE.AIGetTargetByHP_NodeArgs_hp_percent_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetTargetByHP_NodeArgs_hp_percent_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// The new native record is owned and freed by Dispose or the finalizer.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIGetTargetByHP_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// Static getters cross into native code on each call.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetTargetByHP_node_comment__get();
      return ret;
    } 
  }
 
  public static string store_target_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetTargetByHP_store_target_comment__get();
      return ret;
    } 
  }
 
  public static string hp_percent_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetTargetByHP_hp_percent_comment__get();
      return ret;
    } 
  }
  
  public AIGetTargetByHP() : this(rogamelibsPINVOKE.new_AIGetTargetByHP(), true) {
  }

  public override bool Update(ROObject unit) {
    // Returns whatever the native update reports.
    bool ret = rogamelibsPINVOKE.AIGetTargetByHP_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIGetTargetByHP_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIGetTargetByHP.NodeArgs node) {
    // A null node is passed on as a null pointer.
    rogamelibsPINVOKE.AIGetTargetByHP_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIGetTargetByHP.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIGetTargetByHP_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIGetTargetByHP_Clone(swigCPtr);
    // The clone is wrapped without ownership, so this wrapper never deletes it; zero gives null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
