/*
 * Binds a native AI action node whose arguments are an integer profession_id, a name string for it
 * and a store_target_NAME string. Calls flow from the managed wrapper to rogamelibsPINVOKE,
 * carrying the stored native pointer. Lifetime is governed by one ownership flag per wrapper:
 * Dispose, ReturnPool and the finalizer delete the native object only while the flag is set, clear
 * it first, and then zero the pointer. Pooled wrappers sit in a static queue between ReturnPool
 * and GetFromPool, and GetFromPool rebinds both the derived pointer and the base pointer before
 * handing a wrapper out.
 */
namespace ROGameLibs { 
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native AIGetTargetByProfession node.
/// </summary>
public class AIGetTargetByProfession : AINodeAction {
  /// <summary>
  /// Derived-type pointer, kept apart from the base class's upcast pointer because the two
  /// addresses can differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Puts this wrapper back for reuse, freeing the native object first if owned; the wrapper is
  /// queued whether or not a pointer was held.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIGetTargetByProfession(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// One queue per class, shared across all instances.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIGetTargetByProfession> objPool = new System.Collections.Generic.Queue<AIGetTargetByProfession>();

  /// <summary>
  /// This class's pointer and ownership flag are rebound, and the base class pointers are set
  /// to the upcast of the new pointer.
  /// </summary>
  public static AIGetTargetByProfession GetFromPool (HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIGetTargetByProfession ret = objPool.Dequeue();
      // A new HandleRef is built so that the reused wrapper, not the caller's object, is tied to
      // the pointer.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.AIGetTargetByProfession_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new AIGetTargetByProfession(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposing drained wrappers frees only the native objects they still own.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// cPtr is upcast for the base class and kept unchanged for this class.
  /// </summary>
  public AIGetTargetByProfession(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIGetTargetByProfession_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return  (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(AIGetTargetByProfession obj) {
    // A null wrapper yields a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIGetTargetByProfession() {
    Dispose();
  }

  /// <summary>
  /// Frees the native object if owned, zeroes the pointer and suppresses finalization, then calls
  /// the base Dispose, all under a lock on the wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIGetTargetByProfession(swigCPtr);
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
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Used to wrap an argument block that already exists natively; the owning path is the
    /// parameterless constructor.
    /// </summary>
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

    /// <summary>
    /// A second call finds a zero pointer and only suppresses finalization again.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIGetTargetByProfession_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
      }
    }

    public string store_target_NAME {
      set {
        rogamelibsPINVOKE.AIGetTargetByProfession_NodeArgs_store_target_NAME_set(swigCPtr, value);
        // String access is followed by a pending-exception check, so native failures surface here.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetTargetByProfession_NodeArgs_store_target_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int profession_id {
      set {
        // Integer assignment is not followed by an exception check.
        rogamelibsPINVOKE.AIGetTargetByProfession_NodeArgs_profession_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIGetTargetByProfession_NodeArgs_profession_id_get(swigCPtr);
        return ret;
      } 
    }

    public string profession_id_NAME {
      set {
        rogamelibsPINVOKE.AIGetTargetByProfession_NodeArgs_profession_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIGetTargetByProfession_NodeArgs_profession_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates the native argument block and owns it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIGetTargetByProfession_NodeArgs(), true) {
    }

  }

  public AIGetTargetByProfession() : this(rogamelibsPINVOKE.new_AIGetTargetByProfession(), true) {
  }

  public override bool Update(ROObject unit) {
    // Executes the native node for the given unit and passes its result straight back.
    bool ret = rogamelibsPINVOKE.AIGetTargetByProfession_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIGetTargetByProfession_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
    // Reads this node's arguments from an XML element into node through their native handles.
    rogamelibsPINVOKE.AIGetTargetByProfession_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIGetTargetByProfession_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIGetTargetByProfession_Clone(swigCPtr);
    // A zero pointer from the native clone gives null; otherwise the returned wrapper does not own
    // the copy.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
