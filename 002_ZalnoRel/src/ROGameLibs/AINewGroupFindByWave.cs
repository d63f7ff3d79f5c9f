/*
 * Binds managed code to a native action node whose arguments are a vector of wave ids and a vector
 * of longs. Every wrapper stores a native pointer and an ownership flag. The native object is
 * deleted only when that flag is set, from Dispose, the finalizer or ReturnPool. ReturnPool places
 * the wrapper in a static queue that GetFromPool draws from before allocating. The node methods
 * forward to rogamelibsPINVOKE, and NodeArgs reads and writes the argument struct field by field.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AINewGroupFindByWave : AINodeAction {
  /// <summary>
  /// Handle for this derived type; the base class holds the upcast handle and both must point at
  /// the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Releases the native node if owned and clears this handle before parking the wrapper. The base
  /// handle stays as it was until GetFromPool sets a new one.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Ownership is dropped before the delete, so no second path deletes this object.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFindByWave(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// Parked wrappers shared by every instance, with no limit on count.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AINewGroupFindByWave> objPool = 
      new System.Collections.Generic.Queue<AINewGroupFindByWave>();
    
  /// <summary>
  /// Rebinds this class's handle and flag; the base gets the upcast of the new pointer.
  /// </summary>
  public static AINewGroupFindByWave GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) 
  {
    // An empty pool makes the method allocate through the constructor instead.
    if (objPool.Count > 0) {
      var result = objPool.Dequeue();
      result.swigCPtr = new HandleRef(result, swigCPtr.Handle);
      result.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFindByWave_SWIGUpcast(swigCPtr.Handle));
      // The caller decides ownership; with false, this wrapper never frees the native node it is
      // now bound to.
      result.swigCMemOwn = cMemoryOwn;
      return result;
    }
    else
      return new AINewGroupFindByWave(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Each queued wrapper is disposed. Its own handle is already zero, so the base handle is
  /// released and finalization is suppressed.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base part receives the pointer produced by the native upcast, while this class stores the
  /// original.
  /// </summary>
  public AINewGroupFindByWave(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFindByWave_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
      return getCPtr(this);
  }

  /// <summary>
  /// T must expose a public (IntPtr, bool) constructor for Activator to call. The new wrapper
  /// shares this native object, and cMemoryOwn makes it a second deleter.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr p = getCPtr(this).Handle;
      T obj = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return obj;
  }
  
  internal static HandleRef getCPtr(AINewGroupFindByWave obj) {
    // Maps null to a zero handle so native calls see a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewGroupFindByWave() {
    Dispose();
  }

  public override void Dispose() {
    // Prevents the finalizer and an explicit Dispose from both releasing the handle at once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFindByWave(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // The base class frees its own handle after this level.
      base.Dispose();
    }
  }

  public static string node_comment_ {
    get {
      // Comes straight from native code on each read.
      string ret = rogamelibsPINVOKE.AINewGroupFindByWave_node_comment__get();
      return ret;
    } 
  }

  public static string wave_id_list_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByWave_wave_id_list_comment__get();
      return ret;
    } 
  }

  public static string store_entitys_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFindByWave_store_entitys_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native node.
  /// </summary>
  public AINewGroupFindByWave() : this(rogamelibsPINVOKE.new_AINewGroupFindByWave(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindByWave_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindByWave_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFindByWave.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFindByWave_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFindByWave.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFindByWave_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindByWave_Clone(swigCPtr);
    // The clone is wrapped as AINodeBase without ownership; a zero native result gives null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Has the same ownership rules as the outer class, but is never pooled.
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
    
    internal static HandleRef getCPtr(AINewGroupFindByWave.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // A zero handle marks a struct already released, so the delete is skipped.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AINewGroupFindByWave_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    public IntVector wave_ids {
      set {
        rogamelibsPINVOKE.AINewGroupFindByWave_NodeArgs_wave_ids_set(swigCPtr, IntVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindByWave_NodeArgs_wave_ids_get(swigCPtr);
        // A view over the native vector field that has ownership false, so disposing it does not
        // free that field.
        IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
        return ret;
      } 
    }

    public LongVector store_entitys_NONEDEFAULT {
      set {
        rogamelibsPINVOKE.AINewGroupFindByWave_NodeArgs_store_entitys_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFindByWave_NodeArgs_store_entitys_NONEDEFAULT_get(swigCPtr);
        // Wrapped without ownership, like wave_ids, and null when native code returns a zero
        // pointer.
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    public string wave_ids_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindByWave_NodeArgs_wave_ids_NAME_set(swigCPtr, value);
        // Native errors during the call surface as a pending exception that is thrown here.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindByWave_NodeArgs_wave_ids_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public string store_entitys_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFindByWave_NodeArgs_store_entitys_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFindByWave_NodeArgs_store_entitys_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates a native argument struct that this wrapper owns.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFindByWave_NodeArgs(), true) {
    }

  }

}

}
