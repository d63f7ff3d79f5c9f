/*
 * Wraps a native AI action node, whose arguments are a 64-bit id, an int and two name strings, and
 * forwards creation, update, XML reading, copying and cloning to rogamelibsPINVOKE. A wrapper
 * keeps a HandleRef to its native object and deletes that object only while its ownership flag is
 * set. Dispose, the finalizer and ReturnPool all share the same release steps: clear the flag,
 * delete, then null the handle. Released wrappers wait in a static queue until GetFromPool points
 * them at a new native object or ClearPool disposes them. NodeArgs forwards each property access
 * to the native field without caching it.
 */
namespace ROGameLibs { 
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using ROGameLibs;

public class AIMonsterReset : AINodeAction {
  /// <summary>
  /// One queue for all AIMonsterReset wrappers, filled only by ReturnPool.
  /// </summary>
  private static readonly Queue<AIMonsterReset> objPool = new Queue<AIMonsterReset>();
  /// <summary>
  /// Holds this class's native pointer, separate from the upcast pointer kept by the base class.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The delete runs only for an owning wrapper, and the flag drops first so no later cleanup
  /// repeats it.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIMonsterReset(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Reachable from the static queue, so the pooled wrapper is not finalized while it waits.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused wrapper has its base class pointed at the new object. This level's handle and the
  /// ownership flag are updated too.
  /// </summary>
  public static AIMonsterReset GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // An empty queue falls through to a new wrapper, whose constructor does the same upcast for
    // the base class.
    if(objPool.Count > 0) {
      AIMonsterReset obj = objPool.Dequeue();
      // The caller's HandleRef contributes only its pointer; the new one names obj so obj is kept
      // alive across native calls.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AIMonsterReset_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AIMonsterReset(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Queued wrappers already have null handles, so each Dispose here frees nothing at this level
  /// and passes on to the base Dispose.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base gets the upcast pointer from AIMonsterReset_SWIGUpcast, while this class keeps the
  /// original one for its own native calls.
  /// </summary>
  public AIMonsterReset(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIMonsterReset_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Creates a T over the same native pointer using T's (IntPtr, bool) constructor, and Activator
  /// throws if none exists. The flag passed decides whether that new wrapper deletes the shared
  /// object.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return obj;
  }

  internal static HandleRef getCPtr(AIMonsterReset obj) {
    // A null wrapper becomes a zero pointer for the native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIMonsterReset() {
    Dispose();
  }

  public override void Dispose() {
    // Locking keeps an explicit Dispose and the finalizer from interleaving, and the cleared flag
    // stops a second delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIMonsterReset(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // After release nothing is left for the finalizer to do.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Read from native code on every access.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIMonsterReset_node_comment__get();
      return ret;
    } 
  }

  public static string monster_uuid_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIMonsterReset_monster_uuid_comment__get();
      return ret;
    } 
  }

  public static string wave_id_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIMonsterReset_wave_id_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// The parameterless constructor allocates and owns a native block; the internal one adopts a
  /// given pointer and ownership.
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
            rogamelibsPINVOKE.delete_AIMonsterReset_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    // @monster_uuid_NONEDEFAULT
    public long monster_uuid_NONEDEFAULT {
      // Carries a 64-bit value straight to and from the native field.
      set {
        rogamelibsPINVOKE.AIMonsterReset_NodeArgs_monster_uuid_NONEDEFAULT_set(swigCPtr, value);
      } 
      get {
        long ret = rogamelibsPINVOKE.AIMonsterReset_NodeArgs_monster_uuid_NONEDEFAULT_get(swigCPtr);
        return ret;
      } 
    }

    // @wave_id
    public int wave_id {
      set {
        rogamelibsPINVOKE.AIMonsterReset_NodeArgs_wave_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIMonsterReset_NodeArgs_wave_id_get(swigCPtr);
        return ret;
      } 
    }

    // @monster_uuid_NAME
    public string monster_uuid_NAME {
      set {
        rogamelibsPINVOKE.AIMonsterReset_NodeArgs_monster_uuid_NAME_set(swigCPtr, value);
        // Any exception the native side left pending during the set is rethrown here.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIMonsterReset_NodeArgs_monster_uuid_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    // @wave_id_NAME
    public string wave_id_NAME {
      set {
        rogamelibsPINVOKE.AIMonsterReset_NodeArgs_wave_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIMonsterReset_NodeArgs_wave_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// true: disposing this wrapper deletes the native block it just created.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIMonsterReset_NodeArgs(), true) {
    }

  }

  public AIMonsterReset() : this(rogamelibsPINVOKE.new_AIMonsterReset(), true) {
  }

  public override bool Update(ROObject unit) {
    // A null unit is sent as a zero pointer; the bool comes straight from the native update.
    bool ret = rogamelibsPINVOKE.AIMonsterReset_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    // Accepts any untyped pointer, and its target type is not checked on this side.
    bool ret = rogamelibsPINVOKE.AIMonsterReset_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIMonsterReset.NodeArgs node) {
    // Both pointers are passed raw, so node is filled on the native side and a null argument
    // arrives there as zero.
    rogamelibsPINVOKE.AIMonsterReset_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIMonsterReset.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    // A null node is sent as a zero pointer, and the success flag comes from native code.
    bool ret = rogamelibsPINVOKE.AIMonsterReset_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIMonsterReset_Clone(swigCPtr);
    // Returned without ownership, so the caller's AINodeBase never deletes the native clone; a
    // zero result gives null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}
}
