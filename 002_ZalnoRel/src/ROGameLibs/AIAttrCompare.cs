/*
 * Managed wrapper for a native comparison node whose argument block carries many typed fields,
 * each paired with a companion string field ending in _NAME. All reads and writes go straight to
 * native memory through rogamelibsPINVOKE, so no value is cached on the managed side. Node
 * wrappers are recycled through a static queue: ReturnPool frees an owned native object and queues
 * the wrapper, GetFromPool rebinds one to a new pointer or constructs a new one, and ClearPool
 * disposes the rest. Ownership flags on the node and on NodeArgs decide which wrapper deletes
 * native memory, and deletion clears the flag first so it happens at most once per wrapper.
 */
namespace ROGameLibs { 
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native AIAttrCompare node.
/// </summary>
public class AIAttrCompare : AINodeAction {
  /// <summary>
  /// Derived-type native pointer; the base class is given the upcast form of the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Releases the native object only if owned, nulls the pointer, then enqueues; the wrapper stays
  /// registered for finalization and base.Dispose is not run.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIAttrCompare(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static queue shared by all instances of this class; entries hold null pointers until reused.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIAttrCompare> objPool = new System.Collections.Generic.Queue<AIAttrCompare>();

  /// <summary>
  /// This class's pointer and ownership flag are rebound, and the base class pointers are set
  /// to the upcast of the new pointer.
  /// </summary>
  public static AIAttrCompare GetFromPool (HandleRef swigCPtr, bool cMemoryOwn) {
    // A pooled wrapper gets a new HandleRef owned by itself, a fresh upcast base pointer, and the
    // caller's ownership flag; otherwise a new wrapper is constructed from the raw handle.
    if (objPool.Count > 0) {
      AIAttrCompare ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.AIAttrCompare_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new AIAttrCompare(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposing pooled wrappers deletes nothing natively from this class, since their pointers are
  /// already null, but it runs base.Dispose for each.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The upcast pointer and ownership flag go to the base constructor; this class keeps the derived
  /// pointer for its own native calls.
  /// </summary>
  public AIAttrCompare(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIAttrCompare_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Reflection-based rewrap of the same pointer; T must expose a public (IntPtr, bool) constructor
  /// or the call throws.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return  (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  /// <summary>
  /// Null yields a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(AIAttrCompare obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIAttrCompare() {
    Dispose();
  }

  /// <summary>
  /// Locked so concurrent Dispose calls on one wrapper serialise; ownership is cleared before the
  /// native delete, so only the first call frees the object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIAttrCompare(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum LeftValueType {
  }

  /// <summary>
  /// Arguments block; each field is stored natively.
  /// </summary>
  public class NodeArgs : IDisposable {
    /// <summary>
    /// Pointer to the native argument block and the flag saying whether this wrapper deletes it.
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
    /// Deletes the native block only when owned, then nulls the pointer, so later calls and the
    /// finalizer skip the delete.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIAttrCompare_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
      }
    }

    public bool is_self {
      set {
        rogamelibsPINVOKE.AIAttrCompare_NodeArgs_is_self_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AIAttrCompare_NodeArgs_is_self_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Each _NAME string is a separate native field; setting it does not change the typed field
    /// beside it, and every access rethrows any exception SWIG left pending.
    /// </summary>
    public string is_self_NAME {
      set {
        rogamelibsPINVOKE.AIAttrCompare_NodeArgs_is_self_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIAttrCompare_NodeArgs_is_self_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string target_NAME {
      set {
        rogamelibsPINVOKE.AIAttrCompare_NodeArgs_target_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIAttrCompare_NodeArgs_target_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Enum-typed field passed to and from native code with no pending-exception check, like the
    /// other non-string fields.
    /// </summary>
    public LeftValueType left_value_type {
      set {
        rogamelibsPINVOKE.AIAttrCompare_NodeArgs_left_value_type_set(swigCPtr, value);
      } 
      get {
        LeftValueType ret = rogamelibsPINVOKE.AIAttrCompare_NodeArgs_left_value_type_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// attr1_type and attr2_type are plain ints, so no range is enforced before the value reaches
    /// native code.
    /// </summary>
    public int attr1_type {
      set {
        rogamelibsPINVOKE.AIAttrCompare_NodeArgs_attr1_type_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIAttrCompare_NodeArgs_attr1_type_get(swigCPtr);
        return ret;
      } 
    }

    public string attr1_type_NAME {
      set {
        rogamelibsPINVOKE.AIAttrCompare_NodeArgs_attr1_type_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIAttrCompare_NodeArgs_attr1_type_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int attr2_type {
      set {
        rogamelibsPINVOKE.AIAttrCompare_NodeArgs_attr2_type_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIAttrCompare_NodeArgs_attr2_type_get(swigCPtr);
        return ret;
      } 
    }

    public string attr2_type_NAME {
      set {
        rogamelibsPINVOKE.AIAttrCompare_NodeArgs_attr2_type_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIAttrCompare_NodeArgs_attr2_type_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// NumberComparisonType value kept in native memory; each get reads it back from native code
    /// rather than from a cached copy.
    /// </summary>
    public NumberComparisonType cmp_type {
      set {
        rogamelibsPINVOKE.AIAttrCompare_NodeArgs_cmp_type_set(swigCPtr, value);
      } 
      get {
        NumberComparisonType ret = rogamelibsPINVOKE.AIAttrCompare_NodeArgs_cmp_type_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Float fields such as right_value and store_left_value are read from native memory on every
    /// get, so a value changed natively shows up without any refresh.
    /// </summary>
    public float right_value {
      set {
        rogamelibsPINVOKE.AIAttrCompare_NodeArgs_right_value_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIAttrCompare_NodeArgs_right_value_get(swigCPtr);
        return ret;
      } 
    }

    public string right_value_NAME {
      set {
        rogamelibsPINVOKE.AIAttrCompare_NodeArgs_right_value_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIAttrCompare_NodeArgs_right_value_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public float store_left_value {
      set {
        rogamelibsPINVOKE.AIAttrCompare_NodeArgs_store_left_value_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIAttrCompare_NodeArgs_store_left_value_get(swigCPtr);
        return ret;
      } 
    }

    public string store_left_value_NAME {
      set {
        rogamelibsPINVOKE.AIAttrCompare_NodeArgs_store_left_value_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIAttrCompare_NodeArgs_store_left_value_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native argument block owned by this wrapper.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIAttrCompare_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// Allocates a new native node that this wrapper owns.
  /// </summary>
  public AIAttrCompare() : this(rogamelibsPINVOKE.new_AIAttrCompare(), true) {
  }

  /// <summary>
  /// A null unit becomes a zero pointer; the native result is returned as is.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIAttrCompare_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// The untyped pointer is forwarded without any managed-side check of what it points to.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIAttrCompare_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// elem and node are unwrapped to raw pointers, so node must stay undisposed until the call
  /// returns.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
    rogamelibsPINVOKE.AIAttrCompare_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
  }

  /// <summary>
  /// The source node is passed by its base pointer, so any AINodeBase wrapper is accepted; null
  /// becomes a zero pointer.
  /// </summary>
  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIAttrCompare_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer, otherwise an AINodeBase wrapper built with ownership false
  /// rather than an AIAttrCompare.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIAttrCompare_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
