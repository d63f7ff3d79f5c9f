/*
 * Wraps a native AI action node with two string arguments and passes every operation to
 * rogamelibsPINVOKE. The outer wrapper keeps its own pointer plus an upcast pointer handed to
 * AINodeAction, and Dispose deletes the native node only when the ownership flag is set. A static
 * queue lets ReturnPool park released wrappers for GetFromPool to rebind, and ClearPool disposes
 * the rest; NodeArgs holds the string fields in native memory.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AIStringEqual : AINodeAction {
  /// <summary>
  /// Derived-type native pointer; the base class holds the upcast copy.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership is dropped before the native delete so no later Dispose repeats it, and the wrapper
  /// is queued for reuse without being disposed.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIStringEqual(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Static queue shared by every AIStringEqual wrapper.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIStringEqual> objPool = new System.Collections.Generic.Queue<AIStringEqual>();
  /// <summary>
  /// Rebinds a queued wrapper to the new pointer, upcast base handle and ownership flag, or builds
  /// a fresh wrapper when the queue is empty.
  /// </summary>
  public	 static AIStringEqual GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIStringEqual ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.AIStringEqual_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new AIStringEqual(swigCPtr.Handle, cMemoryOwn);
  }
  /// <summary>
  /// Queued wrappers no longer own a native node, so this mainly runs their managed and base
  /// cleanup.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  
  /// <summary>
  /// Both levels point at one native node: the base receives AIStringEqual_SWIGUpcast(cPtr) and
  /// this class keeps cPtr.
  /// </summary>
  public AIStringEqual(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIStringEqual_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }


  /// <summary> 
  /// Convert a AIStringEqual class object into derived class through CPtr
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) 
  { 
     // The reflected (IntPtr, bool) constructor of T receives this wrapper's pointer, so two
     // wrappers share one native object and at most one should own it.
     IntPtr swigCPtr1 = getCPtr(this).Handle;     
     T variable = (T)Activator.CreateInstance(typeof(T),swigCPtr1, cMemoryOwn);
     return variable;
  }
 

  
  /// <summary>
  /// Null becomes a zero handle for the native call.
  /// </summary>
  internal static HandleRef getCPtr(AIStringEqual obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  ~AIStringEqual() {
    Dispose();
  }

  public override void Dispose() {
    // Locked so concurrent disposal cannot delete the native node twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIStringEqual(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Read from native code each time, with no instance involved.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIStringEqual_node_comment__get();
      return ret;
    } 
  }

  public static string string1_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIStringEqual_string1_comment__get();
      return ret;
    } 
  }

  public static string string2_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIStringEqual_string2_comment__get();
      return ret;
    } 
  }

  public AIStringEqual() : this(rogamelibsPINVOKE.new_AIStringEqual(), true) {
  }

  /// <summary>
  /// Native code runs the node for the unit and returns its bool result.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIStringEqual_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIStringEqual_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIStringEqual.NodeArgs node) {
    rogamelibsPINVOKE.AIStringEqual_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIStringEqual.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIStringEqual_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Non-owning AINodeBase wrapper around the native clone, or null on a zero pointer.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIStringEqual_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  #region NodeArgs
  /// <summary>
  /// Native argument block; each property accesses the native field directly and nothing is cached.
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


    /// <summary> 
    /// Convert a NodeArgs class object into derived class through CPtr
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn) 
    { 
       IntPtr swigCPtr1 = getCPtr(this).Handle;     
       T variable = (T)Activator.CreateInstance(typeof(T),swigCPtr1, cMemoryOwn);
       return variable;
    }
 

    
    internal static HandleRef getCPtr(AIStringEqual.NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AIStringEqual_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }


    public string string1 { 
      set {
        rogamelibsPINVOKE.AIStringEqual_NodeArgs_string1_set(swigCPtr, value);
        // Any error recorded during the native write is rethrown here as a managed exception.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStringEqual_NodeArgs_string1_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string string2 { 
      set {
        rogamelibsPINVOKE.AIStringEqual_NodeArgs_string2_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStringEqual_NodeArgs_string2_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string string1_NAME { 
      set {
        rogamelibsPINVOKE.AIStringEqual_NodeArgs_string1_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStringEqual_NodeArgs_string1_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string string2_NAME { 
      set {
        rogamelibsPINVOKE.AIStringEqual_NodeArgs_string2_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStringEqual_NodeArgs_string2_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// New native argument block, owned by this wrapper.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIStringEqual_NodeArgs(), true) {
    }

  }

  #endregion

}

}
