/*
 * Exposes a native AI action node to C# through two pointers: this class's own handle and the
 * upcast handle given to the AINodeAction base, with every operation forwarded to
 * rogamelibsPINVOKE. Wrappers can be recycled through a static queue. ReturnPool frees an owned
 * native object and enqueues the wrapper, GetFromPool rebinds a queued wrapper to a new pointer or
 * builds a fresh one, and ClearPool disposes whatever is left. The nested NodeArgs wraps a
 * separate native argument block with float min, max and store_result fields plus name strings,
 * which ReadArgsFromXml fills from an XML element.
 */
namespace ROGameLibs { 
using System;
using System.Runtime.InteropServices;

public class AIRandomFloat : AINodeAction {
  /// <summary>
  /// Native pointer for this class. The HandleRef names the wrapper as its owner, so the wrapper
  /// stays reachable while a native call runs.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCMemOwn is cleared before the delete, so a later Dispose or finalizer run finds nothing to
  /// free. A wrapper that never owned its object is only detached and queued.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIRandomFloat(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static, so one queue serves every AIRandomFloat wrapper in the process.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIRandomFloat> objPool = new System.Collections.Generic.Queue<AIRandomFloat>();

  /// <summary>
  /// Reuses a pooled wrapper by rebinding this class's pointer and ownership flag; the base class
  /// gets the upcast of the new pointer.
  /// </summary>
  public static AIRandomFloat GetFromPool (HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIRandomFloat ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.AIRandomFloat_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    // With an empty pool a new wrapper is built. Only the raw Handle of the argument is used, so
    // the caller's HandleRef owner is not kept.
    return new AIRandomFloat(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Pooled wrappers already hold zero handles, so Dispose here deletes no native memory. It still
  /// suppresses finalization and runs base.Dispose.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base gets the upcast pointer while swigCPtr keeps the original, so base-class calls and
  /// this class's calls each use the matching native address.
  /// </summary>
  public AIRandomFloat(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIRandomFloat_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a second wrapper over the same native object by calling a public constructor of T that
  /// takes (IntPtr, bool). With true, that wrapper deletes the object on its own Dispose.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return  (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(AIRandomFloat obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null pointer rather than
    // failing on the C# side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIRandomFloat() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps Dispose and the finalizer from both deleting. Clearing swigCMemOwn first
    // makes repeat calls free nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIRandomFloat(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Wraps a separate native argument record. The public constructor creates and owns one, while
  /// the internal constructor can attach to an existing record with or without ownership.
  /// </summary>
  public class NodeArgs : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      return  (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    }

    internal static HandleRef getCPtr(NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIRandomFloat_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
      }
    }

    public float min {
      set {
        rogamelibsPINVOKE.AIRandomFloat_NodeArgs_min_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIRandomFloat_NodeArgs_min_get(swigCPtr);
        return ret;
      } 
    }

    public float max {
      set {
        rogamelibsPINVOKE.AIRandomFloat_NodeArgs_max_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIRandomFloat_NodeArgs_max_get(swigCPtr);
        return ret;
      } 
    }

    public float store_result {
      set {
        rogamelibsPINVOKE.AIRandomFloat_NodeArgs_store_result_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIRandomFloat_NodeArgs_store_result_get(swigCPtr);
        return ret;
      } 
    }

    public string min_NAME {
      set {
        rogamelibsPINVOKE.AIRandomFloat_NodeArgs_min_NAME_set(swigCPtr, value);
        // A native exception recorded during the call is rethrown here as a managed exception. The
        // getter below does the same check before returning.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIRandomFloat_NodeArgs_min_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string max_NAME {
      set {
        rogamelibsPINVOKE.AIRandomFloat_NodeArgs_max_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIRandomFloat_NodeArgs_max_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_result_NAME {
      set {
        rogamelibsPINVOKE.AIRandomFloat_NodeArgs_store_result_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIRandomFloat_NodeArgs_store_result_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Passes true for ownership, so disposing or finalizing this NodeArgs deletes the native
    /// record it created.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIRandomFloat_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// These static getters return description strings held by the native library: one for the node
  /// and one for each argument.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIRandomFloat_node_comment__get();
      return ret;
    } 
  }

  public static string min_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIRandomFloat_min_comment__get();
      return ret;
    } 
  }

  public static string max_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIRandomFloat_max_comment__get();
      return ret;
    } 
  }

  public static string store_result_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIRandomFloat_store_result_comment__get();
      return ret;
    } 
  }

  public AIRandomFloat() : this(rogamelibsPINVOKE.new_AIRandomFloat(), true) {
  }

  public override bool Update(ROObject unit) {
    // A null unit becomes a zero pointer through ROObject.getCPtr. The result comes straight from
    // the native Update.
    bool ret = rogamelibsPINVOKE.AIRandomFloat_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIRandomFloat_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
    rogamelibsPINVOKE.AIRandomFloat_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIRandomFloat_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIRandomFloat_Clone(swigCPtr);
    // The clone is wrapped as a plain AINodeBase that does not own it, so disposing the returned
    // object leaves the native copy alive. A zero result yields null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
