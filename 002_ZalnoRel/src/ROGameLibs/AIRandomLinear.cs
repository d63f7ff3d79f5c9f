/*
 * Wraps a native AI action node for C#, holding this class's pointer plus the upcast pointer kept
 * by the AINodeAction base and forwarding each call to rogamelibsPINVOKE. A static queue recycles
 * wrappers: ReturnPool frees an owned native object and queues the wrapper, GetFromPool rebinds or
 * creates one, and ClearPool disposes the rest. NodeArgs wraps a native argument block holding a
 * LongVector container, an int store_index and their name strings, which ReadArgsFromXml fills
 * from an XML element.
 */
namespace ROGameLibs { 
using System;
using System.Runtime.InteropServices;

public class AIRandomLinear : AINodeAction {
  private HandleRef swigCPtr;

  /// <summary>
  /// Ownership is dropped before the native delete, which prevents a second delete from Dispose or
  /// the finalizer. Non-owning wrappers are detached without deleting.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIRandomLinear(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Shared by all AIRandomLinear wrappers. Entries wait here with zero handles until GetFromPool
  /// rebinds them.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIRandomLinear> objPool = new System.Collections.Generic.Queue<AIRandomLinear>();

  /// <summary>
  /// A reused wrapper gets its base-class pointer set to the upcast of the new handle; this class's
  /// handle and ownership flag are updated too.
  /// </summary>
  public static AIRandomLinear GetFromPool (HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIRandomLinear ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.AIRandomLinear_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    // New wrapper when nothing is pooled. Only the Handle of the passed HandleRef is used.
    return new AIRandomLinear(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      // Dispose on a pooled wrapper frees nothing native because its handle is already zero. It
      // finishes the managed cleanup, including base.Dispose.
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base is constructed with the upcast pointer, then swigCPtr stores the original one for
  /// this class's own native calls.
  /// </summary>
  public AIRandomLinear(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIRandomLinear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Reflection calls T's public (IntPtr, bool) constructor over the same native pointer. The
  /// ownership flag decides whether the new wrapper deletes it.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return  (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(AIRandomLinear obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIRandomLinear() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes Dispose with the finalizer. Resetting the flag before deleting ensures
    // at most one delete per owned object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIRandomLinear(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Native argument record wrapper. The public constructor owns its allocation, and the internal
  /// one attaches to a given pointer with the given ownership.
  /// </summary>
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

    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      return  (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    }

    internal static HandleRef getCPtr(NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIRandomLinear_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
      }
    }

    public LongVector container {
      set {
        // A null LongVector is sent as a zero pointer.
        rogamelibsPINVOKE.AIRandomLinear_NodeArgs_container_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIRandomLinear_NodeArgs_container_get(swigCPtr);
        // The LongVector is made with ownership false, so disposing it never frees the vector
        // stored inside the record. A zero pointer yields null.
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    public int store_index {
      set {
        rogamelibsPINVOKE.AIRandomLinear_NodeArgs_store_index_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIRandomLinear_NodeArgs_store_index_get(swigCPtr);
        return ret;
      } 
    }

    public string container_NAME {
      set {
        rogamelibsPINVOKE.AIRandomLinear_NodeArgs_container_NAME_set(swigCPtr, value);
        // A native exception set during the call is rethrown here as a managed exception.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIRandomLinear_NodeArgs_container_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_index_NAME {
      set {
        rogamelibsPINVOKE.AIRandomLinear_NodeArgs_store_index_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIRandomLinear_NodeArgs_store_index_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates and owns a new native argument record.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIRandomLinear_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// Static description strings held by the native library for the node and for each argument.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIRandomLinear_node_comment__get();
      return ret;
    } 
  }

  public static string container_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIRandomLinear_container_comment__get();
      return ret;
    } 
  }

  public static string store_index_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIRandomLinear_store_index_comment__get();
      return ret;
    } 
  }

  public AIRandomLinear() : this(rogamelibsPINVOKE.new_AIRandomLinear(), true) {
  }

  public override bool Update(ROObject unit) {
    // The result comes straight from the native Update, with a null unit sent as a zero pointer.
    bool ret = rogamelibsPINVOKE.AIRandomLinear_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIRandomLinear_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// The native side parses elem and writes into node, and both are passed as raw pointers.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
    rogamelibsPINVOKE.AIRandomLinear_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIRandomLinear_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIRandomLinear_Clone(swigCPtr);
    // The clone is returned as a non-owning AINodeBase, so disposing it leaves the native copy
    // alive. A zero result gives null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
