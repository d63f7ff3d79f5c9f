/*
 * Wraps a native AI action node and its argument record, so managed code can drive them through
 * rogamelibsPINVOKE calls. Each wrapper holds a HandleRef to its native object and a flag that
 * says whether disposing must delete that object. Wrappers can be recycled through a static queue:
 * ReturnPool releases the native side and queues the shell, GetFromPool rebinds a queued shell to
 * a new pointer, and ClearPool disposes whatever is left. The nested NodeArgs exposes the id,
 * distance, angle and stored-entity settings, plus their display names, as properties that read
 * and write the native fields directly.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class AINewGroupFindEntityId : AINodeAction {
  /// <summary>
  /// Holds the pointer to the derived native object; the base class receives the upcast pointer
  /// instead, so the two are kept apart.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Deletes the native object only if this wrapper owns it, clearing the flag first, then zeroes
  /// the handle and queues the shell. Neither base.Dispose nor GC.SuppressFinalize is called here.
  /// </summary>
  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFindEntityId(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// Shared by every instance and has no size limit; the shells in it have zeroed handles.
  /// </summary>
  private static readonly Queue<AINewGroupFindEntityId> objPool = new Queue<AINewGroupFindEntityId>();
  /// <summary>
  /// A reused wrapper gets its own swigCPtr and ownership reset, and the base class is pointed at
  /// the new object.
  /// </summary>
  public static AINewGroupFindEntityId GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    // With an empty queue a new wrapper is built instead. Either way only swigCPtr.Handle is used,
    // and the wrapper held inside the caller's HandleRef is ignored.
    if(objPool.Count > 0)
    {
        AINewGroupFindEntityId obj = objPool.Dequeue();
        // The HandleRef is rebuilt around obj, so the returned wrapper is the one kept alive
        // during native calls.
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFindEntityId_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }else
    {
        return new AINewGroupFindEntityId(swigCPtr.Handle, cMemoryOwn);        
    }
  }
  /// <summary>
  /// Disposing a shell queued by ReturnPool deletes nothing natively, because its handle is already
  /// zero; only the base cleanup runs.
  /// </summary>
  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
        objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The pointer goes through the upcast call before it reaches the base constructor, while this
  /// class keeps the unconverted pointer for its own calls.
  /// </summary>
  public AINewGroupFindEntityId(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFindEntityId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return swigCPtr;
  }
  /// <summary>
  /// Builds a T over the same native pointer through a constructor taking (IntPtr, bool), and
  /// Activator throws if T has none. The new wrapper's ownership comes only from cMemoryOwn.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = swigCPtr.Handle;
    return (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so null can be passed through to native calls.
  /// </summary>
  internal static HandleRef getCPtr(AINewGroupFindEntityId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewGroupFindEntityId() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so an explicit call and the finalizer cannot interleave. Because the
  /// flag is cleared and the handle zeroed, a second call skips the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFindEntityId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Read from native code on every access; the other static _comment_ strings below work the same
  /// way.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEntityId_node_comment__get();
      return ret;
    } 
  }

  public static string monster_table_id_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEntityId_monster_table_id_comment__get();
      return ret;
    } 
  }

  public static string distance_short_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEntityId_distance_short_comment__get();
      return ret;
    } 
  }

  public static string distance_long_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEntityId_distance_long_comment__get();
      return ret;
    } 
  }

  public static string angle_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEntityId_angle_comment__get();
      return ret;
    } 
  }

  public static string store_entitys_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindEntityId_store_entitys_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Has no base class and no pool. The public constructor allocates and owns a new record, while
  /// the internal one wraps an existing pointer with either ownership.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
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
      IntPtr cPtr = swigCPtr.Handle;
      return (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    }

    internal static HandleRef getCPtr(NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AINewGroupFindEntityId_NodeArgs(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Every get or set crosses into native code, and nothing is cached on the managed side.
    /// </summary>
    public  int monster_table_id {
      set {
        rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_monster_table_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_monster_table_id_get(swigCPtr);
        return ret;
      } 
    }

    public  float distance_short {
      set {
        rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_distance_short_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_distance_short_get(swigCPtr);
        return ret;
      } 
    }

    public  float distance_long {
      set {
        rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_distance_long_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_distance_long_get(swigCPtr);
        return ret;
      } 
    }

    public  float angle {
      set {
        rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_angle_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_angle_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The getter wraps the pointer with ownership false, so disposing the returned LongVector
    /// never frees the native vector; a zero pointer gives null.
    /// </summary>
    public  LongVector store_entitys_NONEDEFAULT {
      set {
        rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_store_entitys_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_store_entitys_NONEDEFAULT_get(swigCPtr);
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// A pending exception recorded by the native layer during the call is rethrown here as a
    /// managed exception; each _NAME property does the same.
    /// </summary>
    public  string monster_table_id_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_monster_table_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_monster_table_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public  string distance_short_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_distance_short_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_distance_short_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public  string distance_long_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_distance_long_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_distance_long_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public  string angle_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_angle_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_angle_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public  string store_entitys_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_store_entitys_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindEntityId_NodeArgs_store_entitys_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFindEntityId_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// Allocates a new native node and takes ownership of it.
  /// </summary>
  public AINewGroupFindEntityId() : this(rogamelibsPINVOKE.new_AINewGroupFindEntityId(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindEntityId_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// The argument record travels as an untyped pointer, so no type check happens on the managed
  /// side.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindEntityId_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Passes both objects as raw handles; the call returns nothing, so no status reaches the caller.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFindEntityId_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindEntityId_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The copy is wrapped as a plain AINodeBase with ownership false, so disposing that wrapper
  /// never deletes the native copy; a zero pointer yields null.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindEntityId_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
