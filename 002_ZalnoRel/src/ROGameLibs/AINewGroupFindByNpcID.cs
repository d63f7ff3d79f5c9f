/*
 * Gives managed code access to a native action node whose arguments are an NPC id and a vector of
 * longs. Wrappers pair a native pointer with an ownership flag. They are released in Dispose, or
 * by ReturnPool, which parks them in a static queue for GetFromPool to rebind to another native
 * node. Update, SetNodeArgs, CopyFrom and Clone only forward the handle to rogamelibsPINVOKE.
 * NodeArgs maps each argument field to a native getter and setter.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AINewGroupFindByNpcID : AINodeAction {
  /// <summary>
  /// Pointer typed as this class; the base class keeps a separately upcast pointer to the same
  /// native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Frees the native node if owned, zeroes only this class's handle, and enqueues the wrapper;
  /// GetFromPool later replaces the base handle.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Clearing ownership first keeps any later release path from deleting the same native
        // object again.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFindByNpcID(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static queue of parked wrappers, shared by all instances and unbounded.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AINewGroupFindByNpcID> objPool = 
      new System.Collections.Generic.Queue<AINewGroupFindByNpcID>();
    
  /// <summary>
  /// A pooled wrapper gets a new handle and ownership flag; its base class gets the upcast of the
  /// new handle.
  /// </summary>
  public static AINewGroupFindByNpcID GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) 
  {
    // When nothing is parked, allocation falls back to the public constructor.
    if (objPool.Count > 0) {
      var result = objPool.Dequeue();
      result.swigCPtr = new HandleRef(result, swigCPtr.Handle);
      result.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFindByNpcID_SWIGUpcast(swigCPtr.Handle));
      // With false, neither Dispose nor ReturnPool on this wrapper deletes the newly bound native
      // object.
      result.swigCMemOwn = cMemoryOwn;
      return result;
    }
    else
      return new AINewGroupFindByNpcID(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Empties the queue by disposing each wrapper. ReturnPool already zeroed their handles, so only
  /// the base class release and finalizer suppression remain.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The native upcast function adjusts the pointer for the base class, while this class keeps it
  /// unchanged.
  /// </summary>
  public AINewGroupFindByNpcID(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFindByNpcID_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
      return getCPtr(this);
  }

  /// <summary>
  /// Activator needs a public T constructor taking (IntPtr, bool). The resulting wrapper shares
  /// this native pointer and deletes it only if cMemoryOwn is true.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr p = getCPtr(this).Handle;
      T obj = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return obj;
  }
  
  internal static HandleRef getCPtr(AINewGroupFindByNpcID obj) {
    // Null becomes a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewGroupFindByNpcID() {
    Dispose();
  }

  public override void Dispose() {
    // Serializes release between the finalizer and direct Dispose calls on this instance.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFindByNpcID(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Once disposed, the finalizer no longer needs to run.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string node_comment_ {
    get {
      // Queried from native code each time the property is read.
      string ret = rogamelibsPINVOKE.AINewGroupFindByNpcID_node_comment__get();
      return ret;
    } 
  }

  public static string NPCID_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByNpcID_NPCID_comment__get();
      return ret;
    } 
  }

  public static string Store_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByNpcID_Store_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native node and takes ownership of it.
  /// </summary>
  public AINewGroupFindByNpcID() : this(rogamelibsPINVOKE.new_AINewGroupFindByNpcID(), true) {
  }

  public override bool Update(ROObject unit) {
    // Returns whatever the native Update reports for this unit; a null unit arrives as a null
    // pointer.
    bool ret = rogamelibsPINVOKE.AINewGroupFindByNpcID_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindByNpcID_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFindByNpcID.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFindByNpcID_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFindByNpcID.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindByNpcID_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindByNpcID_Clone(swigCPtr);
    // Wrapped without ownership, so the cloned native node is not freed by the returned object; a
    // zero pointer gives null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Uses the same handle and ownership scheme as the outer class, without pooling.
  /// </summary>
  public class NodeArgs : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr()
    {
        return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr p = getCPtr(this).Handle;
        T obj = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
        return obj;
    }
    
    internal static HandleRef getCPtr(AINewGroupFindByNpcID.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // Repeated calls find the zero handle and skip the delete.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AINewGroupFindByNpcID_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    public int NPCID {
      set {
        rogamelibsPINVOKE.AINewGroupFindByNpcID_NodeArgs_NPCID_set(swigCPtr, value);
      } 
      get {
        // Reads the native int field directly each time.
        int ret = rogamelibsPINVOKE.AINewGroupFindByNpcID_NodeArgs_NPCID_get(swigCPtr);
        return ret;
      } 
    }

    public LongVector Store {
      set {
        rogamelibsPINVOKE.AINewGroupFindByNpcID_NodeArgs_Store_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindByNpcID_NodeArgs_Store_get(swigCPtr);
        // The returned vector does not own its memory, so disposing it leaves the native field
        // intact.
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    public string NPCID_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindByNpcID_NodeArgs_NPCID_NAME_set(swigCPtr, value);
        // Turns a native error recorded during the call into a managed exception.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindByNpcID_NodeArgs_NPCID_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public string Store_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindByNpcID_NodeArgs_Store_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindByNpcID_NodeArgs_Store_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a native argument struct owned by this wrapper.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFindByNpcID_NodeArgs(), true) {
    }

  }

}

}
