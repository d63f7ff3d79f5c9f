/*
 * Wraps a native behavior-tree action node, and the struct holding its arguments, for managed
 * code. Each wrapper keeps a HandleRef to its native object and a flag saying whether it must
 * delete that object. ReturnPool frees the native node and parks the wrapper in a static queue.
 * GetFromPool later rebinds a parked wrapper to a new pointer instead of allocating one. Update,
 * SetNodeArgs, CopyFrom and Clone pass the handle to rogamelibsPINVOKE entry points, and NodeArgs
 * reads and writes its fields directly on the native struct.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AINewGroupFindByMonsterType : AINodeAction {
  /// <summary>
  /// Pointer to the native object as this derived type. The base class holds its own upcast handle,
  /// so both must change together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, then clears the handle and queues
  /// the wrapper. The base class handle is left alone here and is replaced by the next GetFromPool.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // The flag is cleared before the delete, so a later Dispose or ReturnPool on this wrapper
        // skips the delete.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFindByMonsterType(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// Shared by every instance. Each ReturnPool adds one entry, each reuse in GetFromPool removes
  /// one, and there is no size limit.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AINewGroupFindByMonsterType> objPool = 
      new System.Collections.Generic.Queue<AINewGroupFindByMonsterType>();
    
  public static AINewGroupFindByMonsterType GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) 
  {
    // With an empty queue a new wrapper is built through the constructor, which performs the same
    // upcast.
    if (objPool.Count > 0) {
      var result = objPool.Dequeue();
      // This field is rebound, and the base class gets the upcast of the new handle, so calls
      // routed through the base type reach the new native object.
      result.swigCPtr = new HandleRef(result, swigCPtr.Handle);
      result.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFindByMonsterType_SWIGUpcast(swigCPtr.Handle));
      // Ownership comes from the caller: with false, this wrapper never deletes the new native
      // object on Dispose or ReturnPool.
      result.swigCMemOwn = cMemoryOwn;
      return result;
    }
    else
      return new AINewGroupFindByMonsterType(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposes each queued wrapper. Their own handles are already zero from ReturnPool, so this
  /// mostly runs base.Dispose and removes them from finalization.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base class gets the pointer converted by the native upcast function, while this class
  /// keeps the original pointer. Both levels get the same ownership flag.
  /// </summary>
  public AINewGroupFindByMonsterType(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFindByMonsterType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
      return getCPtr(this);
  }

  /// <summary>
  /// Builds a T around the same native pointer through a public (IntPtr, bool) constructor;
  /// Activator throws if T has none. cMemoryOwn decides whether the new wrapper also deletes the
  /// shared object when disposed.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr p = getCPtr(this).Handle;
      T obj = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return obj;
  }
  
  internal static HandleRef getCPtr(AINewGroupFindByMonsterType obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // managed exception being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewGroupFindByMonsterType() {
    // Reached only if Dispose never ran, because Dispose suppresses finalization.
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps the finalizer and an explicit Dispose from releasing the
    // handle at the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFindByMonsterType(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // Lets the base class release its own upcast handle once this level is done.
      base.Dispose();
    }
  }

  public static string node_comment_ {
    get {
      // Read from native code on every access; nothing is cached on the managed side.
      string ret = rogamelibsPINVOKE.AINewGroupFindByMonsterType_node_comment__get();
      return ret;
    } 
  }

  public static string unit_type_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByMonsterType_unit_type_comment__get();
      return ret;
    } 
  }

  public static string store_uuids_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByMonsterType_store_uuids_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native node and owns it, so Dispose or ReturnPool deletes it.
  /// </summary>
  public AINewGroupFindByMonsterType() : this(rogamelibsPINVOKE.new_AINewGroupFindByMonsterType(), true) {
  }

  public override bool Update(ROObject unit) {
    // A null unit reaches native code as a zero pointer via ROObject.getCPtr.
    bool ret = rogamelibsPINVOKE.AINewGroupFindByMonsterType_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindByMonsterType_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFindByMonsterType.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFindByMonsterType_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFindByMonsterType.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindByMonsterType_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindByMonsterType_Clone(swigCPtr);
    // The clone is wrapped as a plain AINodeBase with ownership false, so no wrapper here deletes
    // it; a zero pointer yields null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  public void QueryUnitTypeAttribute(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFindByMonsterType.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFindByMonsterType_QueryUnitTypeAttribute(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFindByMonsterType.NodeArgs.getCPtr(node));
  }

  /// <summary>
  /// Has the same ownership scheme as the outer class, but no pool and no base class.
  /// </summary>
  public class NodeArgs : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr()
    {
        return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr p = getCPtr(this).Handle;
        T obj = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
        return obj;
    }
    
    internal static HandleRef getCPtr(AINewGroupFindByMonsterType.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // A second Dispose finds a zero handle and only suppresses finalization again.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AINewGroupFindByMonsterType_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    public MonsterUnitLevel unit_type {
      set {
        rogamelibsPINVOKE.AINewGroupFindByMonsterType_NodeArgs_unit_type_set(swigCPtr, (int)value);
      } 
      get {
        // The native field is an int that is cast to MonsterUnitLevel unchecked. An int outside
        // the enum therefore comes back as an unnamed value.
        MonsterUnitLevel ret = (MonsterUnitLevel)rogamelibsPINVOKE.AINewGroupFindByMonsterType_NodeArgs_unit_type_get(swigCPtr);
        return ret;
      } 
    }

    public LongVector store_uuids {
      set {
        rogamelibsPINVOKE.AINewGroupFindByMonsterType_NodeArgs_store_uuids_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindByMonsterType_NodeArgs_store_uuids_get(swigCPtr);
        // Returns a view with ownership false over native memory, so disposing the returned vector
        // never frees it.
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    public string unit_type_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindByMonsterType_NodeArgs_unit_type_NAME_set(swigCPtr, value);
        // Errors raised in native code are stored as pending and rethrown here as a managed
        // exception once the call returns.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindByMonsterType_NodeArgs_unit_type_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public string store_uuids_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindByMonsterType_NodeArgs_store_uuids_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindByMonsterType_NodeArgs_store_uuids_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a native argument struct and owns it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFindByMonsterType_NodeArgs(), true) {
    }

  }

}

}
