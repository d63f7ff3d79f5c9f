/*
 * Wraps a native AI action node whose arguments are two float fields and two name strings, and
 * routes every operation through rogamelibsPINVOKE. Each wrapper pairs a HandleRef with an
 * ownership flag, and only an owning wrapper deletes the native object. Release, whether from
 * Dispose, the finalizer or ReturnPool, clears the flag, deletes, then sets the handle to the null
 * handle. ReturnPool parks the emptied wrapper in a static queue, GetFromPool rebinds it to
 * another native pointer with fresh ownership, and ClearPool disposes whatever is still queued.
 * NodeArgs fields live only natively and are read or written on each property access.
 */
namespace ROGameLibs { 
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using ROGameLibs;

public class AINewCooldown : AINodeAction {
  /// <summary>
  /// One shared queue for every AINewCooldown wrapper, filled only by ReturnPool.
  /// </summary>
  private static readonly Queue<AINewCooldown> objPool = new Queue<AINewCooldown>();
  /// <summary>
  /// This class's own native pointer; the base class stores the upcast one separately.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Frees the native object only when owned, and the flag drops before the delete so no later
  /// cleanup repeats it.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewCooldown(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The static queue keeps the wrapper reachable, so it is not finalized while pooled.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// The handle, the base handle and the ownership flag change on reuse, so the base class does not
  /// keep the pointer from the previous use.
  /// </summary>
  public static AINewCooldown GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // With nothing queued, a new wrapper is built, and its constructor upcasts for the base class.
    if(objPool.Count > 0) {
      AINewCooldown obj = objPool.Dequeue();
      // Only the raw pointer is reused; the HandleRef names obj so obj is kept alive during native
      // calls.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AINewCooldown_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AINewCooldown(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Pooled wrappers already hold null handles, so each Dispose deletes nothing here and then runs
  /// the base Dispose.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base class receives the pointer from AINewCooldown_SWIGUpcast, and this class keeps the
  /// original.
  /// </summary>
  public AINewCooldown(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewCooldown_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Wraps the same native pointer in a new T through its (IntPtr, bool) constructor, and Activator
  /// throws if T lacks one. cMemoryOwn sets whether that wrapper deletes the shared object.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return obj;
  }

  internal static HandleRef getCPtr(AINewCooldown obj) {
    // Maps a null wrapper to a zero pointer, so native code receives null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewCooldown() {
    Dispose();
  }

  public override void Dispose() {
    // The lock orders an explicit Dispose against the finalizer, and clearing the flag first keeps
    // the delete to one call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewCooldown(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Finalization is suppressed once the native side is released.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Fetched from native code each time it is read.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewCooldown_node_comment__get();
      return ret;
    } 
  }

  public static string cd_time_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewCooldown_cd_time_comment__get();
      return ret;
    } 
  }

  public static string last_check_time_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewCooldown_last_check_time_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// The parameterless constructor allocates and owns a native block, while the internal one adopts
  /// an existing pointer.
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
      IntPtr cPtr = getCPtr(this).Handle;
      T obj = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
      return obj;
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
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AINewCooldown_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    // @cd_time
    public float cd_time {
      // Reads and writes a float stored only in the native block.
      set {
        rogamelibsPINVOKE.AINewCooldown_NodeArgs_cd_time_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewCooldown_NodeArgs_cd_time_get(swigCPtr);
        return ret;
      } 
    }

    // @last_check_time
    public float last_check_time {
      set {
        rogamelibsPINVOKE.AINewCooldown_NodeArgs_last_check_time_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AINewCooldown_NodeArgs_last_check_time_get(swigCPtr);
        return ret;
      } 
    }

    // @cd_time_NAME
    public string cd_time_NAME {
      set {
        rogamelibsPINVOKE.AINewCooldown_NodeArgs_cd_time_NAME_set(swigCPtr, value);
        // Rethrows in managed code any exception the native setter left pending.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewCooldown_NodeArgs_cd_time_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    // @last_check_time_NAME
    public string last_check_time_NAME {
      set {
        rogamelibsPINVOKE.AINewCooldown_NodeArgs_last_check_time_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewCooldown_NodeArgs_last_check_time_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Ownership true means disposing this wrapper deletes the new native block.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewCooldown_NodeArgs(), true) {
    }

  }

  public AINewCooldown() : this(rogamelibsPINVOKE.new_AINewCooldown(), true) {
  }

  public override bool Update(ROObject unit) {
    // A null unit becomes a zero pointer; the result is the native update's return value.
    bool ret = rogamelibsPINVOKE.AINewCooldown_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    // An untyped pointer, so nothing on this side checks that it holds a NodeArgs.
    bool ret = rogamelibsPINVOKE.AINewCooldown_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewCooldown.NodeArgs node) {
    // The element and node go through as raw pointers, a null arrives natively as zero, and node
    // is filled on the native side.
    rogamelibsPINVOKE.AINewCooldown_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewCooldown.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    // A null node is sent as a zero pointer, and the success flag comes from native code.
    bool ret = rogamelibsPINVOKE.AINewCooldown_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewCooldown_Clone(swigCPtr);
    // Wrapped without ownership, so disposing the result never deletes the native clone; a zero
    // pointer yields null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}
}
