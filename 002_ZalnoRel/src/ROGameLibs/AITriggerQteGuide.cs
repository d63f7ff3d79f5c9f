/*
 * Wraps a native AITriggerQteGuide node and its NodeArgs struct for managed code. Each wrapper
 * keeps a HandleRef to the native object plus an ownership flag, and every method forwards that
 * pointer to a rogamelibsPINVOKE entry point. Native memory is deleted at most once, by Dispose
 * (also run from the finalizer) or by ReturnPool, and only when the wrapper owns it. ReturnPool
 * parks a released wrapper in a static queue, GetFromPool rebinds a parked wrapper to a new
 * pointer or makes a fresh one, and ClearPool disposes whatever is parked.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class AITriggerQteGuide : AINodeAction {
  /// <summary>
  /// Pointer as this class sees it; the base class holds the upcast pointer separately. It becomes
  /// NULL_HANDLEREF once released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Releases the native object the way Dispose does, then parks this wrapper for GetFromPool. Only
  /// this class's handle is cleared here; the base pointer is replaced when the wrapper is reused.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Clearing the flag before the delete means a later Dispose or ReturnPool on this wrapper
        // skips the delete.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AITriggerQteGuide(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Runs whether or not a handle was present, so each call adds one queue entry.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuses a pooled wrapper when one exists. A reused object gets its base class pointer set to
  /// the upcast of the new handle; this class's handle and the ownership flag are replaced too.
  /// </summary>
  public static AITriggerQteGuide GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count>0) {
      var tmp = objPool.Dequeue();
      tmp.swigCPtr = new HandleRef(tmp, swigCPtr.Handle);
      tmp.SetBaseHandle(rogamelibsPINVOKE.AITriggerQteGuide_SWIGUpcast(swigCPtr.Handle));
      tmp.swigCMemOwn = cMemoryOwn;
      return tmp;
    }
    else
      return new AITriggerQteGuide(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Wrappers parked by ReturnPool already have a zero handle, so for them Dispose only suppresses
  /// finalization and runs base.Dispose. The queue is empty afterwards.
  /// </summary>
  public static void ClearPool(){
    while(objPool.Count>0){
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base gets the upcast pointer and this class keeps the original, so both levels address one
  /// native object under one ownership flag.
  /// </summary>
  public AITriggerQteGuide(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AITriggerQteGuide_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a T around the same native pointer by reflection, so T needs a public (IntPtr, bool)
  /// constructor. This wrapper's own ownership flag is left unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr handlePtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] {handlePtr, cMemoryOwn});
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native calls given null receive a null object.
  /// </summary>
  internal static HandleRef getCPtr(AITriggerQteGuide obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AITriggerQteGuide() {
    Dispose();
  }

  /// <summary>
  /// The lock stops concurrent callers from both passing the ownership check. Suppressing
  /// finalization makes a later GC skip the finalizer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AITriggerQteGuide(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private static readonly Queue<AITriggerQteGuide> objPool = new Queue<AITriggerQteGuide>();

  /// <summary>
  /// Read from native static data on every access; nothing is cached.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AITriggerQteGuide_node_comment__get();
      return ret;
    } 
  }

  public static string guide_id_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AITriggerQteGuide_guide_id_comment__get();
      return ret;
    } 
  }

  public static string role_ids_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AITriggerQteGuide_role_ids_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native node that this wrapper owns.
  /// </summary>
  public AITriggerQteGuide() : this(rogamelibsPINVOKE.new_AITriggerQteGuide(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AITriggerQteGuide_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AITriggerQteGuide_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
    rogamelibsPINVOKE.AITriggerQteGuide_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AITriggerQteGuide_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Returns null when native cloning yields no object. Otherwise the clone is wrapped as a plain
  /// AINodeBase marked as not owning it.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AITriggerQteGuide_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Argument struct filled by ReadArgsFromXml. It has the same ownership and Dispose rules as the
  /// outer class, but no pool and no base class.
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
            rogamelibsPINVOKE.delete_AITriggerQteGuide_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    public Int32 guide_id {
      set {
        rogamelibsPINVOKE.AITriggerQteGuide_NodeArgs_guide_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AITriggerQteGuide_NodeArgs_guide_id_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The getter returns null for a zero pointer, otherwise a LongVector marked as not owning what
    /// it points at. A null value is set as a zero pointer.
    /// </summary>
    public LongVector role_ids_NONEDEFAULT {
      set {
        rogamelibsPINVOKE.AITriggerQteGuide_NodeArgs_role_ids_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AITriggerQteGuide_NodeArgs_role_ids_NONEDEFAULT_get(swigCPtr);
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    public string guide_id_NAME {
      set {
        rogamelibsPINVOKE.AITriggerQteGuide_NodeArgs_guide_id_NAME_set(swigCPtr, value);
        // A native error is recorded rather than thrown across the boundary, so each string
        // accessor rethrows it here after the call.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AITriggerQteGuide_NodeArgs_guide_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string role_ids_NAME {
      set {
        rogamelibsPINVOKE.AITriggerQteGuide_NodeArgs_role_ids_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AITriggerQteGuide_NodeArgs_role_ids_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public NodeArgs() : this(rogamelibsPINVOKE.new_AITriggerQteGuide_NodeArgs(), true) {
    }
  }
}
}
