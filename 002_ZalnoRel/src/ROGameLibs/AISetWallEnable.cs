namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native AI action node that turns walls on or off, keeping its pointer in swigCPtr
/// alongside the base's upcast pointer. Instances come from the constructors or from a static
/// queue, where ReturnPool releases the native node before enqueuing and GetFromPool reuses a
/// queued wrapper when one exists. Update, SetNodeArgs, CopyFrom and Clone forward to the matching
/// native functions. NodeArgs holds an integer wall id, an enable flag and a name string for each.
/// </summary>
public class AISetWallEnable : AINodeAction {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// Returning a wrapper frees its native node only if owned. The handle is zeroed in either case
  /// before queuing.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // Runs at most once per owned pointer, because swigCMemOwn is already false when the
        // delete is called.
        rogamelibsPINVOKE.delete_AISetWallEnable(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reuse resets this class's handle and ownership flag, and the base pointer is set to the upcast
  /// of the new handle.
  /// </summary>
  public static AISetWallEnable GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // When the queue is empty, a new wrapper is built from the caller's handle instead.
    if (objPool.Count > 0) {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.AISetWallEnable_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    else
      return new AISetWallEnable(swigCPtr.Handle, cMemoryOwn);
  }
  /// <summary>
  /// Draining the queue this way leaves it empty and each wrapper disposed, which also runs
  /// base.Dispose on each one.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  private static readonly System.Collections.Generic.Queue<AISetWallEnable> objPool = new System.Collections.Generic.Queue<AISetWallEnable>();

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag. This class then stores the
  /// unconverted pointer for its own calls.
  /// </summary>
  public AISetWallEnable(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AISetWallEnable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    // This allows taking ownership of the C pointer
    var ptr = getCPtr(this).Handle;
    var obj1 = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return obj1;
  }

  /// <summary>
  /// Gives native calls a zero handle for null, rather than failing on a null dereference in
  /// managed code.
  /// </summary>
  internal static HandleRef getCPtr(AISetWallEnable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls the same Dispose, so an undisposed owned node is still deleted once the
  /// wrapper is collected.
  /// </summary>
  ~AISetWallEnable() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on this serialises concurrent Dispose calls on one wrapper. Only the first call
    // finds a nonzero handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AISetWallEnable(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// These static strings are read from native code each time and are not stored.
  /// </summary>
  public static string node_comment_ {
    
    get {
      string ret = rogamelibsPINVOKE.AISetWallEnable_node_comment__get();
      return ret;
    } 
  }

  public static string wall_id_comment_ {
    
    get {
      string ret = rogamelibsPINVOKE.AISetWallEnable_wall_id_comment__get();
      return ret;
    } 
  }

  public static string wall_enable_comment_ {
    
    get {
      string ret = rogamelibsPINVOKE.AISetWallEnable_wall_enable_comment__get();
      return ret;
    } 
  }

  public AISetWallEnable() : this(rogamelibsPINVOKE.new_AISetWallEnable(), true) {
  }

  /// <summary>
  /// The unit pointer is passed with this node's handle. The returned bool is whatever native
  /// Update produces.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AISetWallEnable_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AISetWallEnable_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Fills node from the XML element in native code. Null for either argument is passed as a null
  /// pointer.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AISetWallEnable.NodeArgs node) {
    rogamelibsPINVOKE.AISetWallEnable_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AISetWallEnable.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AISetWallEnable_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AISetWallEnable_Clone(swigCPtr);
    // The returned AINodeBase does not own the clone, so its Dispose will not delete it. Null is
    // returned when native Clone gives zero.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Argument holder for the wall node, backed by a native struct. It deletes that struct on
  /// Dispose only when it owns it.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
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
      // This allows taking ownership of the C pointer
      var ptr = getCPtr(this).Handle;
      var obj1 = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
      return obj1;
    }

    internal static HandleRef getCPtr(AISetWallEnable.NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AISetWallEnable_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// wall_id and wall_enable pass values directly to native fields without checking for a pending
    /// exception. The NAME string properties do check.
    /// </summary>
    public int wall_id {
      set { 
        rogamelibsPINVOKE.AISetWallEnable_NodeArgs_wall_id_set(swigCPtr, value);
      } 
      get { 
        int ret = rogamelibsPINVOKE.AISetWallEnable_NodeArgs_wall_id_get(swigCPtr);
        return ret;
      } 
    }

    public bool wall_enable {
      set { 
        rogamelibsPINVOKE.AISetWallEnable_NodeArgs_wall_enable_set(swigCPtr, value);
      } 
      get { 
        bool ret = rogamelibsPINVOKE.AISetWallEnable_NodeArgs_wall_enable_get(swigCPtr);
        return ret;
      } 
    }

    public string wall_id_NAME {
      set { 
        rogamelibsPINVOKE.AISetWallEnable_NodeArgs_wall_id_NAME_set(swigCPtr, value);
        // A pending native exception is rethrown immediately, so a failed name write does not go
        // unnoticed.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get { 
        string ret = rogamelibsPINVOKE.AISetWallEnable_NodeArgs_wall_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string wall_enable_NAME {
      set { 
        rogamelibsPINVOKE.AISetWallEnable_NodeArgs_wall_enable_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get { 
        string ret = rogamelibsPINVOKE.AISetWallEnable_NodeArgs_wall_enable_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// A newly allocated native struct, owned by this wrapper and deleted by its Dispose.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AISetWallEnable_NodeArgs(), true) {
    }

  }

}

}
