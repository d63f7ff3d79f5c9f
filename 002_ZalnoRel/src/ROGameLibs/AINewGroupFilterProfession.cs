/*
 * Exposes a native AINewGroupFilterProfession action node and its argument struct to C# through
 * rogamelibsPINVOKE calls. Each proxy stores the native pointer itself and hands an upcast pointer
 * to its AINodeAction base. The ownership flag decides whether Dispose or ReturnPool deletes the
 * native object. Proxies returned to a static queue are detached from native memory and later
 * rebound by GetFromPool, which builds a new proxy when the queue is empty. NodeArgs wraps the
 * argument struct separately, and its bool, string and vector properties are read and written on
 * the native side at each access.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs
{
public class AINewGroupFilterProfession : AINodeAction {
  /// <summary>
  /// Zero after a release or a return to the pool. Update, Clone and the other native calls pass it
  /// unchanged, so in that state they receive a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// An owned native object is deleted first and a borrowed one is only detached. In both cases the
  /// handle is zeroed before the proxy is queued.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFilterProfession(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// One queue shared by all proxies of this class, so GetFromPool takes the oldest returned proxy
  /// first.
  /// </summary>
  private static readonly Queue<AINewGroupFilterProfession> objPool = new Queue<AINewGroupFilterProfession>();

  /// <summary>
  /// Reusing a pooled proxy swaps in a HandleRef around itself for the caller's handle and the
  /// ownership flag, and sets the base-class pointer to the upcast of the new handle.
  /// </summary>
  public static AINewGroupFilterProfession GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Example: after ReturnPool on proxy A and then on proxy B, the first GetFromPool rebinds A
    // and the second rebinds B. A third call finds the queue empty and builds a new proxy.
    if (objPool.Count > 0) {
      var tmp  = objPool.Dequeue();
      tmp.swigCPtr = new HandleRef(tmp, swigCPtr.Handle);
      tmp.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFilterProfession_SWIGUpcast(swigCPtr.Handle));
      tmp.swigCMemOwn = cMemoryOwn;
      return tmp;
    }
    else
      return new AINewGroupFilterProfession(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Empties the queue by disposing each proxy. The native delete is skipped for proxies that
  /// ReturnPool already detached, but finalizer suppression and base.Dispose still run.
  /// </summary>
  public static void ClearPool() {
while (objPool.Count > 0){
      var tmp  = objPool.Dequeue();
      tmp.Dispose();
    }  }

  /// <summary>
  /// The base part gets the upcast address and this class keeps the original pointer, so each level
  /// passes its own pointer to native calls. Both start with the same ownership flag.
  /// </summary>
  public AINewGroupFilterProfession(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFilterProfession_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {return getCPtr(this);}

  /// <summary>
  /// Builds any wrapper type T whose public constructor takes the raw pointer and an ownership
  /// flag. T shares this object's native memory, so the two proxies' flags decide which side
  /// deletes it.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr hptr = getCPtr(this).Handle;
      T returnValue = (T)System.Activator.CreateInstance(typeof(T), new System.Object[] { hptr, cMemoryOwn});
      return returnValue;
  }
  internal static HandleRef getCPtr(AINewGroupFilterProfession obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was never called explicitly.
  /// </summary>
  ~AINewGroupFilterProfession() {
    Dispose();
  }

  public override void Dispose() {
    // Holding the proxy's lock during the check, the delete and the reset keeps two Dispose calls
    // from both freeing the native object.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFilterProfession(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each read calls into native code for the string, and nothing is stored on the C# side.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterProfession_node_comment__get();
      return ret;
    } 
  }

  public static string is_select_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterProfession_is_select_comment__get();
      return ret;
    } 
  }

  public static string profession_id_list_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterProfession_profession_id_list_comment__get();
      return ret;
    } 
  }

  public static string is_try_other_profession_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterProfession_is_try_other_profession_comment__get();
      return ret;
    } 
  }

  public static string store_entitys_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterProfession_store_entitys_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Separate proxy for the native argument struct. It is not pooled, and its public constructor
  /// allocates an owned struct.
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
    /// Deletes the native struct only when owned, then zeroes the handle, so repeated calls do
    /// nothing native.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AINewGroupFilterProfession_NodeArgs(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The property has no C# backing field: the setter writes the native struct and the getter
    /// reads it back.
    /// </summary>
    public bool is_select { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_is_select_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_is_select_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// String accessors check for an error the native side set during the call and rethrow it here
    /// once the call returns.
    /// </summary>
    public string profession_id_list { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_profession_id_list_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_profession_id_list_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool is_try_other_profession { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_is_try_other_profession_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_is_try_other_profession_get(swigCPtr);
        return ret;
      } 
    }

    public LongVector store_entitys_NONEDEFAULT { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_store_entitys_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        // A zero pointer gives null. Otherwise the LongVector wrapper is created with ownership
        // false, so disposing it leaves the native vector alone.
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_store_entitys_NONEDEFAULT_get(swigCPtr);
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    public string is_select_NAME { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_is_select_NAME_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_is_select_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string profession_id_list_NAME { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_profession_id_list_NAME_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_profession_id_list_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string is_try_other_profession_NAME { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_is_try_other_profession_NAME_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_is_try_other_profession_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_entitys_NAME { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_store_entitys_NAME_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterProfession_NodeArgs_store_entitys_NAME_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native argument struct that this proxy owns and deletes on Dispose.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFilterProfession_NodeArgs(), true) {
    }

  }

  public AINewGroupFilterProfession() : this(rogamelibsPINVOKE.new_AINewGroupFilterProfession(), true) {
  }

  /// <summary>
  /// A null unit reaches native code as a zero pointer.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterProfession_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterProfession_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Both arguments go by pointer, so what the native reader stores appears directly in the struct
  /// behind node.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFilterProfession.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFilterProfession_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFilterProfession.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterProfession_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The copy is wrapped as a non-owning AINodeBase, so this proxy never frees it, and a zero
  /// pointer yields null.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterProfession_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
