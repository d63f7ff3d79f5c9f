/*
 * Wraps a native AI action node named for copying a move-fight group, plus a nested NodeArgs
 * object with a long uuid_NONEDEFAULT field, an int area field and a string _NAME companion for
 * each. The outer wrapper holds a native pointer and an ownership flag; only an owner deletes the
 * native object, in Dispose or ReturnPool. ReturnPool queues the wrapper in a static pool,
 * GetFromPool reuses a queued wrapper before building a new one, and ClearPool disposes what
 * remains.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AICopyMoveFightGroup : AINodeAction {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the upcast pointer and this class stores the raw one; both address a single
  /// native object.
  /// </summary>
  public AICopyMoveFightGroup(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AICopyMoveFightGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Ownership is switched off before the native delete so no later Dispose repeats it; the wrapper
  /// is then added to the pool.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AICopyMoveFightGroup(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// FIFO pool shared across all AICopyMoveFightGroup instances because it is static.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AICopyMoveFightGroup> objPool = new System.Collections.Generic.Queue<AICopyMoveFightGroup>();
  
  /// <summary>
  /// This level's pointer and flag are replaced on reuse, and the base part is rebound to the new
  /// pointer.
  /// </summary>
  public static AICopyMoveFightGroup GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if( objPool.Count > 0)
        {
            AICopyMoveFightGroup instance = objPool.Dequeue();
            instance.swigCPtr = new HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.AICopyMoveFightGroup_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;
            return instance;
        }

        return new AICopyMoveFightGroup(swigCPtr.Handle, cMemoryOwn);  
  }
  
  /// <summary>
  /// Pooled wrappers hold a cleared handle, so each Dispose here reaches base.Dispose without
  /// deleting at this level.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  
  public HandleRef getPtr() {
    return AICopyMoveFightGroup.getCPtr(this);
  }
  
  /// <summary>
  /// Returns a T wrapping this same native pointer, created reflectively through T's (IntPtr, bool)
  /// constructor.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cptr = AICopyMoveFightGroup.getCPtr(this).Handle;
    T d = (T)Activator.CreateInstance(typeof(T), new object[] {cptr, cMemoryOwn});
    return d;
  }

  /// <summary>
  /// Null gives a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(AICopyMoveFightGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AICopyMoveFightGroup() {
    Dispose();
  }

  /// <summary>
  /// The lock covers the delete, the handle reset, SuppressFinalize and base.Dispose in that order;
  /// a second call finds a zero handle and deletes nothing here.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AICopyMoveFightGroup(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each access calls native code for the string; read-only.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AICopyMoveFightGroup_node_comment__get();
      return ret;
    } 
  }

  public static string uuid_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AICopyMoveFightGroup_uuid_comment__get();
      return ret;
    } 
  }

  public static string area_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AICopyMoveFightGroup_area_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native node and takes ownership of it.
  /// </summary>
  public AICopyMoveFightGroup() : this(rogamelibsPINVOKE.new_AICopyMoveFightGroup(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AICopyMoveFightGroup_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AICopyMoveFightGroup_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AICopyMoveFightGroup.NodeArgs node) {
    rogamelibsPINVOKE.AICopyMoveFightGroup_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AICopyMoveFightGroup.NodeArgs.getCPtr(node));
  }

  /// <summary>
  /// Separate wrapper around a native NodeArgs object, with its own handle and ownership flag and
  /// no base class from this hierarchy.
  /// </summary>
  public class NodeArgs : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return NodeArgs.getCPtr(this);
    }
    
    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cptr = NodeArgs.getCPtr(this).Handle;
      T d = (T)Activator.CreateInstance(typeof(T), new object[] {cptr, cMemoryOwn});
      return d;
    }

    internal static HandleRef getCPtr(NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Owner-only delete with the flag cleared first; there is no base part to dispose.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AICopyMoveFightGroup_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Value passes straight through to the native long field on both get and set.
    /// </summary>
    public long uuid_NONEDEFAULT {
      set {
        rogamelibsPINVOKE.AICopyMoveFightGroup_NodeArgs_uuid_NONEDEFAULT_set(swigCPtr, value);
      } 
      get {
        long ret = rogamelibsPINVOKE.AICopyMoveFightGroup_NodeArgs_uuid_NONEDEFAULT_get(swigCPtr);
        return ret;
      } 
    }

    public int area {
      set {
        rogamelibsPINVOKE.AICopyMoveFightGroup_NodeArgs_area_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AICopyMoveFightGroup_NodeArgs_area_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Native errors recorded during the call are rethrown here as managed exceptions.
    /// </summary>
    public string uuid_NAME {
      set {
        rogamelibsPINVOKE.AICopyMoveFightGroup_NodeArgs_uuid_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICopyMoveFightGroup_NodeArgs_uuid_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string area_NAME {
      set {
        rogamelibsPINVOKE.AICopyMoveFightGroup_NodeArgs_area_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICopyMoveFightGroup_NodeArgs_area_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native NodeArgs owned by this wrapper.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AICopyMoveFightGroup_NodeArgs(), true) {
    }

  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AICopyMoveFightGroup_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer, otherwise the native clone in a base-typed wrapper that is
  /// created with ownership false.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AICopyMoveFightGroup_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
