/*
 * Binds a native find-by-entity-type AI action node and its argument block to managed classes.
 * Each call hands the stored raw handle to rogamelibsPINVOKE and passes the native return straight
 * back, while the AINodeAction base holds an upcast handle to the same object. Instances go
 * through a static queue: ReturnPool deletes an owned native object and enqueues the emptied
 * wrapper, GetFromPool rebinds it, and ClearPool disposes whatever is left. NodeArgs carries an
 * entity type, two distances, an angle and an entity list, each with a name string.
 * ReadArgsFromXml and QueryEntityTypeAttribute both take an XML element together with such a
 * NodeArgs.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AINewGroupFindByEntityType : AINodeAction {
  /// <summary>
  /// Pointer to the derived native object, kept apart from the upcast pointer the base holds; zero
  /// after release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Static queue of released wrappers for this type only, reused first in, first out.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AINewGroupFindByEntityType> objPool = new System.Collections.Generic.Queue<AINewGroupFindByEntityType>();

  /// <summary>
  /// Frees the native object only if owned and only if the handle is not already zero; the wrapper
  /// is enqueued either way, without a lock or base.Dispose.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFindByEntityType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reused wrappers get a new derived handle and ownership flag, and the base part is pointed at
  /// the new object.
  /// </summary>
  public static AINewGroupFindByEntityType GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Example: with two wrappers queued, this call takes the one returned first and leaves Count
    // at 1.
    if (objPool.Count > 0) {
      var obj = objPool.Dequeue();
      // The ownership flag is set after both handles, so the reused wrapper ends up owning exactly
      // as cMemoryOwn says.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFindByEntityType_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AINewGroupFindByEntityType(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Each dequeued wrapper is disposed; a zero handle just skips the native delete.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// The upcast pointer goes to the base and the original pointer stays here, so native calls on
  /// this class use the derived pointer.
  /// </summary>
  public AINewGroupFindByEntityType(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFindByEntityType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return swigCPtr;
  }

  /// <summary>
  /// Creates a T over this same pointer via its (IntPtr, bool) constructor; a T lacking one makes
  /// Activator.CreateInstance throw.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    return (T)Activator.CreateInstance(typeof(T), new object[] { (IntPtr)getCPtr(this), cMemoryOwn });
  }

  /// <summary>
  /// Hides the base getCPtr and returns the derived handle; null yields a zero handle.
  /// </summary>
  internal new static HandleRef getCPtr(AINewGroupFindByEntityType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose has not already suppressed finalization.
  /// </summary>
  ~AINewGroupFindByEntityType() {
    Dispose();
  }

  /// <summary>
  /// Under a lock, deletes an owned object once and zeroes the handle so repeat calls skip it, then
  /// suppresses finalization and disposes the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFindByEntityType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each of the six comment properties is static, getter-only, and re-read from the native side on
  /// every access.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_node_comment__get();
      return ret;
    } 
  }

  public static string entity_type_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_entity_type_comment__get();
      return ret;
    } 
  }

  public static string distance_short_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_distance_short_comment__get();
      return ret;
    } 
  }

  public static string distance_long_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_distance_long_comment__get();
      return ret;
    } 
  }

  public static string angle_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_angle_comment__get();
      return ret;
    } 
  }

  public static string store_entitys_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_store_entitys_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Disposable wrapper for the argument block, with no pool; ownership comes from the constructor
  /// used.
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

    internal static HandleRef getCPtr(AINewGroupFindByEntityType.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Same release pattern as the outer Dispose, minus the base call.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AINewGroupFindByEntityType_NodeArgs(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Passed to the native side as an int; the getter casts back without a range check, so an int
    /// with no named EntityTypeMain member comes back as that raw value.
    /// </summary>
    public EntityTypeMain entity_type {
      set {
        rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_entity_type_set(swigCPtr, (int)value);
      } 
      get {
        EntityTypeMain ret = (EntityTypeMain)rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_entity_type_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Stored as given; nothing here checks it against distance_long.
    /// </summary>
    public float distance_short {
      set {
        rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_distance_short_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_distance_short_get(swigCPtr);
        return ret;
      } 
    }

    public float distance_long {
      set {
        rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_distance_long_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_distance_long_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Floats cross unchanged, with no pending-exception check on these field properties.
    /// </summary>
    public float angle {
      set {
        rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_angle_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_angle_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The getter wraps the native pointer with ownership false, or returns null when it is zero.
    /// </summary>
    public LongVector store_entitys_NONEDEFAULT {
      set {
        rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_store_entitys_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_store_entitys_NONEDEFAULT_get(swigCPtr);
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Each _NAME accessor throws any exception the native call left pending, right after that call
    /// returns.
    /// </summary>
    public string entity_type_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_entity_type_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_entity_type_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string distance_short_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_distance_short_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_distance_short_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string distance_long_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_distance_long_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_distance_long_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string angle_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_angle_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_angle_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_entitys_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_store_entitys_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_NodeArgs_store_entitys_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a native argument block that this wrapper owns and deletes on Dispose.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFindByEntityType_NodeArgs(), true) {
    }
  }
  /// <summary>
  /// Allocates and owns a new native node.
  /// </summary>
  public AINewGroupFindByEntityType() : this(rogamelibsPINVOKE.new_AINewGroupFindByEntityType(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// Forwards an untyped pointer wrapper; the result is whatever bool the native call returns.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Fills nothing on the managed side; both handles go to the native call, and a null NodeArgs is
  /// sent as a zero handle.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFindByEntityType.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFindByEntityType_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFindByEntityType.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindByEntityType_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Wraps a non-null clone pointer as a non-owning AINodeBase and returns null for zero.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindByEntityType_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Like ReadArgsFromXml, it sends the element and NodeArgs handles to the native side and returns
  /// nothing.
  /// </summary>
  public void QueryEntityTypeAttribute(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFindByEntityType.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFindByEntityType_QueryEntityTypeAttribute(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFindByEntityType.NodeArgs.getCPtr(node));
  }
}

}
