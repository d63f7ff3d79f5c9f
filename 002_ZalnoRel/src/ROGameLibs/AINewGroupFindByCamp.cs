/*
 * Exposes a native find-by-camp AI action node to managed code through a wrapper that forwards
 * each call with its raw handle and returns the native result as is. The wrapper's handle is
 * paired with an upcast handle held in the AINodeAction base. GetFromPool resets both on a
 * recycled instance after ReturnPool has freed its previous native object. NodeArgs wraps the
 * node's argument block; its friend_enemy flag, entity list and name strings are fetched or stored
 * natively on every property access.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AINewGroupFindByCamp : AINodeAction {
  private HandleRef swigCPtr;
  /// <summary>
  /// One queue per wrapper type, static and shared by all instances; Dequeue returns the earliest
  /// returned wrapper.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AINewGroupFindByCamp> objPool = new System.Collections.Generic.Queue<AINewGroupFindByCamp>();

  /// <summary>
  /// Skips the delete when the wrapper does not own its object or the handle is already zero, but
  /// the wrapper is queued in every case.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFindByCamp(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// The derived handle and ownership are reset on reuse, and the base part is rebound too.
  /// </summary>
  public static AINewGroupFindByCamp GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var obj = objPool.Dequeue();
      // A HandleRef is rebuilt around the incoming raw pointer so that the recycled wrapper, not
      // the caller's holder, is its owner object.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFindByCamp_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    // An empty pool falls back to the constructor, which performs the same upcast for the base.
    return new AINewGroupFindByCamp(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Drains the queue, disposing each wrapper; those already emptied by ReturnPool hold zero
  /// handles, so only finalization suppression and base.Dispose still run.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  public AINewGroupFindByCamp(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFindByCamp_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return swigCPtr;
  }

  /// <summary>
  /// The new T shares this wrapper's native pointer; the flag decides whether it is created as an
  /// owner.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    return (T)Activator.CreateInstance(typeof(T), new object[] { (IntPtr)getCPtr(this), cMemoryOwn });
  }

  internal new static HandleRef getCPtr(AINewGroupFindByCamp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewGroupFindByCamp() {
    Dispose();
  }

  /// <summary>
  /// Releases an owned object once under a lock, zeroes the handle so repeat calls do nothing,
  /// suppresses the finalizer and then disposes the base part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFindByCamp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static, read-only text fetched from the native side each time it is read.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByCamp_node_comment__get();
      return ret;
    } 
  }

  public static string friend_enemy_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByCamp_friend_enemy_comment__get();
      return ret;
    } 
  }

  public static string store_entitys_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByCamp_store_entitys_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Separate disposable wrapper around the argument block; the public constructor allocates and
  /// owns one, and the internal one wraps an existing pointer.
  /// </summary>
  public class NodeArgs : System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return swigCPtr;
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      return (T)Activator.CreateInstance(typeof(T), new object[] { (IntPtr)getCPtr(this), cMemoryOwn });
    }

    internal static HandleRef getCPtr(AINewGroupFindByCamp.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AINewGroupFindByCamp_NodeArgs(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// A plain bool round-trip with no pending-exception check.
    /// </summary>
    public bool friend_enemy {
      set {
        rogamelibsPINVOKE.AINewGroupFindByCamp_NodeArgs_friend_enemy_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AINewGroupFindByCamp_NodeArgs_friend_enemy_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The getter returns a LongVector wrapper with ownership false, or null for a zero pointer.
    /// </summary>
    public LongVector store_entitys_NONEDEFAULT {
      set {
        rogamelibsPINVOKE.AINewGroupFindByCamp_NodeArgs_store_entitys_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindByCamp_NodeArgs_store_entitys_NONEDEFAULT_get(swigCPtr);
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// After each native call a pending exception is retrieved and thrown, so a failed name read or
    /// write surfaces here.
    /// </summary>
    public string friend_enemy_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindByCamp_NodeArgs_friend_enemy_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindByCamp_NodeArgs_friend_enemy_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_entitys_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindByCamp_NodeArgs_store_entitys_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindByCamp_NodeArgs_store_entitys_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFindByCamp_NodeArgs(), true) {
    }
  }
  /// <summary>
  /// Allocates a new native node and takes ownership of it.
  /// </summary>
  public AINewGroupFindByCamp() : this(rogamelibsPINVOKE.new_AINewGroupFindByCamp(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindByCamp_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// Takes an untyped pointer wrapper, and the bool comes straight back from the native call.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindByCamp_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// A null NodeArgs is sent as a zero handle through NodeArgs.getCPtr.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFindByCamp.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFindByCamp_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFindByCamp.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindByCamp_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise it returns a non-owning AINodeBase wrapper, not an
  /// AINewGroupFindByCamp.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindByCamp_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }
}

}
