/*
 * Wraps a native cooldown AI action node together with a nested NodeArgs object whose native
 * fields include cd_time and last_check_time as floats, each with a string _NAME companion. The
 * outer wrapper keeps the native pointer and an ownership flag, and only an owner deletes the
 * native object, in Dispose or ReturnPool. ReturnPool puts the wrapper in a static queue,
 * GetFromPool takes from that queue before building a new wrapper, and ClearPool disposes the
 * remainder.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AICooldown : AINodeAction {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two pointers are kept: the upcast one in the base and the raw one here, both for the same
  /// native object.
  /// </summary>
  public AICooldown(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AICooldown_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Releases the native object only if this wrapper owns it, turning ownership off before the
  /// call, then enqueues the wrapper for GetFromPool.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AICooldown(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Shared by every AICooldown; GetFromPool dequeues in FIFO order.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AICooldown> objPool = new System.Collections.Generic.Queue<AICooldown>();
  
  /// <summary>
  /// Rebinds this level's pointer and flag and the base part's pointer; a fresh wrapper is built
  /// only when the pool is empty.
  /// </summary>
  public static AICooldown GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if( objPool.Count > 0)
        {
            AICooldown instance = objPool.Dequeue();
            instance.swigCPtr = new HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.AICooldown_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;
            return instance;
        }

        return new AICooldown(swigCPtr.Handle, cMemoryOwn);  
  }
  
  /// <summary>
  /// ReturnPool already set each queued handle to NULL_HANDLEREF, so these Dispose calls skip the
  /// native delete here and only run SuppressFinalize and base.Dispose.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  
  public HandleRef getPtr() {
    return AICooldown.getCPtr(this);
  }
  
  /// <summary>
  /// The new T wraps this same native pointer and is built reflectively through a constructor
  /// taking (IntPtr, bool).
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cptr = AICooldown.getCPtr(this).Handle;
    T d = (T)Activator.CreateInstance(typeof(T), new object[] {cptr, cMemoryOwn});
    return d;
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle for native calls.
  /// </summary>
  internal static HandleRef getCPtr(AICooldown obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AICooldown() {
    Dispose();
  }

  /// <summary>
  /// Dropping ownership before the delete means a repeat call, manual or from the finalizer, finds
  /// a zero handle and deletes nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AICooldown(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each read calls into native code for the string; read-only.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AICooldown_node_comment__get();
      return ret;
    } 
  }

  public static string cd_time_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AICooldown_cd_time_comment__get();
      return ret;
    } 
  }

  public static string last_check_time_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AICooldown_last_check_time_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Builds a new native cooldown node that this wrapper owns.
  /// </summary>
  public AICooldown() : this(rogamelibsPINVOKE.new_AICooldown(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AICooldown_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AICooldown_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AICooldown.NodeArgs node) {
    rogamelibsPINVOKE.AICooldown_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AICooldown.NodeArgs.getCPtr(node));
  }

  /// <summary>
  /// Wrapper for the native NodeArgs object, independent of the node class hierarchy, with its own
  /// handle and ownership flag.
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
    /// Deletes only when owned and clears the handle, so calling it twice is harmless.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AICooldown_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Reads and writes go straight to the native field; no value is cached on the managed side.
    /// </summary>
    public float cd_time {
      set {
        rogamelibsPINVOKE.AICooldown_NodeArgs_cd_time_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AICooldown_NodeArgs_cd_time_get(swigCPtr);
        return ret;
      } 
    }

    public float last_check_time {
      set {
        rogamelibsPINVOKE.AICooldown_NodeArgs_last_check_time_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AICooldown_NodeArgs_last_check_time_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// A pending native error raised during the call is turned into a managed exception right after
    /// it.
    /// </summary>
    public string cd_time_NAME {
      set {
        rogamelibsPINVOKE.AICooldown_NodeArgs_cd_time_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICooldown_NodeArgs_cd_time_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string last_check_time_NAME {
      set {
        rogamelibsPINVOKE.AICooldown_NodeArgs_last_check_time_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICooldown_NodeArgs_last_check_time_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a native NodeArgs and gives this wrapper ownership.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AICooldown_NodeArgs(), true) {
    }

  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AICooldown_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Yields null for a zero pointer, otherwise a base-typed wrapper created with ownership false.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AICooldown_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
