/*
 * Wraps a native AINewGroupFilterHP action node and its argument struct so C# code can drive them
 * through P/Invoke calls in rogamelibsPINVOKE. The proxy keeps the raw native pointer for itself
 * and gives an upcast pointer to its AINodeAction base. Both parts follow one ownership flag, and
 * the native object is deleted only when that flag is set. A static queue lets released proxies be
 * reused: ReturnPool detaches a proxy and queues it, and GetFromPool rebinds it to another handle.
 * NodeArgs is a separate proxy whose properties read and write fields of the native argument
 * struct directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs
{
public class AINewGroupFilterHP : AINodeAction {
  /// <summary>
  /// Raw native pointer for this class. A zero handle marks a proxy that is detached or already
  /// released, and every native call below passes it as it is.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool() {
    // The native delete runs only while the handle is non-zero and owned. Clearing the flag first
    // means a later Dispose or ReturnPool finds nothing left to free.
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFilterHP(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // The proxy is queued even if it held no handle or did not own it. Its base part is not
    // touched here, so it keeps its previous upcast handle until GetFromPool sets a new one.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static and first-in first-out, so every AINewGroupFilterHP proxy in the process shares it.
  /// Entries are proxies with zero handles waiting for GetFromPool or ClearPool.
  /// </summary>
  private static readonly Queue<AINewGroupFilterHP> objPool = new Queue<AINewGroupFilterHP>();

  /// <summary>
  /// A reused proxy wraps the passed handle in a new HandleRef around itself. A new one wraps only
  /// the raw handle. Ownership follows cMemoryOwn in both cases.
  /// </summary>
  public static AINewGroupFilterHP GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // When the queue is empty, a fresh proxy is built through the public constructor, which
    // performs the same upcast.
    if (objPool.Count > 0) {
      var tmp  = objPool.Dequeue();
      // This class's pointer is reset here, and the base part is set through the upcast of the new
      // pointer, as when the proxy was first built.
      tmp.swigCPtr = new HandleRef(tmp, swigCPtr.Handle);
      tmp.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFilterHP_SWIGUpcast(swigCPtr.Handle));
      tmp.swigCMemOwn = cMemoryOwn;
      return tmp;
    }
    else
      return new AINewGroupFilterHP(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Each queued proxy is disposed as it leaves the queue, so its finalizer is suppressed and
  /// base.Dispose runs. The native delete for this class is skipped because ReturnPool already
  /// zeroed the handle.
  /// </summary>
  public static void ClearPool() {
while (objPool.Count > 0){
      var tmp  = objPool.Dequeue();
      tmp.Dispose();
    }  }

  /// <summary>
  /// The base constructor receives the upcast pointer, which can differ in value from cPtr, while
  /// this class keeps cPtr itself. The HandleRef holds this proxy, so the garbage collector cannot
  /// finalize it in the middle of a native call.
  /// </summary>
  public AINewGroupFilterHP(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFilterHP_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {return getCPtr(this);}

  /// <summary>
  /// Activator looks for a public constructor of T that takes an IntPtr and a bool, and throws if
  /// there is none. The new wrapper points at the same native object and owns it only if cMemoryOwn
  /// is true; this proxy's own flag is left unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr hptr = getCPtr(this).Handle;
      T returnValue = (T)System.Activator.CreateInstance(typeof(T), new System.Object[] { hptr, cMemoryOwn});
      return returnValue;
  }
  /// <summary>
  /// A null proxy maps to a zero handle, so the native calls receive a null pointer and no .NET
  /// exception is thrown here.
  /// </summary>
  internal static HandleRef getCPtr(AINewGroupFilterHP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~AINewGroupFilterHP() {
    Dispose();
  }

  public override void Dispose() {
    // The lock makes the flag check, the delete and the handle reset one step per proxy, so
    // concurrent Dispose calls cannot both reach the delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFilterHP(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// These static getters fetch a string from the native side on every read. Nothing is cached in
  /// C#.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterHP_node_comment__get();
      return ret;
    } 
  }

  public static string percent_or_number_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterHP_percent_or_number_comment__get();
      return ret;
    } 
  }

  public static string input_value_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterHP_input_value_comment__get();
      return ret;
    } 
  }

  public static string operation_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterHP_operation_comment__get();
      return ret;
    } 
  }

  public static string is_min_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterHP_is_min_comment__get();
      return ret;
    } 
  }

  public static string store_entitys_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterHP_store_entitys_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Proxy for the node's native argument struct, with its own ownership flag and no pooling. The
  /// public constructor creates an owned native struct, and the internal one wraps an existing
  /// pointer.
  /// </summary>
  public class NodeArgs : System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {return getCPtr(this);}

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr hptr = getCPtr(this).Handle;
        T returnValue = (T)System.Activator.CreateInstance(typeof(T), new System.Object[] { hptr, cMemoryOwn});
        return returnValue;
    }
    internal static HandleRef getCPtr(NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Uses the same release order as the outer Dispose: delete only if owned, then zero the
    /// handle, so a repeated call does no native work.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AINewGroupFilterHP_NodeArgs(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Each getter and setter goes straight to the native field, so values are never held in C#. A
    /// disposed NodeArgs passes a zero handle.
    /// </summary>
    public bool percent_or_number { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_percent_or_number_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_percent_or_number_get(swigCPtr);
        return ret;
      } 
    }

    public int input_value { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_input_value_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_input_value_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The enum crosses the boundary as an int. Casting back does not check the value, so a native
    /// number with no NumberComparisonType member still comes through.
    /// </summary>
    public NumberComparisonType operation { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_operation_set(swigCPtr, (int)value);
      } 
      get {
        NumberComparisonType ret = (NumberComparisonType)rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_operation_get(swigCPtr);
        return ret;
      } 
    }

    public bool is_min { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_is_min_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_is_min_get(swigCPtr);
        return ret;
      } 
    }

    public LongVector store_entitys_NONEDEFAULT { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_store_entitys_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      // Returns a non-owning LongVector over the native pointer, or null when the pointer is zero.
      // Disposing that wrapper never frees the vector.
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_store_entitys_NONEDEFAULT_get(swigCPtr);
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    public string percent_or_number_NAME { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_percent_or_number_NAME_set(swigCPtr, value);
      // The native side can record an error instead of returning one. Checking right after the
      // call rethrows it here as a .NET exception.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_percent_or_number_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string input_value_NAME { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_input_value_NAME_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_input_value_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string operation_NAME { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_operation_NAME_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_operation_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string is_min_NAME { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_is_min_NAME_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_is_min_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_entitys_NAME { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_store_entitys_NAME_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterHP_NodeArgs_store_entitys_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFilterHP_NodeArgs(), true) {
    }

  }

  public AINewGroupFilterHP() : this(rogamelibsPINVOKE.new_AINewGroupFilterHP(), true) {
  }

  /// <summary>
  /// A null unit is passed as a zero pointer through ROObject.getCPtr. The bool is whatever the
  /// native Update returns.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterHP_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterHP_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// The element and the NodeArgs are passed by pointer. Whatever the native reader writes lands in
  /// the struct that node wraps, with no copy back.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFilterHP.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFilterHP_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFilterHP.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterHP_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The native clone comes back as a non-owning AINodeBase proxy, not an AINewGroupFilterHP, so
  /// this wrapper never deletes it. A zero pointer gives null.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterHP_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  public void QueryCmpTypeAttribute(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFilterHP.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFilterHP_QueryCmpTypeAttribute(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFilterHP.NodeArgs.getCPtr(node));
  }

}

}
