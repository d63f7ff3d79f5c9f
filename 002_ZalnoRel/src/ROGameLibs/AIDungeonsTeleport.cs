/*
 * Wraps a native AI action node whose argument record holds a LongVector of targets and a Vector3
 * position, each paired with a _NAME string. Every member forwards to a rogamelibsPINVOKE function
 * using the typed HandleRef. Wrappers can be recycled: ReturnPool releases an owned native node
 * and queues the wrapper, GetFromPool refills a queued wrapper with a new typed pointer, base
 * pointer and ownership flag, and ClearPool disposes all that remain. Ownership decides deletion:
 * Dispose, the finalizer and ReturnPool delete the native object only when swigCMemOwn is set, and
 * they clear the flag first.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AIDungeonsTeleport : AINodeAction {
  /// <summary>
  /// Derived-class pointer. The base keeps a separate upcast pointer to the same node.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn) {
        // Clearing the flag first stops Dispose or the finalizer from deleting this native node
        // again later.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIDungeonsTeleport(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued whether or not it owned the node. Nothing here stops the same wrapper
    // from being queued twice.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static, so every AIDungeonsTeleport wrapper shares this single queue.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIDungeonsTeleport> objPool = new System.Collections.Generic.Queue<AIDungeonsTeleport>();

  /// <summary>
  /// A reused instance takes the new typed handle and ownership flag, and the base class pointers
  /// are pointed at the same new node.
  /// </summary>
  public static AIDungeonsTeleport GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
      AIDungeonsTeleport tmpObj = objPool.Dequeue();
      // A new HandleRef tied to the reused wrapper keeps it reachable while native calls run.
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      // The base pointer comes from the upcast of the new handle, not from the old one the wrapper
      // held.
      tmpObj.SetBaseHandle(rogamelibsPINVOKE.AIDungeonsTeleport_SWIGUpcast(swigCPtr.Handle));
      tmpObj.swigCMemOwn = cMemoryOwn;
      return tmpObj;
    }
    else
      return new AIDungeonsTeleport(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      AIDungeonsTeleport tmpObj = objPool.Dequeue();
      // Dispose finds the typed handle already zero from ReturnPool and continues to base.Dispose.
      tmpObj.Dispose();
    }
  }

  /// <summary>
  /// Argument record for this node; its property reads and writes go straight to native memory
  /// rather than to managed fields.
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
      var swigCptr = AIDungeonsTeleport.NodeArgs.getCPtr(this).Handle;
      var type = typeof(T);
      // Requires a public (IntPtr, bool) constructor on T. The new wrapper points at the same
      // native record, so at most one of the two wrappers should own it.
      var obj = Activator.CreateInstance(type,new object[]{swigCptr,cMemoryOwn});
      return (T)obj;
    }

    internal static HandleRef getCPtr(AIDungeonsTeleport.NodeArgs obj) {
      // A null argument turns into a zero pointer rather than a NullReferenceException.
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
            rogamelibsPINVOKE.delete_AIDungeonsTeleport_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // SuppressFinalize runs even when the handle was already zero, so repeated Dispose calls
        // are harmless.
        GC.SuppressFinalize(this);
      }
    }
  
    public LongVector targets {
      set {
        // Only the value's native pointer is passed; what native code does with a null vector is
        // decided on that side.
        rogamelibsPINVOKE.AIDungeonsTeleport_NodeArgs_targets_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIDungeonsTeleport_NodeArgs_targets_get(swigCPtr);
        // A non-owning view into the record's vector; disposing it does not free the vector, and a
        // zero pointer gives null.
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }
  
    public Vector3 position {
      set {
        rogamelibsPINVOKE.AIDungeonsTeleport_NodeArgs_position_set(swigCPtr, Vector3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIDungeonsTeleport_NodeArgs_position_get(swigCPtr);
        // Also non-owning, so the Vector3 stays valid only while the record it came from exists.
        Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
        return ret;
      } 
    }
  
    public string targets_NAME {
      set {
        rogamelibsPINVOKE.AIDungeonsTeleport_NodeArgs_targets_NAME_set(swigCPtr, value);
        // Any exception that native code left pending is raised here after the call.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIDungeonsTeleport_NodeArgs_targets_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  
    public string position_NAME {
      set {
        rogamelibsPINVOKE.AIDungeonsTeleport_NodeArgs_position_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIDungeonsTeleport_NodeArgs_position_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  
    /// <summary>
    /// This wrapper owns the record it allocates.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIDungeonsTeleport_NodeArgs(), true) {
    }
  
  }

  /// <summary>
  /// The base receives the upcast pointer with the same ownership flag, and this class keeps the
  /// derived pointer.
  /// </summary>
  public AIDungeonsTeleport(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIDungeonsTeleport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    var swigCptr = AIDungeonsTeleport.getCPtr(this).Handle;
    var type = typeof(T);
    var obj = Activator.CreateInstance(type,new object[]{swigCptr,cMemoryOwn});
    return (T)obj;
  }

  internal static HandleRef getCPtr(AIDungeonsTeleport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIDungeonsTeleport() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIDungeonsTeleport(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs inside the same lock, after this level has released its handle.
      base.Dispose();
    }
  }

  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIDungeonsTeleport_node_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Static native string, read again on every access.
  /// </summary>
  public static string targets_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIDungeonsTeleport_targets_comment__get();
      return ret;
    } 
  }

  public static string position_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIDungeonsTeleport_position_comment__get();
      return ret;
    } 
  }

  public AIDungeonsTeleport() : this(rogamelibsPINVOKE.new_AIDungeonsTeleport(), true) {
  }

  public override bool Update(ROObject unit) {
    // The unit is passed by pointer, and a null unit becomes zero.
    bool ret = rogamelibsPINVOKE.AIDungeonsTeleport_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIDungeonsTeleport_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIDungeonsTeleport.NodeArgs node) {
    // Reads the argument values from the XML element into node in native code.
    rogamelibsPINVOKE.AIDungeonsTeleport_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIDungeonsTeleport.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIDungeonsTeleport_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIDungeonsTeleport_Clone(swigCPtr);
    // The result is a non-owning AINodeBase wrapper, so the cloned node outlives disposal of this
    // wrapper.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
