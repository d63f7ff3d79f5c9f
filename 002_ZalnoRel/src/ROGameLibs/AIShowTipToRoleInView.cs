/*
 * Wraps a native action node that shows a tip to roles, and forwards each method and property
 * through rogamelibsPINVOKE using the pointer in swigCPtr. Ownership decides cleanup: only an
 * owning wrapper deletes its native object, once, in Dispose or ReturnPool. A static queue lets
 * wrappers be recycled: ReturnPool releases and queues one, GetFromPool rebinds it to a new
 * pointer, and ClearPool disposes what remains. NodeArgs exposes the node's parameters (a string
 * key, tip type, color, target type and target object, plus name strings) as properties backed by
 * native memory.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
public class AIShowTipToRoleInView : AINodeAction {
  /// <summary>
  /// Pointer to the native object as this derived type; the base class keeps its own upcast
  /// pointer, refreshed through SetBaseHandle when the wrapper is reused.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The native object is deleted only if owned. The handle is then reset, so the queued wrapper
  /// points at nothing until GetFromPool rebinds it.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIShowTipToRoleInView(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused wrapper gets the new handle and ownership flag. The base-class state is upcast again,
  /// so it refers to the new object.
  /// </summary>
  public static AIShowTipToRoleInView GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      AIShowTipToRoleInView temp = objPool.Dequeue();
      // temp, not the caller's object, becomes the wrapper named in the new HandleRef.
      temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.SetBaseHandle(rogamelibsPINVOKE.AIShowTipToRoleInView_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
      return temp;
    }
    return new AIShowTipToRoleInView(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Empties the pool for good: every queued wrapper is disposed and none is kept.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Static queue shared by all AIShowTipToRoleInView wrappers; the oldest entry is reused first.
  /// </summary>
  private static readonly Queue<AIShowTipToRoleInView> objPool = new Queue<AIShowTipToRoleInView>();
  /// <summary>
  /// The base constructor runs first with the upcast pointer and the same ownership flag.
  /// </summary>
  public AIShowTipToRoleInView(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIShowTipToRoleInView_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  public HandleRef getPtr() { return getCPtr(this); }

  /// <summary>
  /// Reflection wraps the same native pointer in a new T, which needs a public (IntPtr, bool)
  /// constructor; this wrapper keeps its own ownership flag.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cptr = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T),cptr,cMemoryOwn);
    return t;
  }
   

  /// <summary>
  /// Null maps to a zero handle, so native calls get a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(AIShowTipToRoleInView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIShowTipToRoleInView() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes a finalizer and an explicit call. The flag is cleared before the delete,
  /// so a second call does nothing native, and base.Dispose runs last.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIShowTipToRoleInView(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// These static getters fetch a text from native code on each read, with no caching.
  /// </summary>
  public static string node_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTipToRoleInView_node_comment__get();
    return ret;
  } 
}

  public static string string_table_key_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTipToRoleInView_string_table_key_comment__get();
    return ret;
  } 
}

  public static string show_tip_type_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTipToRoleInView_show_tip_type_comment__get();
    return ret;
  } 
}

  public static string color_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTipToRoleInView_color_comment__get();
    return ret;
  } 
}

  public static string send_target_type_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTipToRoleInView_send_target_type_comment__get();
    return ret;
  } 
}

  public static string target_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTipToRoleInView_target_comment__get();
    return ret;
  } 
}

  /// <summary>
  /// Allocates and owns a new native node.
  /// </summary>
  public AIShowTipToRoleInView() : this(rogamelibsPINVOKE.new_AIShowTipToRoleInView(), true) {
  }

  /// <summary>
  /// Native logic runs for unit, and its bool result comes back unchanged.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIShowTipToRoleInView_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIShowTipToRoleInView_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Passes the XML element and argument block by pointer; the values read end up in node's native
  /// struct.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIShowTipToRoleInView.NodeArgs node) {
    rogamelibsPINVOKE.AIShowTipToRoleInView_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIShowTipToRoleInView.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIShowTipToRoleInView_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Gives back a non-owning AINodeBase over the native clone, or null when the native call returns
  /// a zero pointer.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIShowTipToRoleInView_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Disposable wrapper for the argument struct, with no pooling; it deletes the struct only when
  /// it owns it.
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
   

    internal static HandleRef getCPtr(AIShowTipToRoleInView.NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AIShowTipToRoleInView_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Any error raised natively while the string is set or read is rethrown here as a managed
    /// exception.
    /// </summary>
    public string string_table_key { 
      set {
        rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_string_table_key_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_string_table_key_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Native int and enum convert by a plain cast, so undefined values pass through.
    /// </summary>
    public ShowTipType show_tip_type { 
      set {
        rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_show_tip_type_set(swigCPtr, (int)value);
      } 
      get {
        ShowTipType ret = (ShowTipType)rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_show_tip_type_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Plain int field, read and written as is.
    /// </summary>
    public int color { 
      set {
        rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_color_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_color_get(swigCPtr);
        return ret;
      } 
    }

    public AINodeAction.SendTargetType send_target_type { 
      set {
        rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_send_target_type_set(swigCPtr, (int)value);
      } 
      get {
        AINodeAction.SendTargetType ret = (AINodeAction.SendTargetType)rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_send_target_type_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Each get creates a new non-owning wrapper, or null for a zero pointer, so results are not
    /// reference-equal across reads.
    /// </summary>
    public SWIGTYPE_p_ROObject target { 
      set {
        rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_target_get(swigCPtr);
        SWIGTYPE_p_ROObject temp = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return temp;
      } 
    }

    /// <summary>
    /// Same pending-exception check as the other string accessors.
    /// </summary>
    public string string_table_key_NAME { 
      set {
        rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_string_table_key_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_string_table_key_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    public string color_NAME { 
      set {
        rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_color_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_color_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    public string target_NAME { 
      set {
        rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_target_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIShowTipToRoleInView_NodeArgs_target_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Allocates a new native argument struct and owns it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIShowTipToRoleInView_NodeArgs(), true) {
    }

  }

}

}
