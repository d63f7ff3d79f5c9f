/*
 * Wraps two native AI node actions, AISetBool and AISetDest, and their nested NodeArgs structs, so
 * managed code can drive them. Every call goes through rogamelibsPINVOKE with the wrapper's stored
 * native handle. Each wrapper pairs that handle with an ownership flag: Dispose or ReturnPool
 * deletes the native object only when the flag is set, then clears the handle so later calls skip
 * the delete. Wrappers can be recycled through a static queue per class: ReturnPool releases the
 * native side and enqueues, GetFromPool rebinds a queued wrapper or builds a new one, and
 * ClearPool disposes what remains.
 */
namespace ROGameLibs{
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own handle to the native AISetBool, while the base class holds a second handle
/// produced by AISetBool_SWIGUpcast from the same pointer; any rebinding must refresh both.
/// </summary>
public class AISetBool : AINodeAction {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and cMemoryOwn; this class later reads and clears the
  /// inherited swigCMemOwn flag, so ownership is tracked in one place for both handles.
  /// </summary>
  public AISetBool(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AISetBool_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Releases the native object and parks the wrapper for reuse; unlike Dispose it neither
  /// suppresses finalization nor calls base.Dispose.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      // Only an owning wrapper deletes; a non-owning one just drops its pointer and leaves the
      // native object alive.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AISetBool(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    // The wrapper goes into the queue holding NULL_HANDLEREF, and stays unusable until GetFromPool
    // binds it to a new pointer.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Only swigCPtr.Handle is used; the wrapper object carried inside the passed HandleRef is
  /// ignored, and the new HandleRef names the pooled or new wrapper instead.
  /// </summary>
  public static AISetBool GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      // A pooled wrapper is rebound by assigning the handle directly and the SWIGUpcast of it to
      // the base class, as the constructor does; this class's handle, the base handle and the
      // ownership flag are refreshed.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AISetBool_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }

    // With an empty queue this behaves like calling the public constructor directly, so callers
    // get a wrapper either way.
    return new AISetBool(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Pooled wrappers already have a null handle, so Dispose here skips the native delete and only
  /// suppresses finalization and runs base.Dispose.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a second wrapper of type T over the same native pointer by reflection, so T needs a
  /// constructor taking (IntPtr, bool); cMemoryOwn decides whether that new wrapper deletes the
  /// pointer when it is disposed.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return obj;
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, which is how null arguments reach the native calls in
  /// this file.
  /// </summary>
  internal static HandleRef getCPtr(AISetBool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owning wrapper that was never disposed still frees its
  /// native object during collection.
  /// </summary>
  ~AISetBool() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises a direct Dispose call against the finalizer or another thread on the same
  /// wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete and the handle is nulled afterwards, so a second
          // Dispose skips both the delete and the reset.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AISetBool(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs even when this wrapper's handle was already null, so the base class's
      // upcast handle is released on every path.
      base.Dispose();
    }
  }

	/// <summary>
	/// Each get reads the string from the native side again rather than caching it; the same holds
	/// for the other static comment properties below.
	/// </summary>
	public static string node_comment_ {
		get {
			string ret = rogamelibsPINVOKE.AISetBool_node_comment__get();
			return ret;
		} 
	}

	public static string value_comment_ {
		get {
			string ret = rogamelibsPINVOKE.AISetBool_value_comment__get();
			return ret;
		} 
	}

	public static string store_result_comment_ {
		get {
			string ret = rogamelibsPINVOKE.AISetBool_store_result_comment__get();
			return ret;
		} 
	}

  /// <summary>
  /// Creates a fresh native AISetBool and takes ownership of it, so disposing this wrapper deletes
  /// that native object.
  /// </summary>
  public AISetBool() : this(rogamelibsPINVOKE.new_AISetBool(), true) {
  }

  /// <summary>
  /// Passes this node's handle and the unit's handle to the native Update and returns its bool
  /// unchanged; a null unit is sent as a zero pointer.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AISetBool_Update(swigCPtr, ROObject.getCPtr(unit));

    return ret;
  }

  /// <summary>
  /// The argument block is passed as an untyped pointer, so the native side decides how to read it;
  /// the result is returned as is.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AISetBool_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));

    return ret;
  }

  /// <summary>
  /// Fills the given NodeArgs from the XML element on the native side; nothing is returned, so
  /// failures are not reported here.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
    rogamelibsPINVOKE.AISetBool_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));

  }

  /// <summary>
  /// Copies from any AINodeBase through its base handle; the native call's bool result is returned
  /// unchanged.
  /// </summary>
  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AISetBool_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));

    return ret;
  }

  /// <summary>
  /// The clone comes back as a plain non-owning AINodeBase wrapper, or null for a zero pointer;
  /// ConvertTo can rewrap it as a derived type, and this wrapper will not free it.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr ret = rogamelibsPINVOKE.AISetBool_Clone(swigCPtr);

    AINodeBase ret2 = (ret == IntPtr.Zero) ? null : new AINodeBase(ret, false);

    return ret2;
  }

  /// <summary>
  /// Wraps the native argument struct for AISetBool; unlike the node it has no pool and no base
  /// class, so Dispose only manages its own handle.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Internal so that outside code gets owning instances through the public constructor; other
    /// code in the assembly can wrap an existing pointer.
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
      T obj = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
      return obj;
    }

    internal static HandleRef getCPtr(NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Same release order as the node's Dispose, without a base class to release afterwards.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AISetBool_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Reads and writes go straight to the native struct, so the value is never cached on the
    /// managed side.
    /// </summary>
    public bool value {
      set {
        rogamelibsPINVOKE.AISetBool_NodeArgs_value_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AISetBool_NodeArgs_value_get(swigCPtr);
        return ret;
      } 
    }

    public bool store_result {
      set {
        rogamelibsPINVOKE.AISetBool_NodeArgs_store_result_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AISetBool_NodeArgs_store_result_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The native setter and getter can record an exception instead of returning it; checking
    /// SWIGPendingException right after each call rethrows it on the managed side before any value
    /// is used.
    /// </summary>
    public string value_NAME {
      set {
        rogamelibsPINVOKE.AISetBool_NodeArgs_value_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AISetBool_NodeArgs_value_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_result_NAME {
      set {
        rogamelibsPINVOKE.AISetBool_NodeArgs_store_result_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AISetBool_NodeArgs_store_result_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native argument struct and takes ownership of it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AISetBool_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// One queue is shared by every AISetBool wrapper; it is first-in first-out, so the earliest
  /// returned wrapper is reused first.
  /// </summary>
  private static readonly Queue<AISetBool> objPool = new Queue<AISetBool>();
}

/// <summary>
/// Follows the same handle, ownership, pooling and dispose rules as AISetBool, with
/// AISetDest_SWIGUpcast supplying the base handle.
/// </summary>
public class AISetDest : AINodeAction {
  private HandleRef swigCPtr;

  public AISetDest(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AISetDest_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Deletes the native AISetDest only when owned, nulls the handle, then queues the wrapper for
  /// GetFromPool.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AISetDest(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled wrapper is rebound the same way as in AISetBool.GetFromPool: own handle, upcast base
  /// handle and ownership flag are all replaced.
  /// </summary>
  public static AISetDest GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AISetDest_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }

    return new AISetDest(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposes each queued wrapper; their handles are already null, so only finalization suppression
  /// and base.Dispose take effect.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return obj;
  }

  internal static HandleRef getCPtr(AISetDest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AISetDest() {
    Dispose();
  }

  /// <summary>
  /// Serialised by the lock; ownership is cleared before the delete, so repeated calls delete at
  /// most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AISetDest(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

	/// <summary>
	/// Each of these static getters fetches its text from the native side on every access.
	/// </summary>
	public static string node_comment_ {
		get {
			string ret = rogamelibsPINVOKE.AISetDest_node_comment__get();
			return ret;
		} 
	}

	public static string set_dest_type_comment_ {
		get {
			string ret = rogamelibsPINVOKE.AISetDest_set_dest_type_comment__get();
			return ret;
		} 
	}

	public static string adjust_dir_type_comment_ {
		get {
			string ret = rogamelibsPINVOKE.AISetDest_adjust_dir_type_comment__get();
			return ret;
		} 
	}

	public static string target_comment_ {
		get {
			string ret = rogamelibsPINVOKE.AISetDest_target_comment__get();
			return ret;
		} 
	}

	public static string born_pos_comment_ {
		get {
			string ret = rogamelibsPINVOKE.AISetDest_born_pos_comment__get();
			return ret;
		} 
	}

	public static string random_max_comment_ {
		get {
			string ret = rogamelibsPINVOKE.AISetDest_random_max_comment__get();
			return ret;
		} 
	}

	public static string adjust_length_comment_ {
		get {
			string ret = rogamelibsPINVOKE.AISetDest_adjust_length_comment__get();
			return ret;
		} 
	}

	public static string adjust_angle_comment_ {
		get {
			string ret = rogamelibsPINVOKE.AISetDest_adjust_angle_comment__get();
			return ret;
		} 
	}

	public static string store_final_dest_comment_ {
		get {
			string ret = rogamelibsPINVOKE.AISetDest_store_final_dest_comment__get();
			return ret;
		} 
	}

  /// <summary>
  /// Creates and owns a new native AISetDest.
  /// </summary>
  public AISetDest() : this(rogamelibsPINVOKE.new_AISetDest(), true) {
  }

  /// <summary>
  /// Delegates the update step to the native node for the given unit and returns its bool result.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AISetDest_Update(swigCPtr, ROObject.getCPtr(unit));

    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AISetDest_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));

    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
    rogamelibsPINVOKE.AISetDest_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));

  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AISetDest_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));

    return ret;
  }

  /// <summary>
  /// Returns a non-owning AINodeBase wrapper over the native clone, or null when the native side
  /// returns a zero pointer.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr ret = rogamelibsPINVOKE.AISetDest_Clone(swigCPtr);

    AINodeBase ret2 = (ret == IntPtr.Zero) ? null : new AINodeBase(ret, false);

    return ret2;
  }

  /// <summary>
  /// Wraps the native argument struct for AISetDest, with the same ownership rules as
  /// AISetBool.NodeArgs.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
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
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AISetDest_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The getter wraps the stored pointer without ownership, so disposing the returned wrapper
    /// never deletes the target; a zero pointer yields null.
    /// </summary>
    public SWIGTYPE_p_ROObject target {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AISetDest_NodeArgs_target_get(swigCPtr);
        SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// The getter returns a non-owning Vector3 over native memory reached through this struct, so
    /// it must not outlive this NodeArgs.
    /// </summary>
    public Vector3 born_pos {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_born_pos_set(swigCPtr, Vector3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AISetDest_NodeArgs_born_pos_get(swigCPtr);
        Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Plain float fields are passed by value in both directions; the same holds for adjust_length
    /// and adjust_angle.
    /// </summary>
    public float random_max {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_random_max_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AISetDest_NodeArgs_random_max_get(swigCPtr);
        return ret;
      } 
    }

    public float adjust_length {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_adjust_length_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AISetDest_NodeArgs_adjust_length_get(swigCPtr);
        return ret;
      } 
    }

    public float adjust_angle {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_adjust_angle_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AISetDest_NodeArgs_adjust_angle_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Like born_pos, the returned Vector3 does not own its pointer and is only valid while this
    /// struct is alive.
    /// </summary>
    public Vector3 store_final_dest {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_store_final_dest_set(swigCPtr, Vector3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AISetDest_NodeArgs_store_final_dest_get(swigCPtr);
        Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Each *_NAME accessor rethrows any exception the native side recorded during the call, so a
    /// failed set or get surfaces at once.
    /// </summary>
    public string target_NAME {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_target_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AISetDest_NodeArgs_target_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string born_pos_NAME {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_born_pos_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AISetDest_NodeArgs_born_pos_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string random_max_NAME {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_random_max_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AISetDest_NodeArgs_random_max_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string adjust_length_NAME {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_adjust_length_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AISetDest_NodeArgs_adjust_length_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string adjust_angle_NAME {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_adjust_angle_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AISetDest_NodeArgs_adjust_angle_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_final_dest_NAME {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_store_final_dest_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AISetDest_NodeArgs_store_final_dest_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Stored natively as an int; the getter casts it back without checking, so a native value
    /// outside the enum, such as 0, comes back as an unnamed SetDestType.
    /// </summary>
    public SetDestType set_dest_type {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_set_dest_type_set(swigCPtr, (int)value);
      } 
      get {
        SetDestType ret = (SetDestType)rogamelibsPINVOKE.AISetDest_NodeArgs_set_dest_type_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Same int round trip as set_dest_type; unmatched native values pass through the cast
    /// unchanged.
    /// </summary>
    public AdjustDirectionType adjust_dir_type {
      set {
        rogamelibsPINVOKE.AISetDest_NodeArgs_adjust_dir_type_set(swigCPtr, (int)value);
      } 
      get {
        AdjustDirectionType ret = (AdjustDirectionType)rogamelibsPINVOKE.AISetDest_NodeArgs_adjust_dir_type_get(swigCPtr);
        return ret;
      } 
    }

    public NodeArgs() : this(rogamelibsPINVOKE.new_AISetDest_NodeArgs(), true) {
    }

  }

  /// <summary>
  /// Numbering starts at 1, giving kTarget 1, kBornPos 2 and kSelfPos 3; 0 has no named member.
  /// </summary>
  public enum SetDestType {
    kTarget = 1,
    kBornPos,
    kSelfPos,
  }

  /// <summary>
  /// Numbered from 1: kTargetDir 1, kTargetFace 2, kSelfFace 3.
  /// </summary>
  public enum AdjustDirectionType {
    kTargetDir = 1,
    kTargetFace,
    kSelfFace,
  }

  /// <summary>
  /// Queue shared by every AISetDest wrapper and filled by ReturnPool; it is separate from the
  /// AISetBool pool.
  /// </summary>
  private static readonly Queue<AISetDest> objPool = new Queue<AISetDest>();
}

}
