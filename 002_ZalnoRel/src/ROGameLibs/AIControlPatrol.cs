/*
 * Wraps a native patrol-control AI action node and a nested NodeArgs object. The outer class uses
 * the same lifetime scheme as the other node wrappers here: a native pointer plus an ownership
 * flag, deletion only by the owner, and a static queue of returned wrappers that GetFromPool
 * reuses before constructing new ones. NodeArgs has its own pointer and flag and exposes native
 * fields as properties. ReadArgsFromXml passes an XML element and a NodeArgs to the native node,
 * and SetNodeArgs passes an untyped pointer.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AIControlPatrol : AINodeAction {
  private HandleRef swigCPtr;

  /// <summary>
  /// This level keeps the raw pointer while the base gets the upcast one; both name one native
  /// object.
  /// </summary>
  public AIControlPatrol(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIControlPatrol_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The flag is cleared before the delete so a later Dispose or finalizer run skips it; the
  /// wrapper is queued whether or not it still held a pointer.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIControlPatrol(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// FIFO of returned wrappers, static and so shared by every AIControlPatrol instance.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIControlPatrol> objPool = new System.Collections.Generic.Queue<AIControlPatrol>();
  
  /// <summary>
  /// A reused wrapper gets a new pointer and flag at this level, and its base part is rebound to
  /// the same object.
  /// </summary>
  public static AIControlPatrol GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if( objPool.Count > 0)
        {
            AIControlPatrol instance = objPool.Dequeue();
            instance.swigCPtr = new HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.AIControlPatrol_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;
            return instance;
        }

        return new AIControlPatrol(swigCPtr.Handle, cMemoryOwn);  
  }
  
  /// <summary>
  /// Each queued wrapper had its handle cleared by ReturnPool, so Dispose performs no native delete
  /// at this level.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  
  public HandleRef getPtr() {
    return AIControlPatrol.getCPtr(this);
  }
  
  /// <summary>
  /// Creates a T over the same native pointer via its (IntPtr, bool) constructor; cMemoryOwn is
  /// handed to that constructor unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cptr = AIControlPatrol.getCPtr(this).Handle;
    T d = (T)Activator.CreateInstance(typeof(T), new object[] {cptr, cMemoryOwn});
    return d;
  }

  internal static HandleRef getCPtr(AIControlPatrol obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIControlPatrol() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on the wrapper; the order is this level's delete, then SuppressFinalize,
  /// then base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIControlPatrol(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Fetched from the native side on each read; there is no setter.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIControlPatrol_node_comment__get();
      return ret;
    } 
  }

  public static string entitys_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIControlPatrol_entitys_comment__get();
      return ret;
    } 
  }

  public static string start_or_not_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIControlPatrol_start_or_not_comment__get();
      return ret;
    } 
  }

  public AIControlPatrol() : this(rogamelibsPINVOKE.new_AIControlPatrol(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIControlPatrol_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIControlPatrol_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIControlPatrol.NodeArgs node) {
    rogamelibsPINVOKE.AIControlPatrol_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIControlPatrol.NodeArgs.getCPtr(node));
  }

  /// <summary>
  /// Nested wrapper for a native NodeArgs object; it derives from nothing here and tracks its own
  /// pointer and ownership flag.
  /// </summary>
  public class NodeArgs : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return NodeArgs.getCPtr(this);
    }
    
    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cptr = NodeArgs.getCPtr(this).Handle;
      T d = (T)Activator.CreateInstance(typeof(T), new object[] {cptr, cMemoryOwn});
      return d;
    }

    internal static HandleRef getCPtr(NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Same owner-only delete as the outer Dispose, but with no base part to release.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIControlPatrol_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The getter wraps the returned pointer with ownership false, or yields null for a zero
    /// pointer; the setter passes the LongVector's pointer, so a null value sends a null pointer.
    /// </summary>
    public LongVector entitys_NONEDEFAULT {
      set {
        rogamelibsPINVOKE.AIControlPatrol_NodeArgs_entitys_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIControlPatrol_NodeArgs_entitys_NONEDEFAULT_get(swigCPtr);
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    public bool start_or_not {
      set {
        rogamelibsPINVOKE.AIControlPatrol_NodeArgs_start_or_not_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AIControlPatrol_NodeArgs_start_or_not_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// After each native call a pending native error is rethrown as a managed exception, before the
    /// getter returns its value.
    /// </summary>
    public string entitys_NAME {
      set {
        rogamelibsPINVOKE.AIControlPatrol_NodeArgs_entitys_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIControlPatrol_NodeArgs_entitys_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string start_or_not_NAME {
      set {
        rogamelibsPINVOKE.AIControlPatrol_NodeArgs_start_or_not_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIControlPatrol_NodeArgs_start_or_not_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native NodeArgs and marks this wrapper as its owner.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIControlPatrol_NodeArgs(), true) {
    }

  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIControlPatrol_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The native clone is returned in a base-typed wrapper created with ownership false, or null for
  /// a zero pointer.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIControlPatrol_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
