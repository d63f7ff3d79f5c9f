/*
 * Wraps a native AI action node whose arguments are two strings and an integer store_result field,
 * and forwards every call to rogamelibsPINVOKE. The outer wrapper carries a derived-type pointer
 * plus an upcast pointer for AINodeAction, and an ownership flag decides whether Dispose deletes
 * the native node. ReturnPool, GetFromPool and ClearPool recycle outer wrappers through one static
 * queue, while NodeArgs reads and writes its fields directly in native memory.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AIStringCompare : AINodeAction {
  /// <summary>
  /// Derived-type pointer; the base keeps a separate upcast copy, which GetFromPool resets
  /// alongside this one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Deletes the native node only when this wrapper owns it, clearing the flag first so a later
  /// Dispose cannot delete again, then queues the wrapper without disposing it.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIStringCompare(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Static, so every AIStringCompare wrapper shares this queue of released wrappers.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIStringCompare> objPool = new System.Collections.Generic.Queue<AIStringCompare>();
  /// <summary>
  /// Reuses the oldest queued wrapper, giving it the new pointer, the matching upcast base handle
  /// and the given ownership; with an empty queue it falls back to the constructor.
  /// </summary>
  public	 static AIStringCompare GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIStringCompare ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.AIStringCompare_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new AIStringCompare(swigCPtr.Handle, cMemoryOwn);
  }
  /// <summary>
  /// Each dequeued wrapper already lost its native node in ReturnPool, so Dispose here only
  /// finishes the managed and base cleanup.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  
  /// <summary>
  /// The base part is built from AIStringCompare_SWIGUpcast(cPtr), so both class levels address one
  /// native node.
  /// </summary>
  public AIStringCompare(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIStringCompare_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }


  /// <summary> 
  /// Convert a AIStringCompare class object into derived class through CPtr
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) 
  { 
     // Creates T by reflection from its public (IntPtr, bool) constructor around this same native
     // pointer; if both wrappers own it, both will try to delete it.
     IntPtr swigCPtr1 = getCPtr(this).Handle;     
     T variable = (T)Activator.CreateInstance(typeof(T),swigCPtr1, cMemoryOwn);
     return variable;
  }
 

  
  /// <summary>
  /// Null maps to a zero handle, which native calls receive as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(AIStringCompare obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// Reached only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~AIStringCompare() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps concurrent Dispose calls from both deleting the native node.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIStringCompare(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Fetched from native code on each read; the other comment_ getters behave the same.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIStringCompare_node_comment__get();
      return ret;
    } 
  }

  public static string string1_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIStringCompare_string1_comment__get();
      return ret;
    } 
  }

  public static string string2_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIStringCompare_string2_comment__get();
      return ret;
    } 
  }

  public static string store_result_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIStringCompare_store_result_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// New native node, owned by this wrapper.
  /// </summary>
  public AIStringCompare() : this(rogamelibsPINVOKE.new_AIStringCompare(), true) {
  }

  /// <summary>
  /// Native code runs the node for the unit and returns its bool result; a null unit becomes a null
  /// pointer.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIStringCompare_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIStringCompare_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Native code fills the given NodeArgs from the XML element passed as a raw handle.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIStringCompare.NodeArgs node) {
    rogamelibsPINVOKE.AIStringCompare_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIStringCompare.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIStringCompare_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Returns a non-owning AINodeBase wrapper around the clone, or null when native code returns a
  /// zero pointer.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIStringCompare_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  #region NodeArgs
  /// <summary>
  /// Argument block whose properties go straight to native fields; there is no pool for it.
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
 

    
    internal static HandleRef getCPtr(AIStringCompare.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }


    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Releases the native block only when owned, then drops the pointer and suppresses
    /// finalization.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIStringCompare_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }


    public string string1 { 
      set {
        rogamelibsPINVOKE.AIStringCompare_NodeArgs_string1_set(swigCPtr, value);
        // A pending native error is rethrown right after the call, so bad writes surface as
        // managed exceptions.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStringCompare_NodeArgs_string1_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string string2 { 
      set {
        rogamelibsPINVOKE.AIStringCompare_NodeArgs_string2_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStringCompare_NodeArgs_string2_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Integer field, read and written without the pending-exception check the strings use.
    /// </summary>
    public int store_result { 
      set {
        rogamelibsPINVOKE.AIStringCompare_NodeArgs_store_result_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIStringCompare_NodeArgs_store_result_get(swigCPtr);
        return ret;
      } 
    }

    public string string1_NAME { 
      set {
        rogamelibsPINVOKE.AIStringCompare_NodeArgs_string1_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStringCompare_NodeArgs_string1_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string string2_NAME { 
      set {
        rogamelibsPINVOKE.AIStringCompare_NodeArgs_string2_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStringCompare_NodeArgs_string2_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_result_NAME { 
      set {
        rogamelibsPINVOKE.AIStringCompare_NodeArgs_store_result_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStringCompare_NodeArgs_store_result_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// New native argument block, owned by this wrapper.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIStringCompare_NodeArgs(), true) {
    }

  }

  #endregion

}

}
