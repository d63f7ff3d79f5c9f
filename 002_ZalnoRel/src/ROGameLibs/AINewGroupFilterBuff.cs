/*
 * Binds a native AI action node whose arguments are an int buff_id, a bool has_or_not and a
 * LongVector, letting managed code create, run, copy and free it through rogamelibsPINVOKE. The
 * wrapper and its AINodeAction base hold the derived and upcast pointers to one native object, and
 * the ownership flag decides whether Dispose deletes it. ReturnPool, GetFromPool and ClearPool
 * recycle wrapper objects through one static queue, and NodeArgs maps the argument struct's fields
 * and their string names onto properties.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class AINewGroupFilterBuff : AINodeAction {
  /// <summary>
  /// Set together with the base pointer; a zero value marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;

  public AINewGroupFilterBuff(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFilterBuff_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public HandleRef getPtr()  { return getCPtr(this); }
  /// <summary>
  /// Treats the derived pointer as Dispose does, but does not call base.Dispose or
  /// SuppressFinalize, then queues the wrapper.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFilterBuff(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

        objPool.Enqueue(this);
  }

    
    /// <summary>
    /// When reusing a pooled wrapper, the derived handle and ownership are replaced. The base-class
    /// upcast pointer is set from the new handle as well.
    /// </summary>
    public static AINewGroupFilterBuff GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
        // Example: after two ReturnPool calls, the first parked wrapper is rebound here and one
        // remains queued.
        if (objPool.Count > 0) {
            AINewGroupFilterBuff param = objPool.Dequeue();
            param.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(param, swigCPtr.Handle);
            param.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFilterBuff_SWIGUpcast(swigCPtr.Handle));
            param.swigCMemOwn = cMemoryOwn;
            return param;
        }
    
        // A fresh wrapper binds both pointers in its constructor, matching the pooled branch.
        return new AINewGroupFilterBuff(swigCPtr.Handle, cMemoryOwn);
    }


    public static void ClearPool() {
        // Dispose runs once on each queued wrapper; the loop ends when the queue is empty, so
        // calling it on an empty pool does nothing.
        while (objPool.Count > 0) {
            objPool.Dequeue().Dispose();
        }
    }
    
    public T ConvertTo<T>(bool cMemoryOwn) {
        global::System.IntPtr m_cPtr = AINewGroupFilterBuff.getCPtr(this).Handle;
        return (T)Activator.CreateInstance(typeof(T), m_cPtr, cMemoryOwn);
    }

  internal static HandleRef getCPtr(AINewGroupFilterBuff obj) {
    // Returns the stored handle, or a zero handle for null; after Dispose or ReturnPool the stored
    // handle is NULL_HANDLEREF.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewGroupFilterBuff() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing ownership before calling delete keeps a repeated Dispose from deleting twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFilterBuff(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      // Runs inside the lock, after the derived handle is cleared.
      base.Dispose();
    }
  }
    private static readonly Queue<AINewGroupFilterBuff> objPool = new Queue<AINewGroupFilterBuff>();
    
  /// <summary>
  /// Static: each getter calls native code with no node pointer, so every instance sees the same
  /// text.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterBuff_node_comment__get();
      return ret;
    } 
  }

  public static string buff_id_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterBuff_buff_id_comment__get();
      return ret;
    } 
  }

  public static string has_or_not_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterBuff_has_or_not_comment__get();
      return ret;
    } 
  }

  public static string store_entitys_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterBuff_store_entitys_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Owns the node it allocates; wrappers built from existing pointers own it only if cMemoryOwn
  /// was true.
  /// </summary>
  public AINewGroupFilterBuff() : this(rogamelibsPINVOKE.new_AINewGroupFilterBuff(), true) {
  }

  public override bool Update(ROObject unit) {
    // Native Update receives this node and the unit, with null mapped to zero; its bool result is
    // passed back unchanged.
    bool ret = rogamelibsPINVOKE.AINewGroupFilterBuff_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    // node_args is passed as an untyped pointer and is not checked on this side.
    bool ret = rogamelibsPINVOKE.AINewGroupFilterBuff_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFilterBuff.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFilterBuff_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFilterBuff.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterBuff_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterBuff_Clone(swigCPtr);
    // The clone wrapper is created without ownership, so its Dispose never frees the native clone.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wraps the native argument struct; the finalizer and Dispose delete it only when it was
  /// constructed as owner.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
    private HandleRef swigCPtr;

    internal NodeArgs(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    public HandleRef getPtr()  { return getCPtr(this); }
    public T ConvertTo<T>(bool cMemoryOwn) {
        global::System.IntPtr m_cPtr = AINewGroupFilterBuff.NodeArgs.getCPtr(this).Handle;
        return (T)Activator.CreateInstance(typeof(T), m_cPtr, cMemoryOwn);
    }



    internal static HandleRef getCPtr(AINewGroupFilterBuff.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected bool swigCMemOwn;

    ~NodeArgs() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AINewGroupFilterBuff_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
    
    /// <summary>
    /// Reads and writes go straight to the native struct.
    /// </summary>
    public int buff_id {
      set {
        rogamelibsPINVOKE.AINewGroupFilterBuff_NodeArgs_buff_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AINewGroupFilterBuff_NodeArgs_buff_id_get(swigCPtr);
        return ret;
      } 
    }

    public bool has_or_not {
      set {
        rogamelibsPINVOKE.AINewGroupFilterBuff_NodeArgs_has_or_not_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AINewGroupFilterBuff_NodeArgs_has_or_not_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The setter sends a zero pointer for null; the getter's LongVector never owns the memory it
    /// wraps, and a zero pointer gives null.
    /// </summary>
    public LongVector store_entitys_NONEDEFAULT {
      set {
        rogamelibsPINVOKE.AINewGroupFilterBuff_NodeArgs_store_entitys_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterBuff_NodeArgs_store_entitys_NONEDEFAULT_get(swigCPtr);
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    public string buff_id_NAME {
        set {
          rogamelibsPINVOKE.AINewGroupFilterBuff_NodeArgs_buff_id_NAME_set(swigCPtr, value);
          // Rethrows any exception the native setter left pending, so errors appear at the
          // assignment.
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AINewGroupFilterBuff_NodeArgs_buff_id_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

    public string has_or_not_NAME {
        set {
          rogamelibsPINVOKE.AINewGroupFilterBuff_NodeArgs_has_or_not_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AINewGroupFilterBuff_NodeArgs_has_or_not_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

    public string store_entitys_NAME {
        set {
          rogamelibsPINVOKE.AINewGroupFilterBuff_NodeArgs_store_entitys_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AINewGroupFilterBuff_NodeArgs_store_entitys_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

    /// <summary>
    /// Allocates and owns a new native struct.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFilterBuff_NodeArgs(), true) {
    }

  }

}

}
