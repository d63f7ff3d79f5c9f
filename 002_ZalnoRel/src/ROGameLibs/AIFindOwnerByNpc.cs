/*
 * Wraps a native AI action node, and its block of parameters, so that managed code can create,
 * run, configure, clone and free them through rogamelibsPINVOKE calls. Each wrapper holds a
 * HandleRef to its native object and an ownership flag, and native memory is deleted only while
 * that flag is set. Wrappers can be recycled: ReturnPool frees the native side and queues the
 * empty shell, GetFromPool rebinds a queued shell or builds a new one, and ClearPool disposes
 * whatever is still queued. NodeArgs is a separate wrapper whose properties read and write native
 * fields on every access.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class AIFindOwnerByNpc : AINodeAction {
  /// <summary>
  /// Pointer to the full native object. The base part is given the upcast pointer, which can differ
  /// from this one, so every call made by this class uses this field.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// Deletes the native object only if this wrapper owns it, then zeroes the handle so that a later
  /// Dispose or finalizer run skips the delete. The shell is queued even when its handle was
  /// already zero.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIFindOwnerByNpc(swigCPtr);
      }
      swigCPtr = new HandleRef();
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// A pooled shell is rebound to the given handle without calling the base constructor, so the
  /// base part is pointed at the new object through the upcast here.
  /// </summary>
  public static AIFindOwnerByNpc GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // If the pool is empty, a fresh wrapper is built, and its constructor passes the upcast
    // pointer to the base constructor.
    if(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AIFindOwnerByNpc_SWIGUpcast(swigCPtr.Handle));
      // Ownership comes from the caller. With false, neither Dispose nor ReturnPool deletes the
      // native object.
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AIFindOwnerByNpc(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// The queued shells already have zero handles from ReturnPool, so disposing them deletes nothing
  /// at this level. It only suppresses finalization and runs the base Dispose.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base part receives the pointer converted to the native base type, while swigCPtr keeps the
  /// original. HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a
  /// native call is running.
  /// </summary>
  public AIFindOwnerByNpc(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIFindOwnerByNpc_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Uses reflection to build a second wrapper of type T over the same native pointer. T needs a
  /// public (IntPtr, bool) constructor, or Activator throws MissingMethodException. Passing true
  /// gives the new wrapper ownership of the object that this wrapper also points at.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return obj;
  }

  internal static HandleRef getCPtr(AIFindOwnerByNpc obj) {
    // A null wrapper maps to a zero pointer, so the native call receives a null object instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~AIFindOwnerByNpc() {
    Dispose();
  }

  public override void Dispose() {
    // The ownership flag is cleared before the delete and the handle is zeroed after it. A second
    // call, from the finalizer or from another thread, therefore finds nothing left to free.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIFindOwnerByNpc(swigCPtr);
        }
        swigCPtr = new HandleRef();
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Read-only. Each read fetches the string again from the native side.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindOwnerByNpc_node_comment__get();
      return ret;
    } 
  }

  public static string radius_of_center_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindOwnerByNpc_radius_of_center_comment__get();
      return ret;
    } 
  }

  public static string store_escort_roles_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindOwnerByNpc_store_escort_roles_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native node and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public AIFindOwnerByNpc() : this(rogamelibsPINVOKE.new_AIFindOwnerByNpc(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIFindOwnerByNpc_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIFindOwnerByNpc_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIFindOwnerByNpc.NodeArgs node) {
    rogamelibsPINVOKE.AIFindOwnerByNpc_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIFindOwnerByNpc.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIFindOwnerByNpc_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The copy comes back typed as AINodeBase, not as this class, and its wrapper gets false as the
  /// ownership flag. A zero pointer gives null.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIFindOwnerByNpc_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A single queue is shared by every instance of this class, and shells come out in the order
  /// they went in.
  /// </summary>
  private static readonly Queue<AIFindOwnerByNpc> objPool = new Queue<AIFindOwnerByNpc>();
  /// <summary>
  /// Unlike the outer class, this wrapper declares its own ownership flag and has no pool.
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
      T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return obj;
    }

    internal static HandleRef getCPtr(AIFindOwnerByNpc.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Follows the same release steps as the outer Dispose, but has no base class to chain to.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIFindOwnerByNpc_NodeArgs(swigCPtr);
          }
          swigCPtr = new HandleRef();
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Both accessors go straight to the native field, and nothing is cached here.
    /// </summary>
    public float radius_of_center {
      set {
        rogamelibsPINVOKE.AIFindOwnerByNpc_NodeArgs_radius_of_center_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIFindOwnerByNpc_NodeArgs_radius_of_center_get(swigCPtr);
        return ret;
      } 
    }

    public LongVector store_escort_roles {
      set {
        rogamelibsPINVOKE.AIFindOwnerByNpc_NodeArgs_store_escort_roles_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIFindOwnerByNpc_NodeArgs_store_escort_roles_get(swigCPtr);
        // Each read makes a new LongVector wrapper with false as its ownership flag, or returns
        // null for a zero pointer.
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    public string radius_of_center_NAME {
      set {
        rogamelibsPINVOKE.AIFindOwnerByNpc_NodeArgs_radius_of_center_NAME_set(swigCPtr, value);
        // Any error recorded by the native side during the call is rethrown here as a managed
        // exception.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFindOwnerByNpc_NodeArgs_radius_of_center_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_escort_roles_NAME {
      set {
        rogamelibsPINVOKE.AIFindOwnerByNpc_NodeArgs_store_escort_roles_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFindOwnerByNpc_NodeArgs_store_escort_roles_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public NodeArgs() : this(rogamelibsPINVOKE.new_AIFindOwnerByNpc_NodeArgs(), true) {
    }

  }

}

}
