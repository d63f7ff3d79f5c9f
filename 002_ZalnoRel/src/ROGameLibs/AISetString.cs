/*
 * Wraps a native string-setting AI action node and its argument block through P/Invoke, pairing
 * each managed object with a native pointer held in swigCPtr. Wrappers are built directly or
 * reused through a static queue. ReturnPool releases the native side and enqueues the wrapper,
 * GetFromPool rebinds a queued wrapper to a new handle, and ClearPool disposes whatever is left in
 * the queue. The node methods forward swigCPtr and their arguments' pointers to native functions
 * and return the results. NodeArgs exposes the value fields and their names as properties backed
 * by the native struct.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class AISetString : AINodeAction {
  /// <summary>
  /// Pointer to the native node as this class's type. The base keeps its own upcast pointer, and
  /// IntPtr.Zero here means the native node has been released.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// Deletes the native node only if this wrapper owns it, then zeroes the handle so a later
  /// Dispose skips the delete. The wrapper is enqueued even when its handle was already zero.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // The flag is cleared before the delete, so a second release of this wrapper cannot delete
        // the same node twice.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AISetString(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// A reused wrapper gets its own swigCPtr and ownership flag reset, and the base gets the upcast
  /// of the new handle, as a new wrapper does.
  /// </summary>
  public static AISetString GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      // The base needs a pointer of the base class type, so the upcast of the new handle is passed
      // rather than the raw handle.
      ret.SetBaseHandle(rogamelibsPINVOKE.AISetString_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    else
      return new AISetString(swigCPtr.Handle, cMemoryOwn);
  }
  /// <summary>
  /// Queued wrappers came through ReturnPool with zero handles, so Dispose deletes nothing at this
  /// level and only runs base.Dispose.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  private static readonly System.Collections.Generic.Queue<AISetString> objPool = new System.Collections.Generic.Queue<AISetString>();

  /// <summary>
  /// The base is built from the upcast pointer before swigCPtr is set. The swigCMemOwn flag used
  /// here is inherited, not declared in this class.
  /// </summary>
  public AISetString(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AISetString_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T needs a public constructor taking (IntPtr, bool), or Activator throws. The new wrapper
  /// shares this native pointer, and this wrapper's own flag is left unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    // This allows taking ownership of the C pointer
    var ptr = getCPtr(this).Handle;
    var obj1 = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return obj1;
  }

  internal static HandleRef getCPtr(AISetString obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AISetString() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps the check-and-delete atomic against another Dispose call on the same object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AISetString(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each static getter fetches its string from native code on every read.
  /// </summary>
  public static string node_comment_ {
    
    get {
      string ret = rogamelibsPINVOKE.AISetString_node_comment__get();
      return ret;
    } 
  }

  public static string value_comment_ {
    
    get {
      string ret = rogamelibsPINVOKE.AISetString_value_comment__get();
      return ret;
    } 
  }

  public static string store_value_comment_ {
    
    get {
      string ret = rogamelibsPINVOKE.AISetString_store_value_comment__get();
      return ret;
    } 
  }

  public AISetString() : this(rogamelibsPINVOKE.new_AISetString(), true) {
  }

  /// <summary>
  /// A null unit passes through getCPtr and reaches native Update as a null pointer.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AISetString_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AISetString_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AISetString.NodeArgs node) {
    rogamelibsPINVOKE.AISetString_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AISetString.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AISetString_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The clone is wrapped as a plain AINodeBase that does not own it, so disposing the result never
  /// deletes it. A zero pointer gives null.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AISetString_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  public class NodeArgs : global::System.IDisposable {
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
      // This allows taking ownership of the C pointer
      var ptr = getCPtr(this).Handle;
      var obj1 = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
      return obj1;
    }

    internal static HandleRef getCPtr(AISetString.NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AISetString_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
      }
    }

    public string value {
      set { 
        rogamelibsPINVOKE.AISetString_NodeArgs_value_set(swigCPtr, value);
        // Native code records an exception rather than throwing across the boundary. It is checked
        // right after each call and rethrown here.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get { 
        string ret = rogamelibsPINVOKE.AISetString_NodeArgs_value_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_value {
      set { 
        rogamelibsPINVOKE.AISetString_NodeArgs_store_value_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get { 
        string ret = rogamelibsPINVOKE.AISetString_NodeArgs_store_value_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string value_NAME {
      set { 
        rogamelibsPINVOKE.AISetString_NodeArgs_value_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get { 
        string ret = rogamelibsPINVOKE.AISetString_NodeArgs_value_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_value_NAME {
      set { 
        rogamelibsPINVOKE.AISetString_NodeArgs_store_value_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get { 
        string ret = rogamelibsPINVOKE.AISetString_NodeArgs_store_value_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public NodeArgs() : this(rogamelibsPINVOKE.new_AISetString_NodeArgs(), true) {
    }

  }

}

}
