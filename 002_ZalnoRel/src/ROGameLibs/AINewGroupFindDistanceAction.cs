/*
 * Wraps a native group-distance AI action node and its argument block as managed objects that call
 * native code through rogamelibsPINVOKE. Each wrapper keeps the native address in swigCPtr along
 * with an ownership flag. Only an owning wrapper deletes the native object, which happens in
 * Dispose, in the finalizer or in ReturnPool. A static queue keeps released wrappers so that
 * GetFromPool can rebind one to a new native address instead of allocating a new wrapper. NodeArgs
 * exposes the node's settings (two float lengths, an entity vector and a name string for each).
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class AINewGroupFindDistance : AINodeAction {
  /// <summary>
  /// Address of the native derived object; the base class keeps its own upcast address, set by the
  /// constructor or by SetBaseHandle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Shared by all instances of this class: ReturnPool adds to it, and GetFromPool and ClearPool
  /// take from it.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AINewGroupFindDistance> objPool = new System.Collections.Generic.Queue<AINewGroupFindDistance>();

  public void ReturnPool() {
    // Frees the native object only if this wrapper owns it, then nulls the handle so a later
    // Dispose or finalizer run finds nothing left to delete.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFindDistance(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuses a pooled wrapper when one exists, otherwise builds a new one. The derived pointer and
  /// ownership are reset here, and the base-class pointer is set to the upcast of the new one.
  /// </summary>
  public static AINewGroupFindDistance GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    // With an empty pool this falls through to the constructor, which sets both handles the same
    // way.
    if(objPool.Count > 0) {
      AINewGroupFindDistance instance = objPool.Dequeue();
      instance.swigCPtr = new HandleRef(instance, swigCPtr.Handle);
      // The base class needs the upcast address, which may differ from the derived one, so it is
      // recomputed for each new native object.
      instance.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFindDistance_SWIGUpcast(swigCPtr.Handle));
      instance.swigCMemOwn = cMemoryOwn;
      return instance;
    }
    return new AINewGroupFindDistance(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    // Wrappers in the queue had their handles nulled by ReturnPool, so Dispose here mainly
    // suppresses finalization and runs the base Dispose.
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public AINewGroupFindDistance(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFindDistance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds T through a constructor taking (IntPtr, bool), and T must have one. Both wrappers then
  /// point at one native object, so cMemoryOwn decides whether the new wrapper will delete it as
  /// well.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr t_Ptr = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), new object[2]{ t_Ptr, cMemoryOwn});
    return t;
  }

  internal static HandleRef getCPtr(AINewGroupFindDistance obj) {
    // A null wrapper becomes a zero handle, so the native call receives a null pointer instead of
    // a managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewGroupFindDistance() {
    Dispose();
  }

  public override void Dispose() {
    // The ownership flag is cleared before the delete, so a second Dispose, or the finalizer after
    // an explicit Dispose, does not free the object again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFindDistance(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each access reads the string again from native code; nothing is cached on the managed side.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindDistance_node_comment__get();
      return ret;
    } 
  }

  public static string near_len_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindDistance_near_len_comment__get();
      return ret;
    } 
  }

  public static string far_len_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindDistance_far_len_comment__get();
      return ret;
    } 
  }

  public static string store_entitys_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindDistance_store_entitys_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native node and takes ownership of it.
  /// </summary>
  public AINewGroupFindDistance() : this(rogamelibsPINVOKE.new_AINewGroupFindDistance(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindDistance_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindDistance_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFindDistance.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFindDistance_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFindDistance.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindDistance_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindDistance_Clone(swigCPtr);
    // The returned base-class wrapper does not own the native clone, so disposing that wrapper
    // leaves the clone in place.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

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

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr t_Ptr = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), new object[2]{ t_Ptr, cMemoryOwn});
    return t;
  }

  internal static HandleRef getCPtr(AINewGroupFindDistance.NodeArgs  obj) {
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
          rogamelibsPINVOKE.delete_AINewGroupFindDistance_NodeArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public float near_len {
    set {
      rogamelibsPINVOKE.AINewGroupFindDistance_NodeArgs_near_len_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.AINewGroupFindDistance_NodeArgs_near_len_get(swigCPtr);
      return ret;
    } 
  }

  public float far_len {
    set {
      rogamelibsPINVOKE.AINewGroupFindDistance_NodeArgs_far_len_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.AINewGroupFindDistance_NodeArgs_far_len_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the native vector without ownership, so the returned LongVector never frees
  /// it; the setter hands the vector's native address to native code.
  /// </summary>
  public LongVector store_entitys_NONEDEFAULT {
    set {
      rogamelibsPINVOKE.AINewGroupFindDistance_NodeArgs_store_entitys_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindDistance_NodeArgs_store_entitys_NONEDEFAULT_get(swigCPtr);
      LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
      return ret;
    } 
  }

  public string near_len_NAME {
    set {
      rogamelibsPINVOKE.AINewGroupFindDistance_NodeArgs_near_len_NAME_set(swigCPtr, value);
      // An error raised during the native call is held as pending and is rethrown here as a
      // managed exception once the call returns.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindDistance_NodeArgs_near_len_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string far_len_NAME {
    set {
      rogamelibsPINVOKE.AINewGroupFindDistance_NodeArgs_far_len_NAME_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindDistance_NodeArgs_far_len_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string store_entitys_NAME {
    set {
      rogamelibsPINVOKE.AINewGroupFindDistance_NodeArgs_store_entitys_NAME_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindDistance_NodeArgs_store_entitys_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native argument block and takes ownership of it.
  /// </summary>
  public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFindDistance_NodeArgs(), true) {
  }

}

}
}
