/*
 * Wraps a native filter-vector AI action node and its argument block in managed classes that hold
 * raw handles. AINewGroupFilterVector keeps its own handle, and its AINodeAction base holds an
 * upcast handle to the same object. Each method and property passes the handle to a
 * rogamelibsPINVOKE call and returns the result unchanged. Wrappers are recycled through a static
 * queue: ReturnPool frees an owned native object and queues the empty wrapper, and GetFromPool
 * rebinds a queued wrapper to a new pointer.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AINewGroupFilterVector : AINodeAction {
  /// <summary>
  /// Handle to the derived native object; a zero handle marks a wrapper whose object has been
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Static queue shared by every instance of this type; wrappers leave it in the order they were
  /// returned.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AINewGroupFilterVector> objPool = new System.Collections.Generic.Queue<AINewGroupFilterVector>();

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, then zeroes the handle and queues
  /// the wrapper. Unlike Dispose it takes no lock, skips base.Dispose and leaves finalization
  /// registered, and calling it twice queues the same wrapper twice.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Clearing the flag before the delete call keeps a later Dispose or ReturnPool from
        // deleting the object a second time.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFilterVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuses a pooled wrapper when one exists; the derived handle and ownership flag are rebound,
  /// and the base gets the upcast of the new handle.
  /// </summary>
  public static AINewGroupFilterVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Example: after one ReturnPool, Count is 1, so this call dequeues that wrapper and the next
    // call builds a new one.
    if (objPool.Count > 0) {
      var obj = objPool.Dequeue();
      // Only the raw pointer is taken from the argument; the new HandleRef names the pooled
      // wrapper as its owner.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFilterVector_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AINewGroupFilterVector(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// The base receives the pointer returned by the upcast call, while this class keeps the original
  /// pointer; cMemoryOwn goes to the base constructor.
  /// </summary>
  public AINewGroupFilterVector(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFilterVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return swigCPtr;
  }

  /// <summary>
  /// Builds a T through its (IntPtr, bool) constructor over the same native pointer, passing the
  /// caller's ownership flag. If T has no such constructor, Activator.CreateInstance throws.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    return (T)Activator.CreateInstance(typeof(T), new object[] { (IntPtr)getCPtr(this), cMemoryOwn });
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so it can be passed to native calls in place of an
  /// object.
  /// </summary>
  internal new static HandleRef getCPtr(AINewGroupFilterVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewGroupFilterVector() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops two Dispose calls on this instance from both passing the handle check.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFilterVector(swigCPtr);
        }
        // With the handle zeroed, later calls skip the delete, so Dispose can run more than once.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Read from the native side on each access; none of the five comment properties has a setter.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterVector_node_comment__get();
      return ret;
    } 
  }

  public static string angle_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterVector_angle_comment__get();
      return ret;
    } 
  }

  public static string vector1_type_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterVector_vector1_type_comment__get();
      return ret;
    } 
  }

  public static string vector2_type_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterVector_vector2_type_comment__get();
      return ret;
    } 
  }

  public static string store_entitys_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterVector_store_entitys_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Owns or borrows a native argument block, depending on cMemoryOwn; it has no pool and no base
  /// class of its own.
  /// </summary>
  public class NodeArgs : System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return swigCPtr;
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      return (T)Activator.CreateInstance(typeof(T), new object[] { (IntPtr)getCPtr(this), cMemoryOwn });
    }

    internal static HandleRef getCPtr(AINewGroupFilterVector.NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AINewGroupFilterVector_NodeArgs(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
      }
    }

    public float angle {
      set {
        rogamelibsPINVOKE.AINewGroupFilterVector_NodeArgs_angle_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewGroupFilterVector_NodeArgs_angle_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The enum crosses as an int, and the getter casts back without checking, so a native 7 with
    /// no matching member is still returned as (VectorForwardType)7.
    /// </summary>
    public VectorForwardType vector1_type {
      set {
        rogamelibsPINVOKE.AINewGroupFilterVector_NodeArgs_vector1_type_set(swigCPtr, (int)value);
      } 
      get {
        VectorForwardType ret = (VectorForwardType)rogamelibsPINVOKE.AINewGroupFilterVector_NodeArgs_vector1_type_get(swigCPtr);
        return ret;
      } 
    }

    public VectorForwardType vector2_type {
      set {
        rogamelibsPINVOKE.AINewGroupFilterVector_NodeArgs_vector2_type_set(swigCPtr, (int)value);
      } 
      get {
        VectorForwardType ret = (VectorForwardType)rogamelibsPINVOKE.AINewGroupFilterVector_NodeArgs_vector2_type_get(swigCPtr);
        return ret;
      } 
    }

    public StringVector store_entitys {
      set {
        rogamelibsPINVOKE.AINewGroupFilterVector_NodeArgs_store_entitys_set(swigCPtr, StringVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterVector_NodeArgs_store_entitys_get(swigCPtr);
        // Wraps the pointer from the native getter with ownership false; a zero pointer gives
        // null.
        StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Unlike the plain field properties, the _NAME accessors check for an exception left pending
    /// by the native call and throw it right after the call.
    /// </summary>
    public string angle_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFilterVector_NodeArgs_angle_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterVector_NodeArgs_angle_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_entitys_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFilterVector_NodeArgs_store_entitys_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterVector_NodeArgs_store_entitys_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates a new native argument block that this wrapper owns, so Dispose or the finalizer
    /// deletes it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFilterVector_NodeArgs(), true) {
    }
  }
  public AINewGroupFilterVector() : this(rogamelibsPINVOKE.new_AINewGroupFilterVector(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterVector_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterVector_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFilterVector.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFilterVector_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFilterVector.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterVector_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The clone is wrapped as a plain AINodeBase with ownership false; a zero pointer yields null.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterVector_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }
}

}
