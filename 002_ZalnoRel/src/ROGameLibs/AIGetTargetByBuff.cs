/*
 * Wraps a native AI action node whose arguments are a buff id and a stored target object, and
 * exposes its lifecycle through rogamelibsPINVOKE calls. The wrapper keeps its own native pointer,
 * gives the base class the upcast pointer, and deletes the native node only while the inherited
 * ownership flag is set. A static queue recycles wrappers: ReturnPool releases the native side and
 * queues the wrapper, GetFromPool rebinds a queued wrapper to a new pointer, and ClearPool
 * disposes the rest. NodeArgs wraps the argument record separately and can be filled by
 * ReadArgsFromXml.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AIGetTargetByBuff : AINodeAction {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(AIGetTargetByBuff obj) {
    // A null wrapper yields a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void ReturnPool() {
    // Ownership is cleared before the native delete, so a later Dispose or finalizer run sees no
    // owned object.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIGetTargetByBuff(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Enqueues unconditionally; calling this twice puts the same wrapper in the queue twice.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Rebinds a pooled wrapper's handle, base pointer and ownership flag. A reused wrapper gets its
  /// base pointer from the upcast, as a newly built one does.
  /// </summary>
  public static AIGetTargetByBuff GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // The handle is rewrapped with the reused wrapper as owner of the HandleRef; if the queue is
    // empty a new wrapper is constructed with the same arguments.
    if (objPool.Count > 0) {
      AIGetTargetByBuff obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AIGetTargetByBuff_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new AIGetTargetByBuff(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    // Wrappers in the queue hold a zero handle, so each Dispose here skips the native delete.
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// One static first-in, first-out queue shared by every AIGetTargetByBuff.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIGetTargetByBuff> objPool = new System.Collections.Generic.Queue<AIGetTargetByBuff>();

  public AIGetTargetByBuff(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIGetTargetByBuff_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  

  public HandleRef getPtr() { return getCPtr(this); }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // The target type is found by reflection and must take (IntPtr, bool); it wraps the same
    // native object, so passing true also gives it the duty to delete that object.
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return obj;
  }

  ~AIGetTargetByBuff() {
    Dispose();
  }

  /// <summary>
  /// The lock covers the check-and-clear, so two Dispose calls do not both delete the native node.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIGetTargetByBuff(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Argument record held natively, with its own ownership and no pooling.
  /// </summary>
  public class NodeArgs : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    public HandleRef getPtr() { return getCPtr(this); }

    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return obj;
    }

    internal static HandleRef getCPtr(AIGetTargetByBuff.NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AIGetTargetByBuff_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Integer accessors make no pending-exception check, unlike the string ones.
    /// </summary>
    public int buff_id {
      set {
        rogamelibsPINVOKE.AIGetTargetByBuff_NodeArgs_buff_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIGetTargetByBuff_NodeArgs_buff_id_get(swigCPtr);
        return ret;
      } 
    }
   
    public SWIGTYPE_p_ROObject store_target {
      set {
        rogamelibsPINVOKE.AIGetTargetByBuff_NodeArgs_store_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        // Each read builds a new non-owning wrapper around the stored pointer, so disposing it
        // leaves the target alive; a zero pointer gives null.
        IntPtr cPtr = rogamelibsPINVOKE.AIGetTargetByBuff_NodeArgs_store_target_get(swigCPtr);
        SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }
   
    public string buff_id_NAME {
      set {
        rogamelibsPINVOKE.AIGetTargetByBuff_NodeArgs_buff_id_NAME_set(swigCPtr, value);
        // Rethrows any exception the native setter left pending.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetTargetByBuff_NodeArgs_buff_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
   
    public string store_target_NAME {
      set {
        rogamelibsPINVOKE.AIGetTargetByBuff_NodeArgs_store_target_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetTargetByBuff_NodeArgs_store_target_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Creates a native record that this wrapper owns.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIGetTargetByBuff_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// Static getters read the native strings again on each call.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetTargetByBuff_node_comment__get();
      return ret;
    } 
  }
 
  public static string store_target_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetTargetByBuff_store_target_comment__get();
      return ret;
    } 
  }
 
  public static string buff_id_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetTargetByBuff_buff_id_comment__get();
      return ret;
    } 
  }
  
  public AIGetTargetByBuff() : this(rogamelibsPINVOKE.new_AIGetTargetByBuff(), true) {
  }

  public override bool Update(ROObject unit) {
    // Passes the unit's pointer and returns the native result unchanged.
    bool ret = rogamelibsPINVOKE.AIGetTargetByBuff_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    // The untyped pointer is passed through with no managed type check.
    bool ret = rogamelibsPINVOKE.AIGetTargetByBuff_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIGetTargetByBuff.NodeArgs node) {
    // A null node reaches native code as a null pointer.
    rogamelibsPINVOKE.AIGetTargetByBuff_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIGetTargetByBuff.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIGetTargetByBuff_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIGetTargetByBuff_Clone(swigCPtr);
    // The clone is returned as a non-owning AINodeBase, so managed disposal never deletes it; zero
    // gives null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
