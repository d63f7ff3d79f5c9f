/*
 * Exposes a native AI action node and its argument struct to managed code; every operation
 * forwards to rogamelibsPINVOKE with the stored native pointer. A wrapper deletes its native
 * object on Dispose only while its ownership flag is set, and the AINodeAction base keeps an
 * upcast pointer to the same object. Finished wrappers can be parked with ReturnPool and rebound
 * to another native node with GetFromPool, so one wrapper object can serve several native nodes in
 * turn; ClearPool disposes what remains in the shared queue. NodeArgs carries the node's settings,
 * including a position and a string list, with a string name property for each setting.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class AINewDoodad : AINodeAction {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast happens before this body runs, so the base is bound first; the derived handle keeps
  /// the unconverted address.
  /// </summary>
  public AINewDoodad(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewDoodad_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public HandleRef getPtr()  { return getCPtr(this); }
  /// <summary>
  /// Must be the last use of this wrapper before GetFromPool hands it out again, since the handle
  /// is zeroed here and, if owned, the native node is deleted.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewDoodad(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

        objPool.Enqueue(this);
  }

    
    /// <summary>
    /// A pooled wrapper gets this class's handle and ownership replaced. The base-class pointer is
    /// set to the upcast of the new handle.
    /// </summary>
    public static AINewDoodad GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
        // Hands out the oldest parked wrapper. Ownership is set last, after both pointers are
        // rebound, and comes only from cMemoryOwn, never from the wrapper's previous state.
        if (objPool.Count > 0) {
            AINewDoodad param = objPool.Dequeue();
            param.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(param, swigCPtr.Handle);
            param.SetBaseHandle(rogamelibsPINVOKE.AINewDoodad_SWIGUpcast(swigCPtr.Handle));
            param.swigCMemOwn = cMemoryOwn;
            return param;
        }
    
        // No parked wrapper: a new one is built from the raw handle, which the constructor upcasts
        // itself.
        return new AINewDoodad(swigCPtr.Handle, cMemoryOwn);
    }


    /// <summary>
    /// Empties the shared pool; after this call GetFromPool allocates a new wrapper until
    /// ReturnPool parks one again.
    /// </summary>
    public static void ClearPool() {
        while (objPool.Count > 0) {
            objPool.Dequeue().Dispose();
        }
    }
    
    /// <summary>
    /// The result wraps the derived pointer, not the base's upcast one; T gets cMemoryOwn as its
    /// ownership flag and this wrapper's flag is unchanged, so pass true only if this one does not
    /// also own the node.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn) {
        global::System.IntPtr m_cPtr = AINewDoodad.getCPtr(this).Handle;
        return (T)Activator.CreateInstance(typeof(T), m_cPtr, cMemoryOwn);
    }

  internal static HandleRef getCPtr(AINewDoodad obj) {
    // Static and null-tolerant so callers can pass a missing wrapper; the native side then
    // receives a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~AINewDoodad() {
    Dispose();
  }

  public override void Dispose() {
    // The lock on this wrapper serializes finalizer and explicit calls. The derived part is
    // released first, then base.Dispose handles the base's own pointer.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewDoodad(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
    /// <summary>
    /// Shared by every AINewDoodad wrapper; it grows with each ReturnPool and shrinks with
    /// GetFromPool or ClearPool.
    /// </summary>
    private static readonly Queue<AINewDoodad> objPool = new Queue<AINewDoodad>();
    
  /// <summary>
  /// These static strings come straight from native getters, one call per access; they take no node
  /// pointer, so they are the same for every instance.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewDoodad_node_comment__get();
      return ret;
    } 
  }

  public static string is_random_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewDoodad_is_random_comment__get();
      return ret;
    } 
  }

  public static string doodadid_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewDoodad_doodadid_comment__get();
      return ret;
    } 
  }

  public static string continuetime_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewDoodad_continuetime_comment__get();
      return ret;
    } 
  }

  public static string pos_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewDoodad_pos_comment__get();
      return ret;
    } 
  }

  public static string buff_group_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewDoodad_buff_group_comment__get();
      return ret;
    } 
  }

  public static string random_point_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewDoodad_random_point_comment__get();
      return ret;
    } 
  }

  public static string random_list_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewDoodad_random_list_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a fresh native node; pair it with Dispose or ReturnPool so it is freed.
  /// </summary>
  public AINewDoodad() : this(rogamelibsPINVOKE.new_AINewDoodad(), true) {
  }

  public override bool Update(ROObject unit) {
    // Forwards to the native Update with this node and the unit; a null unit is sent as a zero
    // pointer.
    bool ret = rogamelibsPINVOKE.AINewDoodad_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewDoodad_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewDoodad.NodeArgs node) {
    // Fills the given NodeArgs from the XML element on the native side; a null or disposed
    // NodeArgs passes a zero pointer.
    rogamelibsPINVOKE.AINewDoodad_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewDoodad.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    // The source is passed by its base pointer, so any AINodeBase wrapper can be given; the native
    // call's result is returned.
    bool ret = rogamelibsPINVOKE.AINewDoodad_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewDoodad_Clone(swigCPtr);
    // Wrapped as a non-owning AINodeBase, so disposing that wrapper leaves the native clone alive;
    // a zero pointer gives null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Separate wrapper for the argument struct, outside the pool; its ownership flag again decides
  /// whether Dispose deletes the native memory.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
    private HandleRef swigCPtr;

    internal NodeArgs(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    public HandleRef getPtr()  { return getCPtr(this); }
    public T ConvertTo<T>(bool cMemoryOwn) {
        global::System.IntPtr m_cPtr = AINewDoodad.NodeArgs.getCPtr(this).Handle;
        return (T)Activator.CreateInstance(typeof(T), m_cPtr, cMemoryOwn);
    }



    internal static HandleRef getCPtr(AINewDoodad.NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AINewDoodad_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
    
    /// <summary>
    /// Scalar settings read and write the native field on every access, with no copy kept in the
    /// wrapper.
    /// </summary>
    public bool is_random {
      set {
        rogamelibsPINVOKE.AINewDoodad_NodeArgs_is_random_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AINewDoodad_NodeArgs_is_random_get(swigCPtr);
        return ret;
      } 
    }

    public int doodadid {
      set {
        rogamelibsPINVOKE.AINewDoodad_NodeArgs_doodadid_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AINewDoodad_NodeArgs_doodadid_get(swigCPtr);
        return ret;
      } 
    }

    public int continuetime {
      set {
        rogamelibsPINVOKE.AINewDoodad_NodeArgs_continuetime_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AINewDoodad_NodeArgs_continuetime_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The setter passes the Vector3's native pointer, so a null value sends a zero pointer.
    /// </summary>
    public Vector3 pos {
      set {
        rogamelibsPINVOKE.AINewDoodad_NodeArgs_pos_set(swigCPtr, Vector3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewDoodad_NodeArgs_pos_get(swigCPtr);
        // The returned Vector3 does not own its native memory, so disposing it frees nothing; a
        // zero pointer from native gives null.
        Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
        return ret;
      } 
    }

    public int buff_group {
      set {
        rogamelibsPINVOKE.AINewDoodad_NodeArgs_buff_group_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AINewDoodad_NodeArgs_buff_group_get(swigCPtr);
        return ret;
      } 
    }

    public bool random_point {
      set {
        rogamelibsPINVOKE.AINewDoodad_NodeArgs_random_point_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AINewDoodad_NodeArgs_random_point_get(swigCPtr);
        return ret;
      } 
    }

    public StringVector random_list {
      set {
        rogamelibsPINVOKE.AINewDoodad_NodeArgs_random_list_set(swigCPtr, StringVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewDoodad_NodeArgs_random_list_get(swigCPtr);
        // Same non-owning rule as pos: the StringVector wrapper never deletes what the native
        // getter returned.
        StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false);
        return ret;
      } 
    }

    public string is_random_NAME {
        set {
          rogamelibsPINVOKE.AINewDoodad_NodeArgs_is_random_NAME_set(swigCPtr, value);
          // A pending native exception is rethrown right after the call, so a failed set or get
          // surfaces here rather than later.
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AINewDoodad_NodeArgs_is_random_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

    public string doodadid_NAME {
        set {
          rogamelibsPINVOKE.AINewDoodad_NodeArgs_doodadid_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AINewDoodad_NodeArgs_doodadid_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

    public string continuetime_NAME {
        set {
          rogamelibsPINVOKE.AINewDoodad_NodeArgs_continuetime_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AINewDoodad_NodeArgs_continuetime_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

    public string pos_NAME {
        set {
          rogamelibsPINVOKE.AINewDoodad_NodeArgs_pos_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AINewDoodad_NodeArgs_pos_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

    public string buff_group_NAME {
        set {
          rogamelibsPINVOKE.AINewDoodad_NodeArgs_buff_group_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AINewDoodad_NodeArgs_buff_group_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

    public string random_point_NAME {
        set {
          rogamelibsPINVOKE.AINewDoodad_NodeArgs_random_point_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AINewDoodad_NodeArgs_random_point_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

    public string random_list_NAME {
        set {
          rogamelibsPINVOKE.AINewDoodad_NodeArgs_random_list_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AINewDoodad_NodeArgs_random_list_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

    /// <summary>
    /// Allocates the native struct and owns it; dispose it when done.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewDoodad_NodeArgs(), true) {
    }

  }

}

}
