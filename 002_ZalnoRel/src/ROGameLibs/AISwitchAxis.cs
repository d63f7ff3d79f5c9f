/*
 * Gives managed code a handle on a native AISwitchAxis action node and its argument block, with
 * all work forwarded through rogamelibsPINVOKE. Each wrapper holds a pointer and an ownership
 * flag, and the native memory is deleted only by an owning wrapper, once, because the flag is
 * cleared first. Wrappers are recycled through a static queue: ReturnPool empties a wrapper and
 * queues it, GetFromPool points it at new native memory, and ClearPool disposes what remains.
 * NodeArgs exposes one int argument, time_axis, plus its _NAME string.
 */
namespace ROGameLibs { 
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native AISwitchAxis node.
/// </summary>
public class AISwitchAxis : AINodeAction {
  private HandleRef swigCPtr;

  /// <summary>
  /// Only the native side is released here; the managed wrapper, including its stale base class
  /// handle, is kept for reuse.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AISwitchAxis(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Queued after the release, so a pooled wrapper never holds a live pointer of this class.
    objPool.Enqueue(this);
  }

  private static readonly System.Collections.Generic.Queue<AISwitchAxis> objPool = new System.Collections.Generic.Queue<AISwitchAxis>();

  /// <summary>
  /// This class's pointer and ownership flag are rebound, and the base class pointers are set
  /// to the upcast of the new pointer.
  /// </summary>
  public static AISwitchAxis GetFromPool (HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AISwitchAxis ret = objPool.Dequeue();
      // Built with ret as the wrapper, so ret stays reachable while native calls use the handle.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.AISwitchAxis_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new AISwitchAxis(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      // Dispose finds this class's pointer already zero and only suppresses finalization and
      // disposes the base.
      objPool.Dequeue().Dispose();
    }
  }

  public AISwitchAxis(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AISwitchAxis_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Hands the same native pointer to a new T created by reflection; with true, that T will also
  /// delete the memory when disposed.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return  (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(AISwitchAxis obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AISwitchAxis() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle makes Dispose skip straight to SuppressFinalize and base.Dispose, which is
      // what makes repeat calls safe to make.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AISwitchAxis(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Arguments block; each field is stored natively.
  /// </summary>
  public class NodeArgs : IDisposable {
    /// <summary>
    /// Pointer to the native argument block. The public constructor allocates and owns one; the
    /// internal one wraps an existing pointer.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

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

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AISwitchAxis_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Stored in native memory and read back on each access, with no range check on the value.
    /// </summary>
    public int time_axis {
      set {
        rogamelibsPINVOKE.AISwitchAxis_NodeArgs_time_axis_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AISwitchAxis_NodeArgs_time_axis_get(swigCPtr);
        return ret;
      } 
    }

    public string time_axis_NAME {
      set {
        rogamelibsPINVOKE.AISwitchAxis_NodeArgs_time_axis_NAME_set(swigCPtr, value);
        // A native exception queued during the call is rethrown as a managed exception before
        // returning.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AISwitchAxis_NodeArgs_time_axis_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public NodeArgs() : this(rogamelibsPINVOKE.new_AISwitchAxis_NodeArgs(), true) {
    }

  }

  public AISwitchAxis() : this(rogamelibsPINVOKE.new_AISwitchAxis(), true) {
  }

  /// <summary>
  /// A null unit is passed to native code as a null pointer.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AISwitchAxis_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AISwitchAxis_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
    rogamelibsPINVOKE.AISwitchAxis_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AISwitchAxis_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Returns a non-owning AINodeBase wrapper around the copy, or null when native code returns
  /// zero.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AISwitchAxis_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
