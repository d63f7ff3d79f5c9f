/*
 * Gives managed code a wrapper for the native AITriggerWeakQteGuide node and its NodeArgs struct,
 * forwarding each call with the held HandleRef through rogamelibsPINVOKE. An ownership flag
 * decides whether Dispose, which the finalizer also calls, or ReturnPool deletes the native
 * object, and it is cleared on the first delete. Released wrappers wait in a static queue until
 * GetFromPool points them at a new native object; ClearPool disposes those still waiting.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class AITriggerWeakQteGuide : AINodeAction {
  /// <summary>
  /// This class's own view of the native pointer, distinct from the upcast one the base stores. It
  /// is reset to NULL_HANDLEREF after release.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Deletes an owned native object like Dispose, but enqueues the wrapper instead of finishing it.
  /// The base pointer is left for GetFromPool to overwrite.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Dropping ownership first keeps a second release of this wrapper from deleting again.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AITriggerWeakQteGuide(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Enqueues even when no handle was held, one entry per call.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled instance gets its base pointer set to the upcast of the new handle; this class's
  /// handle and ownership are swapped in too.
  /// </summary>
  public static AITriggerWeakQteGuide GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // First in, first out: the wrapper returned earliest is handed back first.
    if(objPool.Count>0) {
      var tmp = objPool.Dequeue();
      tmp.swigCPtr = new HandleRef(tmp, swigCPtr.Handle);
      tmp.SetBaseHandle(rogamelibsPINVOKE.AITriggerWeakQteGuide_SWIGUpcast(swigCPtr.Handle));
      tmp.swigCMemOwn = cMemoryOwn;
      return tmp;
    }
    else
      return new AITriggerWeakQteGuide(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Parked wrappers carry a zero handle from ReturnPool, so disposing them deletes nothing here
  /// and runs only the base release and finalizer suppression.
  /// </summary>
  public static void ClearPool(){
    while(objPool.Count>0){
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Passing the upcast pointer to the base while keeping the original here lets both class levels
  /// reach the same native object with one ownership flag.
  /// </summary>
  public AITriggerWeakQteGuide(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AITriggerWeakQteGuide_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Reflection creates a T over the same native pointer, which requires a public (IntPtr, bool)
  /// constructor on T. The ownership flag of this wrapper does not change.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr handlePtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] {handlePtr, cMemoryOwn});
  }

  /// <summary>
  /// Null becomes a zero pointer, which native calls receive as a null object.
  /// </summary>
  internal static HandleRef getCPtr(AITriggerWeakQteGuide obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AITriggerWeakQteGuide() {
    Dispose();
  }

  /// <summary>
  /// Locking keeps two callers from both seeing ownership and deleting. Base.Dispose then releases
  /// the base class's side.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AITriggerWeakQteGuide(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private static readonly Queue<AITriggerWeakQteGuide> objPool = new Queue<AITriggerWeakQteGuide>();

  /// <summary>
  /// Fetched from native static data each time it is read.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AITriggerWeakQteGuide_node_comment__get();
      return ret;
    } 
  }

  public static string guide_id_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AITriggerWeakQteGuide_guide_id_comment__get();
      return ret;
    } 
  }

  public static string role_ids_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AITriggerWeakQteGuide_role_ids_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native node owned by this wrapper.
  /// </summary>
  public AITriggerWeakQteGuide() : this(rogamelibsPINVOKE.new_AITriggerWeakQteGuide(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AITriggerWeakQteGuide_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AITriggerWeakQteGuide_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
    rogamelibsPINVOKE.AITriggerWeakQteGuide_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AITriggerWeakQteGuide_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native clone gives null. Otherwise the result is typed as AINodeBase
  /// and marked as not owning the clone.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AITriggerWeakQteGuide_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Argument struct that ReadArgsFromXml fills. It shares the outer class's dispose and ownership
  /// rules but is neither pooled nor derived.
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

    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr handlePtr = getCPtr(this).Handle;
      return (T)Activator.CreateInstance(typeof(T), new object[] {handlePtr, cMemoryOwn});
    }

    internal static HandleRef getCPtr(NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AITriggerWeakQteGuide_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    public Int32 guide_id {
      set {
        rogamelibsPINVOKE.AITriggerWeakQteGuide_NodeArgs_guide_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AITriggerWeakQteGuide_NodeArgs_guide_id_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// A zero native pointer reads as null, and anything else as a LongVector that does not own the
    /// vector. Setting null sends a zero pointer.
    /// </summary>
    public LongVector role_ids_NONEDEFAULT {
      set {
        rogamelibsPINVOKE.AITriggerWeakQteGuide_NodeArgs_role_ids_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AITriggerWeakQteGuide_NodeArgs_role_ids_NONEDEFAULT_get(swigCPtr);
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    public string guide_id_NAME {
      set {
        rogamelibsPINVOKE.AITriggerWeakQteGuide_NodeArgs_guide_id_NAME_set(swigCPtr, value);
        // Errors raised on the native side are stored and rethrown here as managed exceptions once
        // the call returns.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AITriggerWeakQteGuide_NodeArgs_guide_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string role_ids_NAME {
      set {
        rogamelibsPINVOKE.AITriggerWeakQteGuide_NodeArgs_role_ids_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AITriggerWeakQteGuide_NodeArgs_role_ids_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates native argument storage that this wrapper owns.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AITriggerWeakQteGuide_NodeArgs(), true) {
    }
  }
}
}
