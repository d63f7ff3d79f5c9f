/*
 * Wraps a native AI action node whose arguments are a group id and a trigger id, each with a
 * matching _NAME string, and exposes it to managed code through rogamelibsPINVOKE. The node
 * wrapper and its NodeArgs each hold a HandleRef and an ownership flag. They delete their native
 * object only when that flag is set, clearing it and zeroing the handle so no path frees twice. A
 * static queue recycles node wrappers: ReturnPool frees and enqueues, GetFromPool rebinds to a new
 * pointer, and ClearPool disposes the remainder.
 */
namespace ROGameLibs
{

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class AISendEventToSceneTriggerGroup : AINodeAction
{
  /// <summary>
  /// Derived native pointer; the base class is given the upcast pointer separately.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Null maps to a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal new static System.Runtime.InteropServices.HandleRef getCPtr(AISendEventToSceneTriggerGroup obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Static first-in first-out queue shared by every AISendEventToSceneTriggerGroup wrapper.
  /// </summary>
  private static readonly Queue<AISendEventToSceneTriggerGroup> objPool = new Queue<AISendEventToSceneTriggerGroup>();

  /// <summary>
  /// Deletes the native object only when owned, then zeroes the handle so later disposal deletes
  /// nothing at this level; the wrapper waits in the queue to be rebound.
  /// </summary>
  public void ReturnPool()
  {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  rogamelibsPINVOKE.delete_AISendEventToSceneTriggerGroup(swigCPtr);
	}
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }

      objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuses a pooled wrapper by overwriting its pointer, base pointer and ownership. Otherwise it
  /// constructs a new one through the upcast.
  /// </summary>
  public static AISendEventToSceneTriggerGroup GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) 
  {
      if (objPool.Count > 0)
      {
	  AISendEventToSceneTriggerGroup t = objPool.Dequeue();
	  t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
	  t.SetBaseHandle(rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_SWIGUpcast(swigCPtr.Handle));
	  // The caller's flag replaces whatever ownership the wrapper had before it was pooled.
	  t.swigCMemOwn = cMemoryOwn;
	  return t;
      }

      return new AISendEventToSceneTriggerGroup (swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Queued wrappers already have zero handles, so Dispose skips the native delete here and runs
  /// SuppressFinalize and the base Dispose.
  /// </summary>
  public static void ClearPool()
  {
      while (objPool.Count > 0)
      {
	  objPool.Dequeue().Dispose();
      }
  }

  /// <summary>
  /// The base gets the natively upcast pointer and swigCPtr keeps the derived one; the two can
  /// differ.
  /// </summary>
  public AISendEventToSceneTriggerGroup (System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_SWIGUpcast(cPtr), cMemoryOwn) {
	swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T must have a public (IntPtr, bool) constructor or reflection throws. The new wrapper shares
  /// this native object, so only one of the two may own it.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = getCPtr(this).Handle;
    T ptr = (T)Activator.CreateInstance(typeof(T), new Object[] {cPtr, cMemoryOwn});
    return ptr;
  }

  /// <summary>
  /// Native argument struct with its own lifetime; every property access goes straight to native
  /// fields.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public System.Runtime.InteropServices.HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
      System.IntPtr swigCPtr = getCPtr(this).Handle;
      T ptr = (T)Activator.CreateInstance(typeof(T), new Object[] {swigCPtr, cMemoryOwn});
      return ptr;
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(AISendEventToSceneTriggerGroup.NodeArgs obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Clears the flag before the delete and zeroes the handle after it, so a repeat call or the
    /// finalizer does nothing more.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
	if(swigCPtr.Handle != System.IntPtr.Zero) {
	  if (swigCMemOwn) {
	    swigCMemOwn = false;
	    rogamelibsPINVOKE.delete_AISendEventToSceneTriggerGroup_NodeArgs(swigCPtr);
	  }
	  swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	}
	global::System.GC.SuppressFinalize(this);
      }
    }

    public int group_id {
      set {
	rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_NodeArgs_group_id_set(swigCPtr, value);
      } 
      get {
	int ret = rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_NodeArgs_group_id_get(swigCPtr);
	return ret;
      } 
    }

    public int trigger_id {
      set {
	rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_NodeArgs_trigger_id_set(swigCPtr, value);
      } 
      get {
	int ret = rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_NodeArgs_trigger_id_get(swigCPtr);
	return ret;
      } 
    }

    public string group_id_NAME {
      set {
	// Native string marshalling failures are rethrown here as the pending exception; the int
	// properties skip this check.
	rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_NodeArgs_group_id_NAME_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_NodeArgs_group_id_NAME_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    public string trigger_id_NAME {
      set {
	rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_NodeArgs_trigger_id_NAME_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_NodeArgs_trigger_id_NAME_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    /// <summary>
    /// Allocates and owns a new native struct.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AISendEventToSceneTriggerGroup_NodeArgs(), true) {
    }

  }

  ~AISendEventToSceneTriggerGroup() {
    Dispose();
  }

  /// <summary>
  /// The lock prevents a double native delete from concurrent Dispose calls; base.Dispose then
  /// releases the base part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  rogamelibsPINVOKE.delete_AISendEventToSceneTriggerGroup(swigCPtr);
	}
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Fetched from native code on each read, with no pending-exception check.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_node_comment__get();
      return ret;
    } 
  }

  public static string group_id_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_group_id_comment__get();
      return ret;
    } 
  }

  public static string trigger_id_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_trigger_id_comment__get();
      return ret;
    } 
  }

  public AISendEventToSceneTriggerGroup() : this(rogamelibsPINVOKE.new_AISendEventToSceneTriggerGroup(), true) {
  }

  /// <summary>
  /// A null unit becomes a null native pointer; the result is the native Update's return value.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// The untyped pointer is not checked against this node's NodeArgs type.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Both handles go to native code unchecked; null becomes a null pointer.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AISendEventToSceneTriggerGroup.NodeArgs node) {
    rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AISendEventToSceneTriggerGroup.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Returns a non-owning AINodeBase, or null for a zero pointer. Disposing it does not delete the
  /// clone, and it cannot be cast to the derived type because the managed object is only the base
  /// type.
  /// </summary>
  public override AINodeBase Clone() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.AISendEventToSceneTriggerGroup_Clone(swigCPtr);
    AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
