/*
 * Wraps a native AI action node whose arguments are a float radius, a Vector3 slot and one name
 * string for each of them, all stored in native memory. Every method passes the wrapper's stored
 * pointer to rogamelibsPINVOKE. Wrappers are recycled through a static queue. ReturnPool releases
 * the owned native object and parks the wrapper, and GetFromPool points a parked wrapper at a new
 * native object and resets its ownership. Native memory is released only by the wrapper whose
 * ownership flag is set. Dispose, ReturnPool and the finalizer each clear that flag before
 * deleting, so any later call skips the delete.
 */
namespace ROGameLibs { 
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native AIGetRadiusPos node.
/// </summary>
public class AIGetRadiusPos : AINodeAction {
  /// <summary>
  /// Native pointer typed as this class; the base class keeps a separate pointer obtained through
  /// AIGetRadiusPos_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Frees the native object only when this wrapper owns it, then zeroes the pointer; the base
  /// class's handle is not touched here.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIGetRadiusPos(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static, so one first-in, first-out pool is shared by every instance of this class.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIGetRadiusPos> objPool = new System.Collections.Generic.Queue<AIGetRadiusPos>();

  /// <summary>
  /// This class's pointer and ownership flag are rebound, and the base class pointers are set
  /// to the upcast of the new pointer.
  /// </summary>
  public static AIGetRadiusPos GetFromPool (HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIGetRadiusPos ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      // The base class needs the pointer converted to its own type, so the upcast runs again for
      // each reuse.
      ret.SetBaseHandle(rogamelibsPINVOKE.AIGetRadiusPos_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new AIGetRadiusPos(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Drains the pool, and disposes each wrapper on the way out.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base constructor receives the upcast pointer and the same ownership flag, and this class
  /// stores cPtr unconverted.
  /// </summary>
  public AIGetRadiusPos(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIGetRadiusPos_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return  (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(AIGetRadiusPos obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIGetRadiusPos() {
    Dispose();
  }

  public override void Dispose() {
    // Locked so that only one caller, Dispose or the finalizer, performs the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIGetRadiusPos(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      // Runs after this class's pointer is cleared, so the base class releases its part last.
      base.Dispose();
    }
  }

  /// <summary>
  /// Arguments block; each field is stored natively.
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
    /// The new T wrapper shares the native address; with the default false it does not own the
    /// memory.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn = false) {
      IntPtr cPtr = getCPtr(this).Handle;
      return  (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    }

    internal static HandleRef getCPtr(NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Unlike the outer class there is no base Dispose to call; the finalizer is suppressed once
    /// cleanup has run.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIGetRadiusPos_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
      }
    }

    public float radius {
      set {
        // Numeric fields are set directly, with no pending-exception check.
        rogamelibsPINVOKE.AIGetRadiusPos_NodeArgs_radius_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIGetRadiusPos_NodeArgs_radius_get(swigCPtr);
        return ret;
      } 
    }

    public string radius_NAME {
      set {
        rogamelibsPINVOKE.AIGetRadiusPos_NodeArgs_radius_NAME_set(swigCPtr, value);
        // A native error stays pending until this check throws it on the managed side.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetRadiusPos_NodeArgs_radius_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public Vector3 store_postion {
      set {
        // The native setter receives the Vector3's native handle.
        rogamelibsPINVOKE.AIGetRadiusPos_NodeArgs_store_postion_set(swigCPtr, Vector3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIGetRadiusPos_NodeArgs_store_postion_get(swigCPtr);
        // The returned Vector3 does not own its memory, so disposing it leaves the native field
        // alone; a zero pointer gives null.
        Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
        return ret;
      } 
    }

    public string store_postion_NAME {
      set {
        rogamelibsPINVOKE.AIGetRadiusPos_NodeArgs_store_postion_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetRadiusPos_NodeArgs_store_postion_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native argument block and takes ownership, so Dispose will delete it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIGetRadiusPos_NodeArgs(), true) {
    }

  }

  public AIGetRadiusPos() : this(rogamelibsPINVOKE.new_AIGetRadiusPos(), true) {
  }

  /// <summary>
  /// The unit is passed as its native handle, and the native boolean result is returned unchanged.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIGetRadiusPos_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIGetRadiusPos_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
    // The native side reads elem and fills node; a null node is passed as a zero pointer.
    rogamelibsPINVOKE.AIGetRadiusPos_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIGetRadiusPos_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIGetRadiusPos_Clone(swigCPtr);
    // The clone comes back as a base-typed wrapper that does not own the copy; a zero result gives
    // null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
