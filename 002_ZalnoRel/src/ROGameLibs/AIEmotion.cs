/*
 * Wraps a native AI action node whose argument record carries six fields: is_self,
 * target_if_not_self, who_can_see, role_see, take_photo_status and emotion_type, each with a _NAME
 * string. The wrapper and its nested NodeArgs each hold a HandleRef plus an ownership flag, and
 * every property or method forwards to a rogamelibsPINVOKE function. A queue of spent wrappers is
 * shared by the class: ReturnPool frees an owned native node and enqueues the wrapper, and
 * GetFromPool refills it with new typed and base pointers. ReadArgsFromXml and QueryEmotionType
 * both take an XML element together with a NodeArgs record to work on. Deletion happens only when
 * the ownership flag is set, and the flag is always cleared before the delete.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AIEmotion : AINodeAction {
  /// <summary>
  /// Typed pointer used by every call in this class. The base holds the upcast pointer to the same
  /// node.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    // Skips the release when the handle is already zero, so a wrapper whose node is already gone
    // can still be queued.
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn) {
        // The flag is cleared before deleting so that no later path deletes the node twice.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIEmotion(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // After this the typed handle is zero but the base handle is untouched, and the wrapper waits
    // in the queue for reuse.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// One static queue serves all AIEmotion wrappers.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIEmotion> objPool = new System.Collections.Generic.Queue<AIEmotion>();

  /// <summary>
  /// The typed handle, the base handle and the ownership flag are replaced on reuse. A fresh
  /// wrapper is built only when the pool is empty.
  /// </summary>
  public static AIEmotion GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
      AIEmotion tmpObj = objPool.Dequeue();
      // For example, GetFromPool(h, true) on a non-empty pool sets swigCPtr to h, the base handle
      // to the upcast of h, and ownership to true, so a later ReturnPool deletes h and queues the
      // wrapper again.
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      // The base handle must come from the upcast of the new pointer, or base-class calls would
      // still use the old node.
      tmpObj.SetBaseHandle(rogamelibsPINVOKE.AIEmotion_SWIGUpcast(swigCPtr.Handle));
      tmpObj.swigCMemOwn = cMemoryOwn;
      return tmpObj;
    }
    else
      return new AIEmotion(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    // Empties the queue completely, disposing each wrapper in the order it was returned.
    while(objPool.Count > 0)
    {
      AIEmotion tmpObj = objPool.Dequeue();
      tmpObj.Dispose();
    }
  }

  /// <summary>
  /// Native argument record for this node, with its own handle and ownership flag separate from the
  /// node's.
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

    public T ConvertTo<T>(bool cMemoryOwn)
    {
      var swigCptr = AIEmotion.NodeArgs.getCPtr(this).Handle;
      var type = typeof(T);
      // T must expose a public constructor taking IntPtr and bool. The new object points at the
      // same record, so ownership should stay with only one of the wrappers.
      var obj = Activator.CreateInstance(type,new object[]{swigCptr,cMemoryOwn});
      return (T)obj;
    }

    internal static HandleRef getCPtr(AIEmotion.NodeArgs obj) {
      // Null becomes a zero pointer that native functions receive in place of a record.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      // A finalizer only reaches this when Dispose was never called, since Dispose suppresses
      // finalization.
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is dropped before the native delete so that a second Dispose cannot free
            // the record again.
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIEmotion_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }
  
    public bool is_self {
      set {
        // The bool is passed to native code by value and read back on each get.
        rogamelibsPINVOKE.AIEmotion_NodeArgs_is_self_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AIEmotion_NodeArgs_is_self_get(swigCPtr);
        return ret;
      } 
    }
  
    public SWIGTYPE_p_ROObject target_if_not_self {
      set {
        rogamelibsPINVOKE.AIEmotion_NodeArgs_target_if_not_self_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIEmotion_NodeArgs_target_if_not_self_get(swigCPtr);
        // The wrapper returned here never owns the pointer, and a zero pointer gives null.
        SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }
  
    public AINodeAction.SendTargetType who_can_see {
      set {
        // Stored natively as the enum's int value. Reading it back casts without checking that the
        // value is defined.
        rogamelibsPINVOKE.AIEmotion_NodeArgs_who_can_see_set(swigCPtr, (int)value);
      } 
      get {
        AINodeAction.SendTargetType ret = (AINodeAction.SendTargetType)rogamelibsPINVOKE.AIEmotion_NodeArgs_who_can_see_get(swigCPtr);
        return ret;
      } 
    }
  
    public SWIGTYPE_p_ROObject role_see {
      set {
        rogamelibsPINVOKE.AIEmotion_NodeArgs_role_see_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIEmotion_NodeArgs_role_see_get(swigCPtr);
        // Same non-owning pattern as target_if_not_self: disposing the result leaves the native
        // object alone.
        SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }
  
    public int take_photo_status {
      set {
        // Plain int stored in the record, with no range check on the managed side.
        rogamelibsPINVOKE.AIEmotion_NodeArgs_take_photo_status_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIEmotion_NodeArgs_take_photo_status_get(swigCPtr);
        return ret;
      } 
    }
  
    public EmotionSyncType emotion_type {
      set {
        // Stored as the int value of EmotionSyncType and cast back on read, without a
        // defined-member check.
        rogamelibsPINVOKE.AIEmotion_NodeArgs_emotion_type_set(swigCPtr, (int)value);
      } 
      get {
        EmotionSyncType ret = (EmotionSyncType)rogamelibsPINVOKE.AIEmotion_NodeArgs_emotion_type_get(swigCPtr);
        return ret;
      } 
    }
  
    public string is_self_NAME {
      set {
        rogamelibsPINVOKE.AIEmotion_NodeArgs_is_self_NAME_set(swigCPtr, value);
        // Native failures arrive as a pending exception, which is thrown here after the setter
        // call returns.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIEmotion_NodeArgs_is_self_NAME_get(swigCPtr);
        // The getter checks for a pending exception before it returns the string as well.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  
    public string target_if_not_self_NAME {
      set {
        rogamelibsPINVOKE.AIEmotion_NodeArgs_target_if_not_self_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIEmotion_NodeArgs_target_if_not_self_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  
    public string role_see_NAME {
      set {
        rogamelibsPINVOKE.AIEmotion_NodeArgs_role_see_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIEmotion_NodeArgs_role_see_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  
    public string take_photo_status_NAME {
      set {
        rogamelibsPINVOKE.AIEmotion_NodeArgs_take_photo_status_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIEmotion_NodeArgs_take_photo_status_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  
    public string emotion_type_NAME {
      set {
        rogamelibsPINVOKE.AIEmotion_NodeArgs_emotion_type_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIEmotion_NodeArgs_emotion_type_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  
    /// <summary>
    /// Allocates a new native record that this wrapper owns and deletes on Dispose.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIEmotion_NodeArgs(), true) {
    }
  
  }

  /// <summary>
  /// The base is given the upcast pointer and the same ownership flag, and swigCPtr keeps the
  /// derived pointer.
  /// </summary>
  public AIEmotion(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIEmotion_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    var swigCptr = AIEmotion.getCPtr(this).Handle;
    var type = typeof(T);
    var obj = Activator.CreateInstance(type,new object[]{swigCptr,cMemoryOwn});
    return (T)obj;
  }

  internal static HandleRef getCPtr(AIEmotion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIEmotion() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises this Dispose with the finalizer and with other callers on the same
    // wrapper.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIEmotion(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // Runs after this level has zeroed its handle. The inherited swigCMemOwn is already false if
      // this level deleted the node.
      base.Dispose();
    }
  }

  /// <summary>
  /// Static native strings, fetched on each access without any instance handle.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIEmotion_node_comment__get();
      return ret;
    } 
  }

  public static string is_self_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIEmotion_is_self_comment__get();
      return ret;
    } 
  }

  public static string target_if_not_self_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIEmotion_target_if_not_self_comment__get();
      return ret;
    } 
  }

  public static string who_can_see_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIEmotion_who_can_see_comment__get();
      return ret;
    } 
  }

  public static string role_see_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIEmotion_role_see_comment__get();
      return ret;
    } 
  }

  public static string take_photo_status_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIEmotion_take_photo_status_comment__get();
      return ret;
    } 
  }

  public static string emotion_type_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIEmotion_emotion_type_comment__get();
      return ret;
    } 
  }

  public AIEmotion() : this(rogamelibsPINVOKE.new_AIEmotion(), true) {
  }

  public override bool Update(ROObject unit) {
    // A null unit is passed as a zero pointer, and the bool result comes straight from native
    // code.
    bool ret = rogamelibsPINVOKE.AIEmotion_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    // node_args goes across as an untyped pointer, and native code interprets it.
    bool ret = rogamelibsPINVOKE.AIEmotion_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIEmotion.NodeArgs node) {
    // Fills node from elem in native code; a null or disposed node is sent as a zero pointer.
    rogamelibsPINVOKE.AIEmotion_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIEmotion.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIEmotion_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIEmotion_Clone(swigCPtr);
    // Wrapped without ownership and typed only as AINodeBase, so disposing the result does not
    // free the clone.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  public void QueryEmotionType(SWIGTYPE_p_tinyxml2__XMLElement elem, AIEmotion.NodeArgs node) {
    // Takes the same element and record pair as ReadArgsFromXml, and all of its work happens in
    // native code.
    rogamelibsPINVOKE.AIEmotion_QueryEmotionType(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIEmotion.NodeArgs.getCPtr(node));
  }

}

}
