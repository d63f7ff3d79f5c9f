/*
 * Lets managed code create, recycle, configure and run a native AI action node and its argument
 * block, with every operation forwarded through rogamelibsPINVOKE. Each wrapper holds a HandleRef
 * to the native object and an ownership flag, and it deletes the native object only while that
 * flag is set. After disposal or ReturnPool the handle is replaced by the null handle, so later
 * cleanup finds nothing to free. ReturnPool releases the native side and queues the wrapper,
 * GetFromPool rebinds a queued wrapper to a new pointer, and ClearPool disposes what remains.
 * NodeArgs properties read and write native fields directly and keep no managed copy.
 */
namespace ROGameLibs { 
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using ROGameLibs;

public class AIMonsterOutward : AINodeAction {
  /// <summary>
  /// Static, so one queue serves every AIMonsterOutward instance; wrappers enter it only through
  /// ReturnPool and leave through GetFromPool or ClearPool.
  /// </summary>
  private static readonly Queue<AIMonsterOutward> objPool = new Queue<AIMonsterOutward>();
  /// <summary>
  /// Pointer typed as this class; the base class holds its own upcast pointer, set by the
  /// constructor or by SetBaseHandle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Clearing the ownership flag before the delete means a later Dispose or finalizer on this
  /// wrapper cannot free the same native object again.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIMonsterOutward(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // While the wrapper sits in the static queue it stays reachable, so its finalizer does not run
    // before reuse.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused wrapper has its base class pointed at the new object. This class's handle and the
  /// ownership flag are replaced too.
  /// </summary>
  public static AIMonsterOutward GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // With an empty queue a fresh wrapper is built, and its constructor performs the same upcast
    // for the base class.
    if(objPool.Count > 0) {
      AIMonsterOutward obj = objPool.Dequeue();
      // Only the raw pointer is taken from the argument; the new HandleRef names obj, so obj stays
      // alive for the duration of native calls made with it.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AIMonsterOutward_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AIMonsterOutward(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// The queued wrappers already hold null handles, so Dispose deletes nothing at this level; it
  /// suppresses finalization and runs the base Dispose for each one.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base receives the pointer converted by AIMonsterOutward_SWIGUpcast, and this class keeps
  /// the unconverted one, so each level passes native code the pointer type it expects.
  /// </summary>
  public AIMonsterOutward(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIMonsterOutward_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a second wrapper of type T over the same native pointer through T's (IntPtr, bool)
  /// constructor, and Activator throws if T lacks one. cMemoryOwn decides whether disposing that
  /// wrapper deletes the shared native object.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return obj;
  }

  internal static HandleRef getCPtr(AIMonsterOutward obj) {
    // A null wrapper becomes a zero pointer, so native calls receive null instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIMonsterOutward() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises an explicit Dispose with the finalizer, and the flag is cleared before
    // the delete so this wrapper frees the native object at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIMonsterOutward(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Fetched from native code on every read; nothing is cached.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIMonsterOutward_node_comment__get();
      return ret;
    } 
  }

  public static string ornament_id__comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIMonsterOutward_ornament_id__comment__get();
      return ret;
    } 
  }

  public static string ornament_type__comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIMonsterOutward_ornament_type__comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// The public constructor allocates a native argument block and owns it, while the internal one
  /// wraps an existing pointer with the ownership given.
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
            rogamelibsPINVOKE.delete_AIMonsterOutward_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    // @ornament_id_
    public int ornament_id_ {
      set {
        rogamelibsPINVOKE.AIMonsterOutward_NodeArgs_ornament_id__set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIMonsterOutward_NodeArgs_ornament_id__get(swigCPtr);
        return ret;
      } 
    }

    // @ornament_type_
    public AIMonsterOutward.OrnamentType ornament_type_ {
      // The enum crosses as its int value and is read back with a plain cast, so a native value
      // outside 0 to 4 returns as an unnamed OrnamentType without error.
      set {
        rogamelibsPINVOKE.AIMonsterOutward_NodeArgs_ornament_type__set(swigCPtr, (int)value);
      } 
      get {
        AIMonsterOutward.OrnamentType ret = (AIMonsterOutward.OrnamentType)rogamelibsPINVOKE.AIMonsterOutward_NodeArgs_ornament_type__get(swigCPtr);
        return ret;
      } 
    }

    // @ornament_id__NAME
    public string ornament_id__NAME {
      set {
        rogamelibsPINVOKE.AIMonsterOutward_NodeArgs_ornament_id__NAME_set(swigCPtr, value);
        // Rethrows, in managed code, any exception the native setter left pending.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIMonsterOutward_NodeArgs_ornament_id__NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Passing true makes this wrapper delete the new native block when disposed.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIMonsterOutward_NodeArgs(), true) {
    }
  }

  public AIMonsterOutward() : this(rogamelibsPINVOKE.new_AIMonsterOutward(), true) {
  }

  public override bool Update(ROObject unit) {
    // A null unit is sent as a zero pointer, and the result comes straight from the native update.
    bool ret = rogamelibsPINVOKE.AIMonsterOutward_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    // The argument travels as an untyped pointer, so nothing on this side checks what it points
    // to.
    bool ret = rogamelibsPINVOKE.AIMonsterOutward_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIMonsterOutward.NodeArgs node) {
    // The element and node go through as raw pointers, and a null for either is sent as zero; node
    // is filled on the native side.
    rogamelibsPINVOKE.AIMonsterOutward_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIMonsterOutward.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIMonsterOutward_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIMonsterOutward_Clone(swigCPtr);
    // The clone is wrapped without ownership, so disposing the returned AINodeBase does not delete
    // the native clone; a zero pointer yields null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  public void Queryornament_type_Attribute(SWIGTYPE_p_tinyxml2__XMLElement elem, AIMonsterOutward.NodeArgs node) {
    rogamelibsPINVOKE.AIMonsterOutward_Queryornament_type_Attribute(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIMonsterOutward.NodeArgs.getCPtr(node));
  }

  /// <summary>
  /// The int values here are the ones ornament_type_ stores in and reads from the native field.
  /// </summary>
  public enum OrnamentType {
    kOrnamentType_Head = 0,
    kOrnamentType_Face = 1,
    kOrnamentType_Mouth = 2,
    kOrnamentType_Back = 3,
    kOrnamentType_Tail = 4
  }

}
}
