/*
 * Wraps a native AI action node and its argument record so managed code can create, configure,
 * run, copy and release them through rogamelibsPINVOKE calls. Each wrapper keeps this class's
 * native pointer and hands the base class the upcast pointer. The inherited ownership flag decides
 * whether this wrapper deletes the native object. Wrappers are recycled: ReturnPool releases the
 * native side and queues the wrapper, GetFromPool rebinds a queued one or builds a new one, and
 * ClearPool disposes whatever is left. NodeArgs is a separate native record with its own pointer
 * and ownership flag, filled through its properties or by ReadArgsFromXml.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AIGetSceneVar : AINodeAction {
  /// <summary>
  /// Pointer to the native object as this class's type, kept apart from the base class's pointer,
  /// which receives the upcast result instead.
  /// </summary>
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(AIGetSceneVar obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void ReturnPool() {
    // Deletes the native object only if this wrapper owns it, and clears the flag first so a later
    // Dispose or finalizer run cannot delete it again; clearing the handle makes later calls see a
    // zero pointer.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIGetSceneVar(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued whether or not it held a pointer, and nothing checks whether it is
    // already queued, so each call adds one entry.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuses a pooled wrapper by rebinding its handle and ownership flag. The base-class pointer is
  /// rebound on this path too, through the same upcast the constructor uses.
  /// </summary>
  public static AIGetSceneVar GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Only the Handle of the passed HandleRef is used; the new HandleRef names the reused wrapper,
    // which keeps it alive during native calls. Example: with one queued wrapper, the first call
    // reuses it and the next call, finding the queue empty, constructs a new one.
    if (objPool.Count > 0) {
      AIGetSceneVar obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AIGetSceneVar_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new AIGetSceneVar(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    // Wrappers queued by ReturnPool have a zero handle, so Dispose here skips the native delete
    // and only suppresses finalization and runs the base Dispose.
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Static, so one first-in, first-out queue is shared by every AIGetSceneVar.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIGetSceneVar> objPool = new System.Collections.Generic.Queue<AIGetSceneVar>();

  /// <summary>
  /// The base constructor gets the upcast pointer with the same ownership flag, while this wrapper
  /// keeps the original pointer.
  /// </summary>
  public AIGetSceneVar(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIGetSceneVar_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  

  public HandleRef getPtr() { return getCPtr(this); }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // T needs a constructor taking (IntPtr, bool), found by reflection at run time. The new object
    // points at the same native object, so passing true also makes it responsible for deleting
    // that object.
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return obj;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~AIGetSceneVar() {
    Dispose();
  }

  public override void Dispose() {
    // This class's pointer is released and cleared before base.Dispose runs, so the base handles
    // only its own upcast pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIGetSceneVar(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Native argument record with its own pointer and ownership flag; unlike the outer class it is
  /// not pooled.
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

    internal static HandleRef getCPtr(AIGetSceneVar.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Same release steps as the outer Dispose, with no base class to chain to.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIGetSceneVar_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// String accessors check for an exception raised on the native side and rethrow it here; the
    /// int and float accessors below make no such check.
    /// </summary>
    public string key {
      set {
        rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_key_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_key_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
   
    public int int_value {
      set {
        rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_int_value_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_int_value_get(swigCPtr);
        return ret;
      } 
    }
   
    public float float_value {
      set {
        rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_float_value_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_float_value_get(swigCPtr);
        return ret;
      } 
    }
   
    public string string_value {
      set {
        rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_string_value_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_string_value_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
   
    /// <summary>
    /// The _NAME strings use their own native accessors, with the same pending-exception check as
    /// the other string fields.
    /// </summary>
    public string key_NAME {
      set {
        rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_key_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_key_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
   
    public string int_value_NAME {
      set {
        rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_int_value_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_int_value_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
   
    public string float_value_NAME {
      set {
        rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_float_value_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_float_value_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
   
    public string string_value_NAME {
      set {
        rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_string_value_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetSceneVar_NodeArgs_string_value_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Allocates a new native record and owns it, so Dispose or the finalizer deletes it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIGetSceneVar_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// Static getters read native strings on every call and do not check for a pending exception.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetSceneVar_node_comment__get();
      return ret;
    } 
  }
 
  public static string key_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetSceneVar_key_comment__get();
      return ret;
    } 
  }
 
  public static string int_value_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetSceneVar_int_value_comment__get();
      return ret;
    } 
  }
 
  public static string float_value_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetSceneVar_float_value_comment__get();
      return ret;
    } 
  }
 
  public static string string_value_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetSceneVar_string_value_comment__get();
      return ret;
    } 
  }
  
  /// <summary>
  /// Allocates a new native node that this wrapper owns.
  /// </summary>
  public AIGetSceneVar() : this(rogamelibsPINVOKE.new_AIGetSceneVar(), true) {
  }

  /// <summary>
  /// Returns the native result unchanged; the unit crosses over as a pointer.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIGetSceneVar_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// The argument is an untyped pointer, so nothing on the managed side checks what it points to.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIGetSceneVar_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// A null node is sent as a null pointer by NodeArgs.getCPtr; nothing is returned, so any result
  /// shows only in the node's fields.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIGetSceneVar.NodeArgs node) {
    rogamelibsPINVOKE.AIGetSceneVar_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIGetSceneVar.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIGetSceneVar_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIGetSceneVar_Clone(swigCPtr);
    // The clone is wrapped as AINodeBase, not as this class, and without ownership, so disposing
    // that wrapper does not delete the clone. A zero pointer comes back as null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
