/*
 * Wraps a native AI node that the calls here run against a unit, configure from an argument record
 * or an XML element, copy and clone. The wrapper holds its own pointer and gives an upcast pointer
 * to the base class. An ownership flag decides whether Dispose or ReturnPool deletes the native
 * object. A static per-class queue recycles wrappers between ReturnPool and GetFromPool, and
 * ClearPool empties it through Dispose. The nested NodeArgs wraps a separate native record holding
 * a target pointer, a skill id, a level and matching name strings.
 */
namespace ROGameLibs
{

using System;
using System.Runtime.InteropServices;

public class AICheckCanSkill : AINodeAction {
  /// <summary>
  /// Shadows the base handle. Calls specific to this class go through this pointer, while
  /// base-class code keeps the upcast one.
  /// </summary>
  new private System.Runtime.InteropServices.HandleRef swigCPtr;

  private static readonly System.Collections.Generic.Queue<AICheckCanSkill> objPool = new System.Collections.Generic.Queue<AICheckCanSkill>();

  /// <summary>
  /// A pooled wrapper keeps a null handle until GetFromPool rebinds it, so calls on it between
  /// ReturnPool and reuse send a null pointer to native code.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AICheckCanSkill(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued even when its handle was already null, so calling ReturnPool twice
    // queues the same wrapper twice.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// On reuse this class's handle and flag change, and the base gets the upcast of the new handle.
  /// </summary>
  public static new AICheckCanSkill GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    // Reuse takes the oldest queued wrapper first, because the pool is a first-in, first-out
    // queue.
    if(objPool.Count > 0){
      AICheckCanSkill obj = objPool.Dequeue();
      obj.swigCPtr = new System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AICheckCanSkill_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else 
      return new AICheckCanSkill(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      // Dispose runs on every wrapper left in the queue. Afterwards GetFromPool builds new
      // wrappers until ReturnPool refills the queue.
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The upcast runs before this constructor body, so the base is set up first and swigCPtr then
  /// records the original pointer.
  /// </summary>
  public AICheckCanSkill(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AICheckCanSkill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// The result shares this wrapper's native pointer; T's constructor receives it together with the
  /// given ownership flag.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cObj = getCPtr(this).Handle;
    T obj = (T)global::System.Activator.CreateInstance(typeof(T), cObj, cMemoryOwn);
    return obj;
  }

  /// <summary>
  /// Returns a zero handle for null, so native functions get a null pointer rather than a managed
  /// exception being thrown.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AICheckCanSkill obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~AICheckCanSkill() {
    Dispose();
  }

  /// <summary>
  /// With ownership false, only the handle is cleared and no native delete happens; this is the
  /// case for wrappers built around pointers owned elsewhere.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AICheckCanSkill(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// These static strings come from native code through a getter each time, so they need no
  /// instance.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AICheckCanSkill_node_comment__get();
      return ret;
    } 
  }

  public static string target_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AICheckCanSkill_target_comment__get();
      return ret;
    } 
  }

  public static string skill_id_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AICheckCanSkill_skill_id_comment__get();
      return ret;
    } 
  }

  public static string skill_level_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AICheckCanSkill_skill_level_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// The new native node is owned by this wrapper, so Dispose or ReturnPool deletes it.
  /// </summary>
  public AICheckCanSkill() : this(rogamelibsPINVOKE.new_AICheckCanSkill(), true) {
  }

  /// <summary>
  /// Passes the node and unit pointers to native code and returns its boolean with no conversion.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AICheckCanSkill_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AICheckCanSkill_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AICheckCanSkill.NodeArgs node) {
    rogamelibsPINVOKE.AICheckCanSkill_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AICheckCanSkill.NodeArgs.getCPtr(node));
  }

  /// <summary>
  /// Accepts any AINodeBase but passes only its base-type pointer; the boolean result is the native
  /// outcome.
  /// </summary>
  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AICheckCanSkill_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The clone is wrapped without ownership, so disposing the returned wrapper does not delete the
  /// native copy; a zero pointer yields null.
  /// </summary>
  public override AINodeBase Clone() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.AICheckCanSkill_Clone(swigCPtr);
    AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }


  /// <summary>
  /// Owns a native argument record of its own, released by its own Dispose; it is not part of the
  /// node pool.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      global::System.IntPtr cObj = getCPtr(this).Handle;
      T obj = (T)global::System.Activator.CreateInstance(typeof(T), cObj, cMemoryOwn);
      return obj;
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(NodeArgs obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Locks the instance so the finalizer and an explicit call cannot both pass the ownership
    /// check at once.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AICheckCanSkill_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The getter builds a new non-owning wrapper on each read, so two reads return different
    /// wrapper objects for the same native pointer, and a zero pointer gives null.
    /// </summary>
    public SWIGTYPE_p_ROObject target {
      set {
        rogamelibsPINVOKE.AICheckCanSkill_NodeArgs_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = rogamelibsPINVOKE.AICheckCanSkill_NodeArgs_target_get(swigCPtr);
        SWIGTYPE_p_ROObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// After the native call, any exception recorded on the native side is rethrown here, on both
    /// set and get.
    /// </summary>
    public string skill_id {
      set {
        rogamelibsPINVOKE.AICheckCanSkill_NodeArgs_skill_id_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICheckCanSkill_NodeArgs_skill_id_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// A plain integer field with no pending-exception check, unlike the string properties.
    /// </summary>
    public int skill_level {
      set {
        rogamelibsPINVOKE.AICheckCanSkill_NodeArgs_skill_level_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AICheckCanSkill_NodeArgs_skill_level_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Each name string property goes through the same pending-exception check after its native
    /// call.
    /// </summary>
    public string target_NAME {
      set {
        rogamelibsPINVOKE.AICheckCanSkill_NodeArgs_target_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICheckCanSkill_NodeArgs_target_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string skill_id_NAME {
      set {
        rogamelibsPINVOKE.AICheckCanSkill_NodeArgs_skill_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICheckCanSkill_NodeArgs_skill_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string skill_level_NAME {
      set {
        rogamelibsPINVOKE.AICheckCanSkill_NodeArgs_skill_level_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICheckCanSkill_NodeArgs_skill_level_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a native record that this wrapper owns.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AICheckCanSkill_NodeArgs(), true) {
    }

  }

}

}
