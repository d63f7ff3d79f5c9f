/*
 * Wraps a native AINodeAction subtype and its argument struct so that C# can create, configure,
 * run and free them through rogamelibsPINVOKE calls. Each ShowAttrArisePanel wrapper holds two
 * handles to one native object: its own pointer, and the upcast pointer in the AINodeBase part.
 * Both are set at construction or by GetFromPool. Wrappers can be recycled: ReturnPool frees an
 * owned native object and parks the wrapper in a static queue, GetFromPool rebinds a parked
 * wrapper to a new pointer, and ClearPool disposes everything parked. NodeArgs is a separate
 * disposable wrapper whose properties read and write fields of the native argument struct.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ShowAttrArisePanel : AINodeAction {
  private HandleRef swigCPtr;
  /// <summary>
  /// Holds wrappers whose native pointer ReturnPool has cleared, waiting for GetFromPool to rebind
  /// them; being static, one queue serves every instance.
  /// </summary>
  private static readonly Queue<ShowAttrArisePanel> objPool = new Queue<ShowAttrArisePanel>();
  /// <summary>
  /// Frees the native object only if this wrapper owns it, then zeroes the derived handle and
  /// queues the wrapper; a wrapper that never owned its pointer is queued with no native call.
  /// Until GetFromPool hands it out again, calls on it pass a zero pointer.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle!= IntPtr.Zero){
      if(swigCMemOwn){
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ShowAttrArisePanel(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Reuses a pooled wrapper by rebinding its handle and ownership. The base class handle is
  /// rebound here too, so both paths upcast the new pointer.
  /// </summary>
  public static ShowAttrArisePanel GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Only the pointer value of the passed HandleRef is kept; the new HandleRef names the reused
    // wrapper, so that wrapper stays reachable during native calls.
    if(objPool.Count>0){
      ShowAttrArisePanel r = objPool.Dequeue();
      r.swigCPtr = new HandleRef(r, swigCPtr.Handle);
      r.SetBaseHandle(rogamelibsPINVOKE.ShowAttrArisePanel_SWIGUpcast(swigCPtr.Handle));
      r.swigCMemOwn = cMemoryOwn;
      return r;
    }
    else
      return new ShowAttrArisePanel(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Owning or non-owning view of the native argument struct; it has no pool, and its fields are
  /// reached only through rogamelibsPINVOKE getters and setters.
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
    /// Builds a T around this same native pointer by calling its (IntPtr, bool) constructor through
    /// reflection; Activator throws if T has no such public constructor. This wrapper keeps its own
    /// ownership flag, so if both wrappers own the pointer, each of them will delete it.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr ptr = getCPtr(this).Handle;
      T ret = (T)Activator.CreateInstance(typeof(T), new object[] {ptr, cMemoryOwn});
      return ret;
    }

    internal static HandleRef getCPtr(NodeArgs obj) {
      // A null wrapper maps to a zero pointer, which is what native calls receive when null is
      // passed in.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Repeated calls find a zero handle and skip the native delete, so only the first call with
    /// ownership frees the struct.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle!= IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ShowAttrArisePanel_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    public int num {
      set {
        rogamelibsPINVOKE.ShowAttrArisePanel_NodeArgs_num_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ShowAttrArisePanel_NodeArgs_num_get(swigCPtr);
        return ret;
      } 
    }

    public long uuid_NONEDEFAULT {
      set {
        rogamelibsPINVOKE.ShowAttrArisePanel_NodeArgs_uuid_NONEDEFAULT_set(swigCPtr, value);
      } 
      get {
        long ret = rogamelibsPINVOKE.ShowAttrArisePanel_NodeArgs_uuid_NONEDEFAULT_get(swigCPtr);
        return ret;
      } 
    }

    public bool enable {
      set {
        rogamelibsPINVOKE.ShowAttrArisePanel_NodeArgs_enable_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.ShowAttrArisePanel_NodeArgs_enable_get(swigCPtr);
        return ret;
      } 
    }

    public string num_NAME {
      set {
        rogamelibsPINVOKE.ShowAttrArisePanel_NodeArgs_num_NAME_set(swigCPtr, value);
        // String accessors check the pending-exception slot after the native call and rethrow any
        // error raised there; the numeric and bool properties do not check it.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.ShowAttrArisePanel_NodeArgs_num_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string uuid_NAME {
      set {
        rogamelibsPINVOKE.ShowAttrArisePanel_NodeArgs_uuid_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.ShowAttrArisePanel_NodeArgs_uuid_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string enable_NAME {
      set {
        rogamelibsPINVOKE.ShowAttrArisePanel_NodeArgs_enable_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.ShowAttrArisePanel_NodeArgs_enable_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native argument struct and takes ownership, so Dispose or the finalizer
    /// deletes it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_ShowAttrArisePanel_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// Disposes every parked wrapper; their derived handles are already zero from ReturnPool, so this
  /// suppresses their finalizers and runs base.Dispose on each.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count>0){
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base part gets the upcast pointer while swigCPtr keeps the original, so calls made as this
  /// class and as AINodeBase each receive the address their type expects.
  /// </summary>
  public ShowAttrArisePanel(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ShowAttrArisePanel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] {ptr, cMemoryOwn});
    return ret;
  }

  internal static HandleRef getCPtr(ShowAttrArisePanel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShowAttrArisePanel() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived handle when owned, clearing the inherited ownership flag first,
  /// then hands over to base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle!= IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ShowAttrArisePanel(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Read-only text held by the native class, fetched anew on each access.
  /// </summary>
  public static String node_comment_ {
    get{
      string ret = rogamelibsPINVOKE.ShowAttrArisePanel_node_comment__get();
      return ret;
    }
  }

  public static String num_comment_ {
    get{
      string ret = rogamelibsPINVOKE.ShowAttrArisePanel_num_comment__get();
      return ret;
    }
  }

  public static String uuid_comment_ {
    get{
      string ret = rogamelibsPINVOKE.ShowAttrArisePanel_uuid_comment__get();
      return ret;
    }
  }

  public static String enable_comment_ {
    get{
      string ret = rogamelibsPINVOKE.ShowAttrArisePanel_enable_comment__get();
      return ret;
    }
  }

  public ShowAttrArisePanel() : this(rogamelibsPINVOKE.new_ShowAttrArisePanel(), true) {
  }

  /// <summary>
  /// Passes the unit's handle, or a zero pointer for null, to the native Update and returns its
  /// bool unchanged.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.ShowAttrArisePanel_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.ShowAttrArisePanel_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Native code fills node from elem; neither argument's ownership changes.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, ShowAttrArisePanel.NodeArgs node) {
    rogamelibsPINVOKE.ShowAttrArisePanel_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), ShowAttrArisePanel.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.ShowAttrArisePanel_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.ShowAttrArisePanel_Clone(swigCPtr);
    // The result is typed as AINodeBase and does not own the clone, so disposing it leaves the
    // native copy alive; a zero pointer gives null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
