/*
 * Wraps a native AI behaviour-node object so managed code can run it, configure it and release it.
 * Each wrapper holds two handles to the same native object: its own in swigCPtr, and an upcast one
 * held by the base class. An ownership flag decides whether Dispose or ReturnPool deletes the
 * native object. A static queue recycles wrappers: ReturnPool releases the native side and
 * enqueues the wrapper, GetFromPool binds a queued wrapper to a new pointer, and ClearPool
 * disposes whatever remains. The nested NodeArgs wraps a separate native argument record whose
 * fields are read and written through native getters and setters.
 */
namespace ROGameLibs
{

using System;
using System.Runtime.InteropServices;

public class AIChangeTargetWithHatred : AINodeAction {
  /// <summary>
  /// Hides the base class's handle field. This one holds the pointer of the derived native type
  /// while the base keeps the upcast pointer, which is why GetFromPool has to update both.
  /// </summary>
  new private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Shared by every instance of this class. Wrappers enter only through ReturnPool and leave
  /// through GetFromPool or ClearPool.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIChangeTargetWithHatred> objPool = new System.Collections.Generic.Queue<AIChangeTargetWithHatred>();

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, clearing the flag first so a later
  /// Dispose skips the delete. It then nulls the handle and queues the wrapper even if the handle
  /// was already empty.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIChangeTargetWithHatred(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuses a pooled wrapper when one exists, otherwise builds a new one; this class's handle, the
  /// base handle and the ownership flag are reassigned on reuse.
  /// </summary>
  public static new AIChangeTargetWithHatred GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    // Example: with one wrapper queued, a call with pointer P and ownership true dequeues it,
    // wraps P, gives the base the upcast of P and sets the flag to true. With the queue empty, a
    // fresh wrapper is built instead.
    if(objPool.Count > 0){
      AIChangeTargetWithHatred obj = objPool.Dequeue();
      // The HandleRef names the wrapper as its owner, so the wrapper stays reachable while native
      // calls use the pointer.
      obj.swigCPtr = new System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AIChangeTargetWithHatred_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else 
      return new AIChangeTargetWithHatred(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      // Each dequeued wrapper goes through the full Dispose, so the base class also receives its
      // cleanup call.
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base constructor receives the pointer converted to the base native type, while swigCPtr
  /// keeps the unconverted pointer for calls specific to this class.
  /// </summary>
  public AIChangeTargetWithHatred(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIChangeTargetWithHatred_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a second wrapper of type T around the same native pointer through T's constructor
  /// taking a pointer and a flag; a T without such a constructor makes Activator throw. The flag is
  /// handed to that constructor unchanged.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cObj = getCPtr(this).Handle;
    T obj = (T)global::System.Activator.CreateInstance(typeof(T), cObj, cMemoryOwn);
    return obj;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// managed code throwing on a null reference.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AIChangeTargetWithHatred obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when the wrapper is collected without Dispose having suppressed finalization.
  /// </summary>
  ~AIChangeTargetWithHatred() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance serialises concurrent Dispose calls, including the finalizer's, so
    // the ownership check and delete are not interleaved.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIChangeTargetWithHatred(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Finalization is suppressed after the derived native part is released, and only then does
      // base.Dispose release the base class's part.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each static comment property fetches its string from native code on every read; nothing is
  /// cached on this side.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_node_comment__get();
      return ret;
    } 
  }

  public static string entity_uuid_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_entity_uuid_comment__get();
      return ret;
    } 
  }

  public static string entity_change_target_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_entity_change_target_comment__get();
      return ret;
    } 
  }

  public static string hatred_queue_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_hatred_queue_comment__get();
      return ret;
    } 
  }

  public static string hatred_add_value_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_hatred_add_value_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native node and takes ownership, so Dispose or ReturnPool will delete it.
  /// </summary>
  public AIChangeTargetWithHatred() : this(rogamelibsPINVOKE.new_AIChangeTargetWithHatred(), true) {
  }

  /// <summary>
  /// Runs this node for the given unit in native code and returns the native boolean unchanged,
  /// with no error check on this side.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// node_args travels as an untyped pointer, so nothing on the managed side checks that it points
  /// to this node's argument record.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Both arguments go to native code as raw pointers, and a null argument becomes a null pointer.
  /// No result or error comes back on this side.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIChangeTargetWithHatred.NodeArgs node) {
    rogamelibsPINVOKE.AIChangeTargetWithHatred_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIChangeTargetWithHatred.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null. Otherwise the clone is wrapped as a plain
  /// AINodeBase with ownership false, so disposing that wrapper leaves the native clone in place.
  /// </summary>
  public override AINodeBase Clone() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.AIChangeTargetWithHatred_Clone(swigCPtr);
    AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }


  /// <summary>
  /// Wraps a native argument record with its own handle and ownership flag, separate from the node
  /// wrapper and not pooled.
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
    /// Follows the same release rule as the node: delete only if owned, clear the flag, then null
    /// the handle. NodeArgs has no base to dispose.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIChangeTargetWithHatred_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Each numeric property reads or writes the native field on every access, with no copy kept in
    /// managed memory.
    /// </summary>
    public long entity_uuid_NONEDEFAULT {
      set {
        rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_entity_uuid_NONEDEFAULT_set(swigCPtr, value);
      } 
      get {
        long ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_entity_uuid_NONEDEFAULT_get(swigCPtr);
        return ret;
      } 
    }

    public int entity_change_target {
      set {
        rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_entity_change_target_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_entity_change_target_get(swigCPtr);
        return ret;
      } 
    }

    public int hatred_queue {
      set {
        rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_hatred_queue_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_hatred_queue_get(swigCPtr);
        return ret;
      } 
    }

    public int hatred_add_value {
      set {
        rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_hatred_add_value_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_hatred_add_value_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// String accessors check the pending-exception slot after the native call and rethrow what the
    /// native side recorded, so an error raised during the call surfaces here as a managed
    /// exception.
    /// </summary>
    public string entity_uuid_NAME {
      set {
        rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_entity_uuid_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_entity_uuid_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string entity_change_target_NAME {
      set {
        rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_entity_change_target_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_entity_change_target_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string hatred_queue_NAME {
      set {
        rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_hatred_queue_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_hatred_queue_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string hatred_add_value_NAME {
      set {
        rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_hatred_add_value_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIChangeTargetWithHatred_NodeArgs_hatred_add_value_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates a fresh native record that this wrapper owns and deletes on Dispose.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIChangeTargetWithHatred_NodeArgs(), true) {
    }

  }

}

}
