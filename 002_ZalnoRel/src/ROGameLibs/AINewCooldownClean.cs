/*
 * Wraps a native AI action node and its argument struct so managed code can create, update, copy
 * and free them through rogamelibsPINVOKE calls. Each wrapper holds a HandleRef to its native
 * object and an ownership flag that decides whether Dispose deletes it, while the AINodeAction
 * base keeps a separate upcast pointer to the same object. Wrappers are recycled through one
 * static queue: ReturnPool frees the native side and queues the wrapper, GetFromPool rebinds a
 * queued wrapper or builds a new one, and ClearPool disposes what is left. NodeArgs exposes two
 * float settings and their string names as properties backed by native memory.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class AINewCooldownClean : AINodeAction {
  /// <summary>
  /// Pointer typed as this derived class; it and the base's upcast pointer are set from the same
  /// native address in the constructor and in GetFromPool.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast address and this class keeps the original, so derived-only native
  /// calls receive the pointer they expect.
  /// </summary>
  public AINewCooldownClean(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewCooldownClean_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public HandleRef getPtr()  { return getCPtr(this); }
  /// <summary>
  /// Frees the native node only if this wrapper owns it, clearing the flag first so a later Dispose
  /// cannot delete it again, then parks the wrapper for reuse by GetFromPool.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewCooldownClean(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

        // The static queue keeps the parked wrapper reachable, so its finalizer does not run while
        // it waits in the pool.
        objPool.Enqueue(this);
  }

    
    /// <summary>
    /// Reuses a pooled wrapper when one exists. In that case this class's handle and the ownership
    /// flag are replaced, and the base class gets the upcast of the new pointer.
    /// </summary>
    public static AINewCooldownClean GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
        // Only the Handle of the argument is used; it is wrapped again with param as owner so the
        // HandleRef keeps the reused wrapper alive during native calls. The queue is first in,
        // first out.
        if (objPool.Count > 0) {
            AINewCooldownClean param = objPool.Dequeue();
            param.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(param, swigCPtr.Handle);
            param.SetBaseHandle(rogamelibsPINVOKE.AINewCooldownClean_SWIGUpcast(swigCPtr.Handle));
            param.swigCMemOwn = cMemoryOwn;
            return param;
        }
    
        return new AINewCooldownClean(swigCPtr.Handle, cMemoryOwn);
    }


    /// <summary>
    /// Pooled wrappers normally hold a zero handle already, so Dispose skips the native delete here
    /// but still suppresses finalization and runs base.Dispose.
    /// </summary>
    public static void ClearPool() {
        while (objPool.Count > 0) {
            objPool.Dequeue().Dispose();
        }
    }
    
    /// <summary>
    /// Builds a wrapper of another type around the same derived pointer by reflection, so T needs a
    /// public (IntPtr, bool) constructor; this wrapper's own ownership flag is left as it is.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn) {
        global::System.IntPtr m_cPtr = AINewCooldownClean.getCPtr(this).Handle;
        return (T)Activator.CreateInstance(typeof(T), m_cPtr, cMemoryOwn);
    }

  internal static HandleRef getCPtr(AINewCooldownClean obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewCooldownClean() {
    Dispose();
  }

  public override void Dispose() {
    // Locked so a finalizer and an explicit call cannot interleave; clearing the flag before the
    // delete and resetting the handle make a second call skip the native delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewCooldownClean(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
    private static readonly Queue<AINewCooldownClean> objPool = new Queue<AINewCooldownClean>();
    
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewCooldownClean_node_comment__get();
      return ret;
    } 
  }

  public static string cd_time_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewCooldownClean_cd_time_comment__get();
      return ret;
    } 
  }

  public static string last_check_time_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewCooldownClean_last_check_time_comment__get();
      return ret;
    } 
  }

  public AINewCooldownClean() : this(rogamelibsPINVOKE.new_AINewCooldownClean(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AINewCooldownClean_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    // The arguments travel as an untyped pointer, so nothing on this side checks that they are
    // this node's NodeArgs.
    bool ret = rogamelibsPINVOKE.AINewCooldownClean_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewCooldownClean.NodeArgs node) {
    rogamelibsPINVOKE.AINewCooldownClean_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewCooldownClean.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewCooldownClean_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewCooldownClean_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  public class NodeArgs : global::System.IDisposable {
    private HandleRef swigCPtr;

    internal NodeArgs(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    public HandleRef getPtr()  { return getCPtr(this); }
    public T ConvertTo<T>(bool cMemoryOwn) {
        global::System.IntPtr m_cPtr = AINewCooldownClean.NodeArgs.getCPtr(this).Handle;
        return (T)Activator.CreateInstance(typeof(T), m_cPtr, cMemoryOwn);
    }



    internal static HandleRef getCPtr(AINewCooldownClean.NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AINewCooldownClean_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
    
    public float cd_time {
      set {
        rogamelibsPINVOKE.AINewCooldownClean_NodeArgs_cd_time_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewCooldownClean_NodeArgs_cd_time_get(swigCPtr);
        return ret;
      } 
    }

    public float last_check_time {
      set {
        rogamelibsPINVOKE.AINewCooldownClean_NodeArgs_last_check_time_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewCooldownClean_NodeArgs_last_check_time_get(swigCPtr);
        return ret;
      } 
    }

    public string cd_time_NAME {
        set {
          rogamelibsPINVOKE.AINewCooldownClean_NodeArgs_cd_time_NAME_set(swigCPtr, value);
          // Native code records a failure as a pending exception; checking right after the call
          // rethrows it in managed code.
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AINewCooldownClean_NodeArgs_cd_time_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

    public string last_check_time_NAME {
        set {
          rogamelibsPINVOKE.AINewCooldownClean_NodeArgs_last_check_time_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AINewCooldownClean_NodeArgs_last_check_time_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewCooldownClean_NodeArgs(), true) {
    }

  }

}

}
