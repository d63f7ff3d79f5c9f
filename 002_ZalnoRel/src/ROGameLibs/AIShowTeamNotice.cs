/*
 * Wraps a native team-notice action node for managed code, and forwards every call through
 * rogamelibsPINVOKE using the pointer in swigCPtr. Instances move between use and a static queue:
 * ReturnPool releases any owned native object and queues the wrapper, GetFromPool reuses a queued
 * one, and ClearPool disposes the rest. NodeArgs mirrors the node's parameter struct, with two int
 * fields and matching name strings.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
public class AIShowTeamNotice : AINodeAction {
  /// <summary>
  /// Derived-type pointer used for this class's own native calls; the base class holds a separately
  /// upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Owned native memory is deleted before queuing, so a pooled wrapper never keeps a native object
  /// alive.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIShowTeamNotice(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled wrapper is given the caller's handle and ownership flag as they are, and its base
  /// class gets the upcast of that handle. A new wrapper is built only when the pool is empty, and
  /// that path also runs the native upcast for the base class.
  /// </summary>
  public static AIShowTeamNotice GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      AIShowTeamNotice temp = objPool.Dequeue();
      // This class's handle is replaced here, and the upcast is repeated for the base class.
      temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.SetBaseHandle(rogamelibsPINVOKE.AIShowTeamNotice_SWIGUpcast(swigCPtr.Handle));
      // Ownership comes from the caller, so a reused wrapper can own its new object even if it
      // never owned the previous one.
      temp.swigCMemOwn = cMemoryOwn;
      return temp;
    }
    return new AIShowTeamNotice(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Each dequeued wrapper is disposed, which also runs base.Dispose and suppresses its finalizer.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Static queue shared by every AIShowTeamNotice wrapper.
  /// </summary>
  private static readonly Queue<AIShowTeamNotice> objPool = new Queue<AIShowTeamNotice>();
  public AIShowTeamNotice(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIShowTeamNotice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  public HandleRef getPtr() { return getCPtr(this); }

  /// <summary>
  /// The new T shares this wrapper's native pointer, and T must have a public (IntPtr, bool)
  /// constructor.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cptr = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T),cptr,cMemoryOwn);
    return t;
  }
   

  internal static HandleRef getCPtr(AIShowTeamNotice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIShowTeamNotice() {
    Dispose();
  }

  /// <summary>
  /// Clearing the flag before the delete and the lock on the instance together let at most one
  /// caller delete the native object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIShowTeamNotice(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static texts fetched from native code on each read.
  /// </summary>
  public static string node_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTeamNotice_node_comment__get();
    return ret;
  } 
}

  public static string annouce_id_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTeamNotice_annouce_id_comment__get();
    return ret;
  } 
}

  public static string type_comment_ { get {
    string ret = rogamelibsPINVOKE.AIShowTeamNotice_type_comment__get();
    return ret;
  } 
}

  /// <summary>
  /// Creates and owns a new native node, so this wrapper's Dispose or ReturnPool deletes it.
  /// </summary>
  public AIShowTeamNotice() : this(rogamelibsPINVOKE.new_AIShowTeamNotice(), true) {
  }

  /// <summary>
  /// Runs the native node logic for unit and passes its bool result back unchanged.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIShowTeamNotice_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIShowTeamNotice_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// The element and the argument block go across by pointer; a null node becomes a zero pointer
  /// through NodeArgs.getCPtr.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIShowTeamNotice.NodeArgs node) {
    rogamelibsPINVOKE.AIShowTeamNotice_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIShowTeamNotice.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIShowTeamNotice_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The clone wrapper does not own the copy, so it is not deleted when that wrapper is disposed.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIShowTeamNotice_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Separate disposable wrapper for the argument struct; it has no pool and no base class.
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
   

    internal static HandleRef getCPtr(AIShowTeamNotice.NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AIShowTeamNotice_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    public int annouce_id { 
      set {
        rogamelibsPINVOKE.AIShowTeamNotice_NodeArgs_annouce_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIShowTeamNotice_NodeArgs_annouce_id_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Plain int field; the int passes through as it is in both directions.
    /// </summary>
    public int type { 
      set {
        rogamelibsPINVOKE.AIShowTeamNotice_NodeArgs_type_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIShowTeamNotice_NodeArgs_type_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Every string accessor checks for a pending native exception after the call and rethrows it.
    /// </summary>
    public string annouce_id_NAME { 
      set {
        rogamelibsPINVOKE.AIShowTeamNotice_NodeArgs_annouce_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIShowTeamNotice_NodeArgs_annouce_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    public string type_NAME { 
      set {
        rogamelibsPINVOKE.AIShowTeamNotice_NodeArgs_type_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIShowTeamNotice_NodeArgs_type_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Allocates and owns a new native argument struct.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIShowTeamNotice_NodeArgs(), true) {
    }

  }

}

}
