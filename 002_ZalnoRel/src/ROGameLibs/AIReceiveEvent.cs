/*
 * Exposes a native AIReceiveEvent node and its native arguments block to managed code. The node
 * part matches the other node wrappers: pooled reuse through GetFromPool, ReturnPool and
 * ClearPool, and native deletion only by the wrapper whose ownership flag is set. The arguments
 * block is larger here, with event, position, facing, level, profession, sex, float and int fields
 * stored natively, each paired with a companion _NAME string, plus name-only strings for uuid and
 * transform. Each property reads or writes the native block directly, so no value is cached in the
 * wrapper.
 */
namespace ROGameLibs { 
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native AIReceiveEvent node.
/// </summary>
public class AIReceiveEvent : AINodeAction {
  /// <summary>
  /// Holds the derived-type pointer; the base holds the upcast form, and GetFromPool updates both.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Returns the wrapper to this class's queue after freeing any owned native node; it must not be
  /// used for native calls until GetFromPool hands it out again.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIReceiveEvent(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly System.Collections.Generic.Queue<AIReceiveEvent> objPool = new System.Collections.Generic.Queue<AIReceiveEvent>();

  /// <summary>
  /// This class's pointer and ownership flag are rebound, and the base class pointers are set
  /// to the upcast of the new pointer.
  /// </summary>
  public static AIReceiveEvent GetFromPool (HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIReceiveEvent ret = objPool.Dequeue();
      // The HandleRef is rebuilt around the reused wrapper so that wrapper stays reachable for the
      // duration of later native calls.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.AIReceiveEvent_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new AIReceiveEvent(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Drains the queue; because ReturnPool zeroed each handle, Dispose frees nothing native and only
  /// finishes the managed cleanup.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// cPtr is upcast for the base class and kept unchanged here, so each class level addresses the
  /// object through its own type.
  /// </summary>
  public AIReceiveEvent(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIReceiveEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return  (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  /// <summary>
  /// Null maps to a zero handle, so passing a missing wrapper into native calls yields a null
  /// pointer rather than an exception here.
  /// </summary>
  internal static HandleRef getCPtr(AIReceiveEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIReceiveEvent() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the handle zeroed after, so repeat calls
  /// skip the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIReceiveEvent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Arguments block; each field is stored natively.
  /// </summary>
  public class NodeArgs : IDisposable {
    /// <summary>
    /// Pointer to the native args block; independent of the node pointer and deleted by its own
    /// function.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

    /// <summary>
    /// The default false makes the new wrapper non-owning, so it never frees the block itself.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn = false) {
      IntPtr cPtr = getCPtr(this).Handle;
      return  (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    }

    internal static HandleRef getCPtr(NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// No base class to chain to; disposal ends after the owned block is freed and finalization is
    /// suppressed.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIReceiveEvent_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Both accessors check for a pending native exception immediately after the call and rethrow
    /// it, so a failed string transfer surfaces here rather than later.
    /// </summary>
    public string store_event {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_event_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_event_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_event_NAME {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_event_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_event_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The getter returns a Vector3 that does not own its memory, so it must not outlive the native
    /// storage it points to; a zero pointer yields null.
    /// </summary>
    public Vector3 store_position {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_position_set(swigCPtr, Vector3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_position_get(swigCPtr);
        Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
        return ret;
      } 
    }

    public string store_position_NAME {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_position_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_position_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Float and int fields cross without a pending-exception check, unlike the string properties;
    /// values are passed through unchanged, with no range check here.
    /// </summary>
    public float store_face_degree {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_face_degree_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_face_degree_get(swigCPtr);
        return ret;
      } 
    }

    public string store_face_degree_NAME {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_face_degree_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_face_degree_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Unlike the fields above, no value property accompanies this name; only the string is
    /// exposed.
    /// </summary>
    public string store_uuid_NAME {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_uuid_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_uuid_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Also name-only, like store_uuid_NAME.
    /// </summary>
    public string store_transform_NAME {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_transform_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_transform_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Stored natively as an int; the full int range passes through, with no validation on this
    /// side.
    /// </summary>
    public int store_level {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_level_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_level_get(swigCPtr);
        return ret;
      } 
    }

    public string store_level_NAME {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_level_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_level_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int store_profession_id {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_profession_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_profession_id_get(swigCPtr);
        return ret;
      } 
    }

    public string store_profession_id_NAME {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_profession_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_profession_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int store_sex {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_sex_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_sex_get(swigCPtr);
        return ret;
      } 
    }

    public string store_sex_NAME {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_sex_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_sex_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public float store_float_arg {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_float_arg_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_float_arg_get(swigCPtr);
        return ret;
      } 
    }

    public string store_float_arg_NAME {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_float_arg_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_float_arg_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int store_int_arg {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_int_arg_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_int_arg_get(swigCPtr);
        return ret;
      } 
    }

    public string store_int_arg_NAME {
      set {
        rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_int_arg_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIReceiveEvent_NodeArgs_store_int_arg_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native args block owned by this wrapper; Dispose or the finalizer deletes
    /// it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIReceiveEvent_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// Allocates an owned native node and sets both pointers through the pointer constructor.
  /// </summary>
  public AIReceiveEvent() : this(rogamelibsPINVOKE.new_AIReceiveEvent(), true) {
  }

  /// <summary>
  /// Native update for the given unit; its bool result is returned unchanged.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIReceiveEvent_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// The args pointer is untyped here; which block type it must point to is decided natively.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIReceiveEvent_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
    // Hands the XML element and the args block to native code; there is no return value, so
    // failures are not reported here.
    rogamelibsPINVOKE.AIReceiveEvent_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIReceiveEvent_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The copy is wrapped as a non-owning AINodeBase of base type, so it is neither freed by this
  /// wrapper nor typed as AIReceiveEvent; zero yields null.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIReceiveEvent_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
