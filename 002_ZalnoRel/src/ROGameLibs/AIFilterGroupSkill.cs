/*
 * Wraps a native AI node and its argument block so managed code can drive them through
 * rogamelibsPINVOKE calls. Each wrapper keeps a HandleRef to the native object plus an ownership
 * flag. The constructor hands the upcast pointer to the AINodeAction base, so both levels address
 * the same node. ReturnPool deletes an owned native node and parks the emptied wrapper in a static
 * queue, and GetFromPool later re-points it at a new handle. Dispose and the finalizer free an
 * owned node at most once, then clear the handle. The nested NodeArgs follows the same ownership
 * rules without pooling.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class AIFilterGroupSkill : AINodeAction {
  /// <summary>
  /// Native pointer as this derived type; zero after the native object is deleted or the wrapper is
  /// returned to the pool.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// A pooled instance is re-pointed at the new handle without calling the base constructor again,
  /// so this class's pointer, the base pointer (through the upcast) and the ownership flag are
  /// refreshed here; with an empty pool a fresh wrapper is built from the raw handle.
  /// </summary>
  public new static AIFilterGroupSkill GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIFilterGroupSkill obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AIFilterGroupSkill_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return (obj);
    } else {
      return (new AIFilterGroupSkill(swigCPtr.Handle, cMemoryOwn));
    }							
  }
  
  /// <summary>
  /// Disposes each parked wrapper. ReturnPool already zeroed their handles, so nothing is deleted
  /// at this level and only the base Dispose does work.
  /// </summary>
  public new static void ClearPool(){
    while(objPool.Count > 0) {
      AIFilterGroupSkill obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  
  /// <summary>
  /// Tying the HandleRef to this wrapper keeps the wrapper from being collected while a native call
  /// is still using the pointer.
  /// </summary>
  public AIFilterGroupSkill(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIFilterGroupSkill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Deletes the native node only when this wrapper owns it, then zeroes the handle and queues the
  /// wrapper. Nothing checks whether the wrapper is already in the queue, so return each one only
  /// once; a second return would let two GetFromPool callers share it.
  /// </summary>
  public new void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIFilterGroupSkill(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  public new global::System.Runtime.InteropServices.HandleRef getPtr() {
	return getCPtr(this);
  }

  /// <summary>
  /// Passes the same native pointer to a new T by reflection; T needs a public constructor taking
  /// an IntPtr and a bool, or Activator throws MissingMethodException. Pass false unless ownership
  /// moves, since two owning wrappers may each delete the node.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn){
      System.IntPtr cppPtr = getCPtr(this).Handle;
      T tT = ( T )System.Activator.CreateInstance( typeof( T ),new System.Object[]{cppPtr,cMemoryOwn} );
      return tT;
  }  

  /// <summary>
  /// A null wrapper maps to a zero handle, which reaches native code as a null pointer.
  /// </summary>
  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(AIFilterGroupSkill obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIFilterGroupSkill() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps concurrent calls from deleting the owned node twice. The zeroed handle turns
  /// every later call into a no-op at this level, while the base Dispose still runs each time,
  /// after this level is released.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIFilterGroupSkill(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static description strings, read from the native library on every access rather than cached.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFilterGroupSkill_node_comment__get();
      return ret;
    } 
  }

  public static string target_uuid_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFilterGroupSkill_target_uuid_comment__get();
      return ret;
    } 
  }

  public static string group_id_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFilterGroupSkill_group_id_comment__get();
      return ret;
    } 
  }

  public static string store_skills_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFilterGroupSkill_store_skills_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native node and owns it, so Dispose or ReturnPool deletes it.
  /// </summary>
  public AIFilterGroupSkill() : this(rogamelibsPINVOKE.new_AIFilterGroupSkill(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIFilterGroupSkill_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIFilterGroupSkill_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIFilterGroupSkill.NodeArgs node) {
    rogamelibsPINVOKE.AIFilterGroupSkill_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIFilterGroupSkill.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIFilterGroupSkill_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The clone is wrapped as a non-owning AINodeBase, so disposing the result never deletes the
  /// native clone; a zero pointer gives null.
  /// </summary>
  public override AINodeBase Clone() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.AIFilterGroupSkill_Clone(swigCPtr);
    AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Shared by all instances; Dequeue takes from the front, so the longest-parked wrapper is reused
  /// first.
  /// </summary>
  private static readonly Queue<AIFilterGroupSkill> objPool = new Queue<AIFilterGroupSkill>();//object pool

  public class NodeArgs : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
  
    internal NodeArgs(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
  
    public global::System.Runtime.InteropServices.HandleRef getPtr() {
	  return getCPtr(this);
    }
  
    public T ConvertTo<T>(bool cMemoryOwn){
        System.IntPtr cppPtr = getCPtr(this).Handle;
        T tT = ( T )System.Activator.CreateInstance( typeof( T ),new System.Object[]{cppPtr,cMemoryOwn} );
        return tT;
    }  
	
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AIFilterGroupSkill.NodeArgs obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  
    ~NodeArgs() {
      Dispose();
    }
  
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIFilterGroupSkill_NodeArgs(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    public long target_uuid_NONEDEFAULT {
      set {
        rogamelibsPINVOKE.AIFilterGroupSkill_NodeArgs_target_uuid_NONEDEFAULT_set(swigCPtr, value);
      } 
      get {
        long ret = rogamelibsPINVOKE.AIFilterGroupSkill_NodeArgs_target_uuid_NONEDEFAULT_get(swigCPtr);
        return ret;
      } 
    }

    public int group_id {
      set {
        rogamelibsPINVOKE.AIFilterGroupSkill_NodeArgs_group_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIFilterGroupSkill_NodeArgs_group_id_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The getter's LongVector does not own its native memory, so disposing it frees nothing; a
    /// zero pointer gives null.
    /// </summary>
    public LongVector store_skills {
      set {
        rogamelibsPINVOKE.AIFilterGroupSkill_NodeArgs_store_skills_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = rogamelibsPINVOKE.AIFilterGroupSkill_NodeArgs_store_skills_get(swigCPtr);
        LongVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// NAME accessors check for an exception raised in native code during the call and rethrow it
    /// here, so a string read or write can throw.
    /// </summary>
    public string target_uuid_NAME {
      set {
        rogamelibsPINVOKE.AIFilterGroupSkill_NodeArgs_target_uuid_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFilterGroupSkill_NodeArgs_target_uuid_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string group_id_NAME {
      set {
        rogamelibsPINVOKE.AIFilterGroupSkill_NodeArgs_group_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFilterGroupSkill_NodeArgs_group_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_skills_NAME {
      set {
        rogamelibsPINVOKE.AIFilterGroupSkill_NodeArgs_store_skills_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFilterGroupSkill_NodeArgs_store_skills_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public NodeArgs() : this(rogamelibsPINVOKE.new_AIFilterGroupSkill_NodeArgs(), true) {
    }

  }

}
}
