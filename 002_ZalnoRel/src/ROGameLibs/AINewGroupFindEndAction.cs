/*
 * Wraps a native group-end AI action node and its argument block as managed objects backed by
 * native memory through rogamelibsPINVOKE. Creation, ownership, pooling and release work the same
 * way as for the other action wrappers. The wrapper holds the derived address and an ownership
 * flag, and the base class holds the upcast address. A static queue recycles wrappers between
 * ReturnPool and GetFromPool. NodeArgs holds the node's configuration: two integers named random
 * and maxnum, an entity vector and a uuid, each paired with a name string, and all read or written
 * directly in native memory.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class AINewGroupFindEnd : AINodeAction {
  /// <summary>
  /// Derived-class native address; it is replaced on each reuse from the pool and set to the null
  /// handle after release.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Static, so one queue serves the whole process for this node type.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AINewGroupFindEnd> objPool = new System.Collections.Generic.Queue<AINewGroupFindEnd>();

  public void ReturnPool() {
    // Deletes only an owned native object; a wrapper borrowed with cMemoryOwn false just drops its
    // address before being queued.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFindEnd(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is kept for reuse even when it never owned its native object.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Pooled instances get a new derived pointer and ownership, and the base-class pointer is
  /// rebound too.
  /// </summary>
  public static AINewGroupFindEnd GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    // Dequeued wrappers are reused in first-in, first-out order.
    if(objPool.Count > 0) {
      AINewGroupFindEnd instance = objPool.Dequeue();
      instance.swigCPtr = new HandleRef(instance, swigCPtr.Handle);
      // Rebinding the base handle as well keeps base-class calls aimed at the same native object
      // as the derived calls.
      instance.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFindEnd_SWIGUpcast(swigCPtr.Handle));
      instance.swigCMemOwn = cMemoryOwn;
      return instance;
    }
    // The constructor performs the same upcast and ownership setup as the pooled path.
    return new AINewGroupFindEnd(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    // Empties the queue completely, disposing each wrapper so its finalizer is suppressed and the
    // base class is released.
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public AINewGroupFindEnd(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFindEnd_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr t_Ptr = getCPtr(this).Handle;
    // The new wrapper shares this native address and makes no copy; with cMemoryOwn true it will
    // also delete that object when disposed.
    T t = (T)Activator.CreateInstance(typeof(T), new object[2]{ t_Ptr, cMemoryOwn});
    return t;
  }

  internal static HandleRef getCPtr(AINewGroupFindEnd obj) {
    // Maps a null wrapper to a zero handle that native functions receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewGroupFindEnd() {
    Dispose();
  }

  public override void Dispose() {
    // Holding the lock on this wrapper makes an explicit Dispose and any other caller locking the
    // same object run one at a time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFindEnd(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // The base class then releases its own upcast handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Static text read from native code on each access; no instance is needed.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEnd_node_comment__get();
      return ret;
    } 
  }

  public static string random_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEnd_random_comment__get();
      return ret;
    } 
  }

  public static string maxnum_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEnd_maxnum_comment__get();
      return ret;
    } 
  }

  public static string store_entitys_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEnd_store_entitys_comment__get();
      return ret;
    } 
  }

  public static string store_uuid_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEnd_store_uuid_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native node owned by this wrapper.
  /// </summary>
  public AINewGroupFindEnd() : this(rogamelibsPINVOKE.new_AINewGroupFindEnd(), true) {
  }

  public override bool Update(ROObject unit) {
    // Passes the unit's native address and returns the boolean reported by native code.
    bool ret = rogamelibsPINVOKE.AINewGroupFindEnd_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// The arguments go across as an untyped pointer, so this wrapper performs no type check on them.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindEnd_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFindEnd.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFindEnd_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFindEnd.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindEnd_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindEnd_Clone(swigCPtr);
    // A zero address from native code yields null; otherwise the wrapper does not own the clone.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

public class NodeArgs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The ownership flag is set before the handle, and both are fixed for this wrapper's lifetime
  /// until Dispose.
  /// </summary>
  internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr t_Ptr = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), new object[2]{ t_Ptr, cMemoryOwn});
    return t;
  }

  internal static HandleRef getCPtr(AINewGroupFindEnd.NodeArgs  obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Relies on Dispose being safe to repeat, since the handle may already be null.
  /// </summary>
  ~NodeArgs() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // After the first release the handle is null, so later calls skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFindEnd_NodeArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read and written directly in native memory; no managed copy is kept.
  /// </summary>
  public int random {
    set {
      rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_random_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_random_get(swigCPtr);
      return ret;
    } 
  }

  public int maxnum {
    set {
      rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_maxnum_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_maxnum_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a non-owning view of the native vector, or null for a zero address.
  /// </summary>
  public LongVector store_entitys_NONEDEFAULT {
    set {
      rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_store_entitys_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_store_entitys_NONEDEFAULT_get(swigCPtr);
      LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the vector, the uuid is passed by value as a 64-bit integer.
  /// </summary>
  public long store_uuid_NONEDEFAULT {
    set {
      rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_store_uuid_NONEDEFAULT_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_store_uuid_NONEDEFAULT_get(swigCPtr);
      return ret;
    } 
  }

  public string random_NAME {
    set {
      rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_random_NAME_set(swigCPtr, value);
      // A native-side error is stored as pending during the call and rethrown here once it
      // returns.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_random_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string maxnum_NAME {
    set {
      rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_maxnum_NAME_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_maxnum_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string store_entitys_NAME {
    set {
      rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_store_entitys_NAME_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_store_entitys_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string store_uuid_NAME {
    set {
      rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_store_uuid_NAME_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEnd_NodeArgs_store_uuid_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native argument block and takes ownership of it.
  /// </summary>
  public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFindEnd_NodeArgs(), true) {
  }

}

}
}
