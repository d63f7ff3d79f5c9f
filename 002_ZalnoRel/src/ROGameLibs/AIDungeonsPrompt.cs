/*
 * Wraps a native AI action node and its argument record so that managed code can create, pool,
 * configure and run them through rogamelibsPINVOKE calls. Each wrapper holds a HandleRef to its
 * native object and an ownership flag, and only an owning wrapper deletes the native object, from
 * Dispose, the finalizer or ReturnPool. GetFromPool recycles queued wrappers by swapping in a new
 * handle for both this class and its base, and ClearPool disposes whatever is still queued.
 * NodeArgs exposes who_can_see, send_target and message_id with their _NAME strings, and
 * ReadArgsFromXml fills such a record from an XML element.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AIDungeonsPrompt : AINodeAction {
  /// <summary>
  /// Typed pointer to the native node. The base class keeps its own upcast pointer to the same
  /// object, so the two must always be replaced together.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    // A zero handle means the native object was already released, so only the enqueue step runs.
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn) {
        // The flag is cleared before the delete so that a later Dispose or finalizer run cannot
        // delete the same native object a second time.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIDungeonsPrompt(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued even when it never owned its native object. Its base handle stays as
    // it was until GetFromPool replaces it.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// One queue per class, shared by every instance. It holds only wrappers whose typed handle
  /// ReturnPool has already reset.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIDungeonsPrompt> objPool = new System.Collections.Generic.Queue<AIDungeonsPrompt>();

  /// <summary>
  /// Reuses a pooled wrapper by swapping in the new handle and ownership flag. This class's pointer
  /// is reset, and the base class is pointed at the same new object.
  /// </summary>
  public static AIDungeonsPrompt GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
      AIDungeonsPrompt tmpObj = objPool.Dequeue();
      // The HandleRef names the wrapper, so the garbage collector keeps it alive while a native
      // call is using the pointer.
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      // The upcast pointer is used because the base view of the native object may sit at a
      // different address from the derived one.
      tmpObj.SetBaseHandle(rogamelibsPINVOKE.AIDungeonsPrompt_SWIGUpcast(swigCPtr.Handle));
      tmpObj.swigCMemOwn = cMemoryOwn;
      return tmpObj;
    }
    else
      return new AIDungeonsPrompt(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    // Pooled wrappers already have a zero typed handle, so their Dispose skips the delete and goes
    // on to SuppressFinalize and base.Dispose.
    while(objPool.Count > 0)
    {
      AIDungeonsPrompt tmpObj = objPool.Dequeue();
      tmpObj.Dispose();
    }
  }

  /// <summary>
  /// Managed view of the native argument record. It has no base class, so its own Dispose is the
  /// only cleanup it gets.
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
      var swigCptr = AIDungeonsPrompt.NodeArgs.getCPtr(this).Handle;
      var type = typeof(T);
      // T needs a public constructor taking an IntPtr and a bool, or Activator throws
      // MissingMethodException. The result shares this native pointer, so passing true lets it
      // delete a record this wrapper still points at.
      var obj = Activator.CreateInstance(type,new object[]{swigCptr,cMemoryOwn});
      return (T)obj;
    }

    internal static HandleRef getCPtr(AIDungeonsPrompt.NodeArgs obj) {
      // A null wrapper maps to a zero pointer, so native calls receive a null argument instead of
      // the code throwing a managed exception.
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
            rogamelibsPINVOKE.delete_AIDungeonsPrompt_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // This runs on every call, so after the first Dispose the finalizer no longer runs for
        // this wrapper.
        GC.SuppressFinalize(this);
      }
    }
  
    public AINodeAction.SendTargetType who_can_see {
      set {
        // The enum reaches native code as its int value. The getter casts the int back without
        // checking that it is a defined member.
        rogamelibsPINVOKE.AIDungeonsPrompt_NodeArgs_who_can_see_set(swigCPtr, (int)value);
      } 
      get {
        AINodeAction.SendTargetType ret = (AINodeAction.SendTargetType)rogamelibsPINVOKE.AIDungeonsPrompt_NodeArgs_who_can_see_get(swigCPtr);
        return ret;
      } 
    }
  
    public SWIGTYPE_p_ROObject send_target {
      set {
        rogamelibsPINVOKE.AIDungeonsPrompt_NodeArgs_send_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIDungeonsPrompt_NodeArgs_send_target_get(swigCPtr);
        // The returned wrapper does not own the pointer, so disposing it leaves the native object
        // in place. A zero pointer yields null.
        SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }
  
    public int message_id {
      set {
        rogamelibsPINVOKE.AIDungeonsPrompt_NodeArgs_message_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIDungeonsPrompt_NodeArgs_message_id_get(swigCPtr);
        return ret;
      } 
    }
  
    public string send_target_NAME {
      set {
        rogamelibsPINVOKE.AIDungeonsPrompt_NodeArgs_send_target_NAME_set(swigCPtr, value);
        // Native code reports failure by setting a pending exception, which is rethrown here once
        // the call returns.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIDungeonsPrompt_NodeArgs_send_target_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  
    public string message_id_NAME {
      set {
        rogamelibsPINVOKE.AIDungeonsPrompt_NodeArgs_message_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIDungeonsPrompt_NodeArgs_message_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  
    /// <summary>
    /// Allocates a new native record and owns it, so Dispose or the finalizer deletes it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIDungeonsPrompt_NodeArgs(), true) {
    }
  
  }

  /// <summary>
  /// The base gets the upcast pointer and the same ownership flag. swigCPtr keeps the derived
  /// pointer that every call in this class uses.
  /// </summary>
  public AIDungeonsPrompt(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIDungeonsPrompt_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    var swigCptr = AIDungeonsPrompt.getCPtr(this).Handle;
    var type = typeof(T);
    var obj = Activator.CreateInstance(type,new object[]{swigCptr,cMemoryOwn});
    return (T)obj;
  }

  internal static HandleRef getCPtr(AIDungeonsPrompt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIDungeonsPrompt() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIDungeonsPrompt(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // swigCMemOwn is not declared here, so base.Dispose sees the inherited flag already cleared
      // whenever this level performed the delete.
      base.Dispose();
    }
  }

  /// <summary>
  /// Static strings read from native code on each access; no handle is involved.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIDungeonsPrompt_node_comment__get();
      return ret;
    } 
  }

  public static string who_can_see_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIDungeonsPrompt_who_can_see_comment__get();
      return ret;
    } 
  }

  public static string send_target_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIDungeonsPrompt_send_target_comment__get();
      return ret;
    } 
  }

  public static string message_id_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIDungeonsPrompt_message_id_comment__get();
      return ret;
    } 
  }

  public AIDungeonsPrompt() : this(rogamelibsPINVOKE.new_AIDungeonsPrompt(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIDungeonsPrompt_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIDungeonsPrompt_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIDungeonsPrompt.NodeArgs node) {
    // A null or disposed node is passed to native code as a zero pointer.
    rogamelibsPINVOKE.AIDungeonsPrompt_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIDungeonsPrompt.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIDungeonsPrompt_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIDungeonsPrompt_Clone(swigCPtr);
    // The clone is wrapped as a non-owning AINodeBase, so disposing this result does not free the
    // cloned native node, and the result is not typed as the derived class.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
