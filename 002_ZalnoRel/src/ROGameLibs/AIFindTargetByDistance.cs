/*
 * Gives managed code a handle on a native AI action node whose parameters are a distance, an angle
 * and a target kind. The node is created, run for a unit, configured from XML or an untyped
 * argument pointer, copied and cloned, all through rogamelibsPINVOKE calls. Each wrapper pairs its
 * HandleRef with an ownership flag, and Dispose, ReturnPool and the finalizer delete native memory
 * only while that flag is set. A static queue lets emptied shells be reused by GetFromPool, and
 * ClearPool disposes whatever remains in the queue. NodeArgs wraps the parameter struct
 * separately, and TargetType lists the integer values that target_type takes.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class AIFindTargetByDistance : AINodeAction {
  /// <summary>
  /// Holds the derived-type pointer, while the base part keeps the upcast pointer. Native calls
  /// from this class always pass this field.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// Does not chain to base.Dispose or suppress finalization. The shell stays a live object in the
  /// queue, and its zeroed handle makes any later Dispose skip the native delete at this level.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIFindTargetByDistance(swigCPtr);
      }
      swigCPtr = new HandleRef();
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reused shells build a new HandleRef around themselves from the caller's handle, as the
  /// constructor does.
  /// </summary>
  public static AIFindTargetByDistance GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // An empty pool falls through to the normal constructor, so callers get a wrapper either way.
    if(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AIFindTargetByDistance_SWIGUpcast(swigCPtr.Handle));
      // The flag is set last, after both handles point at the new object.
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AIFindTargetByDistance(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Each shell leaves the queue before it is disposed, so GetFromPool cannot hand out a shell that
  /// this loop has already disposed.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The upcast is computed from cPtr before this constructor body runs, so the base part is bound
  /// before swigCPtr is.
  /// </summary>
  public AIFindTargetByDistance(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIFindTargetByDistance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Both wrappers share one native pointer after this call. If cMemoryOwn is true, the new wrapper
  /// may delete memory that this one still refers to.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return obj;
  }

  /// <summary>
  /// Maps null to a zero handle instead of throwing, which lets optional arguments reach native
  /// code as null pointers.
  /// </summary>
  internal static HandleRef getCPtr(AIFindTargetByDistance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Acts as a fallback for wrappers that were never disposed.
  /// </summary>
  ~AIFindTargetByDistance() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on this serializes Dispose against a concurrent call on the same wrapper. Clearing
    // the flag before the delete stops a repeat call from freeing the memory twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIFindTargetByDistance(swigCPtr);
        }
        swigCPtr = new HandleRef();
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static and read-only. The text is produced by the native side each time the property is read.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindTargetByDistance_node_comment__get();
      return ret;
    } 
  }

  public static string distance_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindTargetByDistance_distance_comment__get();
      return ret;
    } 
  }

  public static string angle_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindTargetByDistance_angle_comment__get();
      return ret;
    } 
  }

  public static string target_type_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindTargetByDistance_target_type_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native node and owns it, so disposing this wrapper deletes it.
  /// </summary>
  public AIFindTargetByDistance() : this(rogamelibsPINVOKE.new_AIFindTargetByDistance(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIFindTargetByDistance_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// node_args is an untyped pointer, and how it is read is up to the native side. The return value
  /// is passed back unchanged.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIFindTargetByDistance_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// node is passed by handle, so a null node reaches native code as a zero pointer.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIFindTargetByDistance.NodeArgs node) {
    rogamelibsPINVOKE.AIFindTargetByDistance_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIFindTargetByDistance.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIFindTargetByDistance_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Returns the clone as a base-class wrapper with false as its ownership flag, so disposing that
  /// wrapper does not delete the clone. A zero pointer yields null.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIFindTargetByDistance_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static, so one queue is shared by every instance of this class.
  /// </summary>
  private static readonly Queue<AIFindTargetByDistance> objPool = new Queue<AIFindTargetByDistance>();
  /// <summary>
  /// Separate wrapper for the node's native parameter struct. It has its own handle and ownership
  /// flag and no pool.
  /// </summary>
  public class NodeArgs : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Internal. Outside the assembly, NodeArgs is created only by the public constructor, which
    /// allocates a new struct and owns it.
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

    internal static HandleRef getCPtr(AIFindTargetByDistance.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// The handle is zeroed after the delete, so running this again from the finalizer does
    /// nothing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIFindTargetByDistance_NodeArgs(swigCPtr);
          }
          swigCPtr = new HandleRef();
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Reads and writes go straight through to the native struct on every access.
    /// </summary>
    public float distance {
      set {
        rogamelibsPINVOKE.AIFindTargetByDistance_NodeArgs_distance_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIFindTargetByDistance_NodeArgs_distance_get(swigCPtr);
        return ret;
      } 
    }

    public float angle {
      set {
        rogamelibsPINVOKE.AIFindTargetByDistance_NodeArgs_angle_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIFindTargetByDistance_NodeArgs_angle_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Typed as int rather than TargetType. Callers cast, for example
    /// (int)TargetType.kTargetTypeMonster gives 2, and a value outside 0 to 2 is passed through
    /// without any check here.
    /// </summary>
    public int target_type {
      set {
        rogamelibsPINVOKE.AIFindTargetByDistance_NodeArgs_target_type_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIFindTargetByDistance_NodeArgs_target_type_get(swigCPtr);
        return ret;
      } 
    }

    public string distance_NAME {
      set {
        rogamelibsPINVOKE.AIFindTargetByDistance_NodeArgs_distance_NAME_set(swigCPtr, value);
        // Native errors raised during the set are rethrown here as managed exceptions.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFindTargetByDistance_NodeArgs_distance_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string angle_NAME {
      set {
        rogamelibsPINVOKE.AIFindTargetByDistance_NodeArgs_angle_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFindTargetByDistance_NodeArgs_angle_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string target_type_NAME {
      set {
        rogamelibsPINVOKE.AIFindTargetByDistance_NodeArgs_target_type_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFindTargetByDistance_NodeArgs_target_type_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native struct and takes ownership of it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIFindTargetByDistance_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// Integer codes for target_type. The property takes an int, so these names serve only as
  /// constants on the managed side.
  /// </summary>
  public enum TargetType {
    kTargetTypeALL = 0,
    kTargetTypeRole = 1,
    kTargetTypeMonster = 2
  }

}

}
