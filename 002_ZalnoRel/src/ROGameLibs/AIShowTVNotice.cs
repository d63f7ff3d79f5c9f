/*
 * Wraps a native AI action node and its argument block so managed code can use them. Every member
 * forwards to a rogamelibsPINVOKE entry point and passes the native pointer held in swigCPtr. A
 * wrapper either owns its native object (swigCMemOwn true), and then Dispose or ReturnPool deletes
 * it once, or it only views the object. ReturnPool releases the native object and queues the
 * wrapper in a static pool. GetFromPool rebinds a queued wrapper to a new pointer, and ClearPool
 * disposes whatever is still queued. NodeArgs wraps the node's parameter struct, and each of its
 * properties reads or writes that native memory directly.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
public class AIShowTVNotice : AINodeAction {
  /// <summary>
  /// Pointer to the derived native object; the base class keeps the upcast pointer separately.
  /// HandleRef keeps this wrapper reachable until each native call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Deletes the native object only if this wrapper owns it, then queues the wrapper for reuse. The
  /// flag is cleared before the delete, so a later Dispose on the same wrapper finds it false and
  /// does not delete again. The wrapper is queued even when it held no pointer.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIShowTVNotice(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Pooled instances take the caller's handle and flag as given, and the base class gets the
  /// upcast of the handle. Only an empty pool leads to construction.
  /// </summary>
  public static AIShowTVNotice GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      AIShowTVNotice temp = objPool.Dequeue();
      // The new HandleRef names temp as its wrapper, not whatever object the caller's HandleRef
      // carried.
      temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.SetBaseHandle(rogamelibsPINVOKE.AIShowTVNotice_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
      return temp;
    }
    return new AIShowTVNotice(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Drains the pool by disposing each queued wrapper, so GetFromPool constructs new wrappers until
  /// ReturnPool queues one again.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Static, so it is shared by every AIShowTVNotice; as a first-in, first-out queue it hands out
  /// the longest-waiting wrapper first.
  /// </summary>
  private static readonly Queue<AIShowTVNotice> objPool = new Queue<AIShowTVNotice>();
  /// <summary>
  /// The base constructor runs first and gets the upcast pointer with the same ownership flag; this
  /// class then stores the un-cast pointer for its own calls.
  /// </summary>
  public AIShowTVNotice(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIShowTVNotice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  public HandleRef getPtr() { return getCPtr(this); }

  /// <summary>
  /// Reflection builds a T around the same native pointer, so T needs a public (IntPtr, bool)
  /// constructor or Activator throws. The flag goes to the new wrapper as given, and this wrapper's
  /// own flag is left unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cptr = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T),cptr,cMemoryOwn);
    return t;
  }
   

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
  /// failing here.
  /// </summary>
  internal static HandleRef getCPtr(AIShowTVNotice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIShowTVNotice() {
    Dispose();
  }

  /// <summary>
  /// The lock on the instance makes a finalizer and an explicit Dispose pass the ownership check
  /// one at a time. The derived object is released before base.Dispose, and repeated calls skip the
  /// delete because the flag is already cleared.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIShowTVNotice(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// These static getters ask the native side for a text on every call; nothing is cached.
  /// </summary>
  public static string node_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTVNotice_node_comment__get();
    return ret;
  } 
}

  public static string who_can_see_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTVNotice_who_can_see_comment__get();
    return ret;
  } 
}

  public static string send_target_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTVNotice_send_target_comment__get();
    return ret;
  } 
}

  public static string annouce_id_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTVNotice_annouce_id_comment__get();
    return ret;
  } 
}

  public static string content_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTVNotice_content_comment__get();
    return ret;
  } 
}

  public static string outlook_id_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTVNotice_outlook_id_comment__get();
    return ret;
  } 
}

  public static string list_roles_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTVNotice_list_roles_comment__get();
    return ret;
  } 
}

  /// <summary>
  /// Allocates a fresh native node and takes ownership of it.
  /// </summary>
  public AIShowTVNotice() : this(rogamelibsPINVOKE.new_AIShowTVNotice(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIShowTVNotice_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIShowTVNotice_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Both arguments go across by pointer, so whatever the native call writes lands in node's native
  /// struct and shows through its properties.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIShowTVNotice.NodeArgs node) {
    rogamelibsPINVOKE.AIShowTVNotice_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIShowTVNotice.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIShowTVNotice_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The result is typed as AINodeBase and does not own the clone, so disposing it never deletes
  /// the native copy; a zero pointer yields null.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIShowTVNotice_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Owns or views a native argument struct. It has no pooling, and its Dispose has no base class
  /// to call.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }


    public HandleRef getPtr() { return getCPtr(this); }

    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cptr = getCPtr(this).Handle;
      T t = (T)Activator.CreateInstance(typeof(T),cptr,cMemoryOwn);
      return t;
    }
   

    internal static HandleRef getCPtr(AIShowTVNotice.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIShowTVNotice_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The native int is cast straight to the enum, so values with no named member pass through
    /// unchanged.
    /// </summary>
    public AINodeAction.SendTargetType who_can_see { 
      set {
        rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_who_can_see_set(swigCPtr, (int)value);
      } 
      get {
        AINodeAction.SendTargetType ret = (AINodeAction.SendTargetType)rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_who_can_see_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Each get builds a new non-owning wrapper, so two reads give distinct objects over one
    /// pointer, or null when it is zero.
    /// </summary>
    public SWIGTYPE_p_ROObject send_target { 
      set {
        rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_send_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_send_target_get(swigCPtr);
        SWIGTYPE_p_ROObject temp = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return temp;
      } 
    }

    public int annouce_id { 
      set {
        rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_annouce_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_annouce_id_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Any error raised during the native call is rethrown here as a managed exception; every
    /// string accessor below does the same check.
    /// </summary>
    public string content { 
      set {
        rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_content_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_content_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int outlook_id { 
      set {
        rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_outlook_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_outlook_id_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The returned LongVector does not own what it points at, so disposing it frees nothing.
    /// </summary>
    public LongVector list_roles { 
      set {
        rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_list_roles_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_list_roles_get(swigCPtr);
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    public string send_target_NAME { 
      set {
        rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_send_target_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_send_target_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    public string annouce_id_NAME { 
      set {
        rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_annouce_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_annouce_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    public string content_NAME { 
      set {
        rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_content_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_content_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    public string outlook_id_NAME { 
      set {
        rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_outlook_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_outlook_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    public string list_roles_NAME { 
      set {
        rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_list_roles_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIShowTVNotice_NodeArgs_list_roles_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    public NodeArgs() : this(rogamelibsPINVOKE.new_AIShowTVNotice_NodeArgs(), true) {
    }

  }

}

}
