/*
 * Exposes a native AI action node to managed code. The node picks a target using an entity id
 * string and a choose type, and keeps a pointer to the chosen entity. Calls pass through
 * rogamelibsPINVOKE with the wrapper's HandleRef, and native memory is deleted only while the
 * ownership flag is set. Wrappers can be recycled through a static queue: ReturnPool empties and
 * queues a shell, GetFromPool reuses one or builds a new one, and ClearPool disposes the
 * leftovers. NodeArgs separately wraps the parameter struct, whose choose_type property converts
 * between ChooseTargetType and int at the native boundary.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class AIFindTargetByEntityID : AINodeAction {
  /// <summary>
  /// Derived-type pointer that this class passes to every native call. The base part keeps the
  /// upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// After this call the shell has a zero handle and no ownership, and it may be handed out again
  /// by GetFromPool. Its native node is gone only if this wrapper owned it.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIFindTargetByEntityID(swigCPtr);
      }
      swigCPtr = new HandleRef();
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// The shell gets a new HandleRef around itself for the caller's handle, so the shell is kept
  /// alive during native calls.
  /// </summary>
  public static AIFindTargetByEntityID GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Reuses a queued shell when one exists. Otherwise it falls back to the constructor, which
    // performs the same upcast.
    if(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AIFindTargetByEntityID_SWIGUpcast(swigCPtr.Handle));
      // The shell keeps no ownership from earlier use, because the flag is overwritten with the
      // caller's value.
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AIFindTargetByEntityID(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Leaves the pool empty. Each shell is disposed once as it is dequeued.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base part is built from the upcast pointer, so base-class calls see the native base
  /// object, while swigCPtr holds the derived one.
  /// </summary>
  public AIFindTargetByEntityID(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIFindTargetByEntityID_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Works by reflection and requires T to have a public constructor taking (IntPtr, bool), or
  /// Activator throws MissingMethodException. The result shares this wrapper's native pointer.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return obj;
  }

  /// <summary>
  /// A null wrapper turns into a zero handle, so the native call gets a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(AIFindTargetByEntityID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIFindTargetByEntityID() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this wrapper. The flag is cleared before the delete and the handle is
  /// zeroed after it, so repeat calls free nothing. The base Dispose runs even when this level had
  /// nothing to release.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIFindTargetByEntityID(swigCPtr);
        }
        swigCPtr = new HandleRef();
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Read-only and static. The string is fetched from the native side on every read.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindTargetByEntityID_node_comment__get();
      return ret;
    } 
  }

  public static string choose_type_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindTargetByEntityID_choose_type_comment__get();
      return ret;
    } 
  }

  public static string entity_id_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindTargetByEntityID_entity_id_comment__get();
      return ret;
    } 
  }

  public static string store_entity_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindTargetByEntityID_store_entity_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native node owned by this wrapper.
  /// </summary>
  public AIFindTargetByEntityID() : this(rogamelibsPINVOKE.new_AIFindTargetByEntityID(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIFindTargetByEntityID_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// Passes an untyped pointer through unchanged. How it is interpreted and what the boolean result
  /// means are decided on the native side.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIFindTargetByEntityID_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIFindTargetByEntityID.NodeArgs node) {
    rogamelibsPINVOKE.AIFindTargetByEntityID_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIFindTargetByEntityID.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIFindTargetByEntityID_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Returns the clone as an AINodeBase wrapper with false as its ownership flag, or null when the
  /// native side returns a zero pointer.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIFindTargetByEntityID_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Sends the XML element and the argument block to native code by handle. A null for either
  /// argument arrives as a zero pointer.
  /// </summary>
  public void QueryEntityIDType(SWIGTYPE_p_tinyxml2__XMLElement elem, AIFindTargetByEntityID.NodeArgs node) {
    rogamelibsPINVOKE.AIFindTargetByEntityID_QueryEntityIDType(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIFindTargetByEntityID.NodeArgs.getCPtr(node));
  }

  /// <summary>
  /// One queue shared by all instances of this class, served first in, first out.
  /// </summary>
  private static readonly Queue<AIFindTargetByEntityID> objPool = new Queue<AIFindTargetByEntityID>();
  /// <summary>
  /// Wraps the node's native parameter struct. It has its own ownership flag and, unlike the outer
  /// class, no pool.
  /// </summary>
  public class NodeArgs : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Internal, so code outside the assembly uses the public constructor, which creates and owns a
    /// new struct.
    /// </summary>
    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return obj;
    }

    internal static HandleRef getCPtr(AIFindTargetByEntityID.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Deletes the struct only when this wrapper owns it, then zeroes the handle so a second call
    /// does nothing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIFindTargetByEntityID_NodeArgs(swigCPtr);
          }
          swigCPtr = new HandleRef();
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Converts between the enum and int at the native boundary. The C# cast does not validate, so
    /// a native value of 5 reads as (ChooseTargetType)5, which matches no named member.
    /// </summary>
    public AIFindTargetByEntityID.ChooseTargetType choose_type {
      set {
        rogamelibsPINVOKE.AIFindTargetByEntityID_NodeArgs_choose_type_set(swigCPtr, (int)value);
      } 
      get {
        AIFindTargetByEntityID.ChooseTargetType ret = (AIFindTargetByEntityID.ChooseTargetType)rogamelibsPINVOKE.AIFindTargetByEntityID_NodeArgs_choose_type_get(swigCPtr);
        return ret;
      } 
    }

    public string entity_id {
      set {
        rogamelibsPINVOKE.AIFindTargetByEntityID_NodeArgs_entity_id_set(swigCPtr, value);
        // Checks for an error recorded by the native side during the call and rethrows it as a
        // managed exception.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFindTargetByEntityID_NodeArgs_entity_id_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public SWIGTYPE_p_ROObject store_entity {
      set {
        rogamelibsPINVOKE.AIFindTargetByEntityID_NodeArgs_store_entity_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIFindTargetByEntityID_NodeArgs_store_entity_get(swigCPtr);
        // Each read wraps the stored native pointer in a new wrapper with false as its ownership
        // flag. A zero pointer gives null, so callers must handle the case where no entity is
        // stored.
        SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }

    public string entity_id_NAME {
      set {
        rogamelibsPINVOKE.AIFindTargetByEntityID_NodeArgs_entity_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFindTargetByEntityID_NodeArgs_entity_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_entity_NAME {
      set {
        rogamelibsPINVOKE.AIFindTargetByEntityID_NodeArgs_store_entity_NAME_set(swigCPtr, value);
        // Native errors during the set surface here as managed exceptions.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFindTargetByEntityID_NodeArgs_store_entity_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new parameter struct and takes ownership of it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIFindTargetByEntityID_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// Values of choose_type, passed to the native side as ints 0 to 3.
  /// </summary>
  public enum ChooseTargetType {
    kChooseTargetTypeRole = 0,
    kChooseTargetTypeMonster = 1,
    kChooseTargetTypeMobMonster = 2,
    kChooseTargetTypeMobDummy = 3
  }

}

}
