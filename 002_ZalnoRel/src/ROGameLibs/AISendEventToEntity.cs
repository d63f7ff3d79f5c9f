/*
 * Wraps a native AI action node whose arguments name an event, an int and a float value, a single
 * target id and a vector of target groups, so managed code can build, run and free it through
 * rogamelibsPINVOKE. Each wrapper keeps a HandleRef to its native object plus an ownership flag,
 * and the native delete runs only when that flag is set. The flag is cleared and the handle zeroed
 * so that Dispose, the finalizer and ReturnPool never delete twice. A static queue recycles
 * wrappers: ReturnPool frees the native side and enqueues the wrapper, GetFromPool rebinds it to a
 * new pointer, and ClearPool disposes the rest.
 */
namespace ROGameLibs
{

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class AISendEventToEntity : AINodeAction
{
  /// <summary>
  /// Derived-type native pointer used for every call made by this class; the base class holds the
  /// upcast pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Returns a zero handle for null, so native functions get a null pointer instead of a managed
  /// exception being raised here.
  /// </summary>
  internal new static System.Runtime.InteropServices.HandleRef getCPtr(AISendEventToEntity obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// One static first-in first-out queue shared by every AISendEventToEntity wrapper, so the
  /// wrapper returned first is handed out first.
  /// </summary>
  private static readonly Queue<AISendEventToEntity> objPool = new Queue<AISendEventToEntity>();

  /// <summary>
  /// Ownership is checked before the native delete, so a wrapper that only borrowed its pointer
  /// returns to the pool without freeing anything. The zeroed handle makes a later Dispose on this
  /// wrapper a no-op at this level.
  /// </summary>
  public void ReturnPool()
  {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  rogamelibsPINVOKE.delete_AISendEventToEntity(swigCPtr);
	}
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }

      objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled wrapper is reused by overwriting its pointer, base pointer and ownership. With an
  /// empty pool a new wrapper is built with the native upcast.
  /// </summary>
  public static AISendEventToEntity GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) 
  {
      if (objPool.Count > 0)
      {
	  AISendEventToEntity t = objPool.Dequeue();
	  // Only the raw Handle of the argument is kept; the new HandleRef points at the reused
	  // wrapper instead.
	  t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
	  t.SetBaseHandle(rogamelibsPINVOKE.AISendEventToEntity_SWIGUpcast(swigCPtr.Handle));
	  // Ownership comes from the caller, not from the flag the wrapper carried before it was
	  // pooled.
	  t.swigCMemOwn = cMemoryOwn;
	  return t;
      }

      return new AISendEventToEntity (swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// ReturnPool already zeroed the handles of queued wrappers, so these Dispose calls skip the
  /// native delete here and run SuppressFinalize and the base Dispose.
  /// </summary>
  public static void ClearPool()
  {
      while (objPool.Count > 0)
      {
	  objPool.Dequeue().Dispose();
      }
  }

  /// <summary>
  /// The base constructor receives the upcast pointer and this class keeps the original; the two
  /// addresses can differ natively, so they are stored apart.
  /// </summary>
  public AISendEventToEntity (System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AISendEventToEntity_SWIGUpcast(cPtr), cMemoryOwn) {
	swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Reflection looks for a public (IntPtr, bool) constructor on T and throws if there is none. The
  /// result shares this native object, so passing true while this wrapper also owns it leads to a
  /// double delete.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = getCPtr(this).Handle;
    T ptr = (T)Activator.CreateInstance(typeof(T), new Object[] {cPtr, cMemoryOwn});
    return ptr;
  }

  /// <summary>
  /// Native argument struct with its own lifetime; its properties read and write native fields
  /// directly on every access.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public System.Runtime.InteropServices.HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
      System.IntPtr swigCPtr = getCPtr(this).Handle;
      T ptr = (T)Activator.CreateInstance(typeof(T), new Object[] {swigCPtr, cMemoryOwn});
      return ptr;
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(AISendEventToEntity.NodeArgs obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// The flag is cleared before the delete and the handle is zeroed afterwards, so a second
    /// Dispose or the finalizer does nothing more.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
	if(swigCPtr.Handle != System.IntPtr.Zero) {
	  if (swigCMemOwn) {
	    swigCMemOwn = false;
	    rogamelibsPINVOKE.delete_AISendEventToEntity_NodeArgs(swigCPtr);
	  }
	  swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	}
	global::System.GC.SuppressFinalize(this);
      }
    }

    public string event_name {
      set {
	// String marshalling errors are recorded natively and rethrown here as the pending exception;
	// the numeric properties do not check for one.
	rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_event_name_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_event_name_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    public int int_args {
      set {
	rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_int_args_set(swigCPtr, value);
      } 
      get {
	int ret = rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_int_args_get(swigCPtr);
	return ret;
      } 
    }

    public float float_args {
      set {
	rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_float_args_set(swigCPtr, value);
      } 
      get {
	float ret = rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_float_args_get(swigCPtr);
	return ret;
      } 
    }

    /// <summary>
    /// A plain 64-bit value passed to and from native code with no conversion.
    /// </summary>
    public long target_uuid_NONEDEFAULT {
      set {
	rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_target_uuid_NONEDEFAULT_set(swigCPtr, value);
      } 
      get {
	long ret = rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_target_uuid_NONEDEFAULT_get(swigCPtr);
	return ret;
      } 
    }

    public LongVector target_uuid_groups_NONEDEFAULT {
      set {
	// Passes the vector's handle; a null value becomes a null native pointer.
	rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_target_uuid_groups_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
	IntPtr cPtr = rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_target_uuid_groups_NONEDEFAULT_get(swigCPtr);
	// The returned LongVector does not own its memory, so disposing it leaves the native data
	// alone; a zero pointer gives null.
	LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
	return ret;
      } 
    }

    /// <summary>
    /// Each _NAME property uses its own native accessors, separate from those of the value field it
    /// is named after.
    /// </summary>
    public string event_name_NAME {
      set {
	rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_event_name_NAME_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_event_name_NAME_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    public string int_args_NAME {
      set {
	rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_int_args_NAME_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_int_args_NAME_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    public string float_args_NAME {
      set {
	rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_float_args_NAME_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_float_args_NAME_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    public string target_uuid_NAME {
      set {
	rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_target_uuid_NAME_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_target_uuid_NAME_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    public string target_uuid_groups_NAME {
      set {
	rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_target_uuid_groups_NAME_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEventToEntity_NodeArgs_target_uuid_groups_NAME_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    /// <summary>
    /// Allocates a fresh native struct that this wrapper owns and will delete.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AISendEventToEntity_NodeArgs(), true) {
    }

  }

  ~AISendEventToEntity() {
    Dispose();
  }

  /// <summary>
  /// The lock stops two Dispose calls from both reaching the native delete; base.Dispose then
  /// releases the base part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  rogamelibsPINVOKE.delete_AISendEventToEntity(swigCPtr);
	}
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each static comment string is fetched from native code on every read, with no
  /// pending-exception check.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEventToEntity_node_comment__get();
      return ret;
    } 
  }

  public static string event_name_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEventToEntity_event_name_comment__get();
      return ret;
    } 
  }

  public static string int_args_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEventToEntity_int_args_comment__get();
      return ret;
    } 
  }

  public static string float_args_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEventToEntity_float_args_comment__get();
      return ret;
    } 
  }

  public static string target_uuid_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEventToEntity_target_uuid_comment__get();
      return ret;
    } 
  }

  public static string target_uuid_groups_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEventToEntity_target_uuid_groups_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native node.
  /// </summary>
  public AISendEventToEntity() : this(rogamelibsPINVOKE.new_AISendEventToEntity(), true) {
  }

  /// <summary>
  /// A null unit is sent as a null native pointer; the bool result comes straight from the native
  /// Update.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AISendEventToEntity_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// Takes an untyped native pointer, so the managed side cannot check that it points to this
  /// node's NodeArgs.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AISendEventToEntity_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Neither handle is checked here; a null elem or node reaches native code as a null pointer.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AISendEventToEntity.NodeArgs node) {
    rogamelibsPINVOKE.AISendEventToEntity_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AISendEventToEntity.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AISendEventToEntity_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Wraps the clone as a non-owning AINodeBase: disposing it does not delete the clone, and it
  /// cannot be cast to AISendEventToEntity because the managed object is only the base type.
  /// </summary>
  public override AINodeBase Clone() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.AISendEventToEntity_Clone(swigCPtr);
    AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
