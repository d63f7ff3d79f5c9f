namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native AI action node that works on object transforms. The pointer handling, pooling and
/// disposal match those of the other action wrappers. Each instance holds its own native pointer in
/// swigCPtr and passes the upcast pointer to AINodeAction. Pooled wrappers move through ReturnPool,
/// which releases and enqueues them, and GetFromPool, which rebinds them to a caller's handle. Node
/// calls forward swigCPtr to native functions. NodeArgs carries two object pointers, input_target
/// and store_target, plus their name strings. The object pointers are returned as non-owning
/// wrappers.
/// </summary>
public class AISetTransform : AINodeAction {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The wrapper goes back to the queue with its own handle zeroed. Ownership is set false if it
  /// was held, so the next owner starts from a clean flag.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AISetTransform(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The queue is static, so it is shared by all AISetTransform instances.
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// swigCPtr, the base handle and the ownership flag are replaced on reuse. A new wrapper is built
  /// only when the queue is empty.
  /// </summary>
  public static AISetTransform GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var ret = objPool.Dequeue();
      // The HandleRef is rebuilt with ret as its wrapper so the reused object, not the caller's,
      // keeps the pointer reachable during calls.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.AISetTransform_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    else
      return new AISetTransform(swigCPtr.Handle, cMemoryOwn);
  }
  /// <summary>
  /// Empties the queue by disposing each wrapper in turn. Wrappers handed out by GetFromPool are
  /// not tracked and are left alone.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  private static readonly System.Collections.Generic.Queue<AISetTransform> objPool = new System.Collections.Generic.Queue<AISetTransform>();

  /// <summary>
  /// Pointer conversion to the base type happens in native code before the base constructor runs.
  /// The derived pointer is stored only after that.
  /// </summary>
  public AISetTransform(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AISetTransform_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Returns a second wrapper over the same pointer. Whether it deletes the node on Dispose depends
  /// only on the cMemoryOwn passed here.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    // This allows taking ownership of the C pointer
    var ptr = getCPtr(this).Handle;
    var obj1 = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return obj1;
  }

  internal static HandleRef getCPtr(AISetTransform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AISetTransform() {
    Dispose();
  }

  /// <summary>
  /// SuppressFinalize runs even when the handle was already zero. After that, base.Dispose releases
  /// the base side.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AISetTransform(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string node_comment_ {
    
    get {
      string ret = rogamelibsPINVOKE.AISetTransform_node_comment__get();
      return ret;
    } 
  }

  public static string input_target_comment_ {
    
    get {
      string ret = rogamelibsPINVOKE.AISetTransform_input_target_comment__get();
      return ret;
    } 
  }

  public static string store_target_comment_ {
    
    get {
      string ret = rogamelibsPINVOKE.AISetTransform_store_target_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// The default constructor asks native code for a new node and takes ownership of it.
  /// </summary>
  public AISetTransform() : this(rogamelibsPINVOKE.new_AISetTransform(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AISetTransform_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// node_args goes through as an untyped native pointer. The native side decides how to read it
  /// and returns the bool result.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AISetTransform_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AISetTransform.NodeArgs node) {
    rogamelibsPINVOKE.AISetTransform_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AISetTransform.NodeArgs.getCPtr(node));
  }

  /// <summary>
  /// Copies state from another node into this one natively. A null node becomes a null pointer
  /// through AINodeBase.getCPtr.
  /// </summary>
  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AISetTransform_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AISetTransform_Clone(swigCPtr);
    // The result is not owned by the returned wrapper. Whoever keeps the clone must release it
    // some other way.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Argument struct for the transform node. Its lifetime follows swigCMemOwn, and the public
  /// constructor creates and owns a new struct.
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

    internal static HandleRef getCPtr(AISetTransform.NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AISetTransform_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The getter wraps the stored pointer with ownership false, so disposing the returned object
    /// leaves the target alive. Zero maps to null.
    /// </summary>
    public SWIGTYPE_p_ROObject input_target {
      set { 
        // Assigning null stores a null pointer, because getCPtr maps null to a zero handle. Unlike
        // the string properties, no pending-exception check follows.
        rogamelibsPINVOKE.AISetTransform_NodeArgs_input_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get { 
        IntPtr cPtr = rogamelibsPINVOKE.AISetTransform_NodeArgs_input_target_get(swigCPtr);
        SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_ROObject store_target {
      set { 
        rogamelibsPINVOKE.AISetTransform_NodeArgs_store_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get { 
        IntPtr cPtr = rogamelibsPINVOKE.AISetTransform_NodeArgs_store_target_get(swigCPtr);
        SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }

    public string input_target_NAME {
      set { 
        rogamelibsPINVOKE.AISetTransform_NodeArgs_input_target_NAME_set(swigCPtr, value);
        // A native failure is stored as a pending exception and thrown from here after the setter
        // returns.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get { 
        string ret = rogamelibsPINVOKE.AISetTransform_NodeArgs_input_target_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_target_NAME {
      set { 
        rogamelibsPINVOKE.AISetTransform_NodeArgs_store_target_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get { 
        string ret = rogamelibsPINVOKE.AISetTransform_NodeArgs_store_target_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public NodeArgs() : this(rogamelibsPINVOKE.new_AISetTransform_NodeArgs(), true) {
    }

  }

}

}
