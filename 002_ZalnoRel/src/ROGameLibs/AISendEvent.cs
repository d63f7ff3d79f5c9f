/*
 * Wraps a native AI action node and its argument struct so managed code can create, configure, run
 * and release them through P/Invoke calls into rogamelibsPINVOKE. Each wrapper holds a HandleRef
 * to its native object and an ownership flag. Dispose, the finalizer and ReturnPool delete the
 * native object only when that flag is set, and they clear the flag and zero the handle so no
 * later path deletes it twice. A static queue recycles wrappers: ReturnPool releases the native
 * side and enqueues, GetFromPool rebinds a queued wrapper to a new pointer, and ClearPool disposes
 * what is left.
 */
namespace ROGameLibs
{

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class AISendEvent : AINodeAction
{
  /// <summary>
  /// Pointer to the native object as this derived type; the base class is given its own upcast
  /// pointer separately.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
  /// managed exception being raised here.
  /// </summary>
  internal new static System.Runtime.InteropServices.HandleRef getCPtr(AISendEvent obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Static, so one queue is shared by every AISendEvent wrapper; it is first-in first-out, so the
  /// wrapper returned earliest is the first reused.
  /// </summary>
  private static readonly Queue<AISendEvent> objPool = new Queue<AISendEvent>();

  /// <summary>
  /// Deletes the native object only if this wrapper owns it, then zeroes the handle so a later
  /// Dispose or finalizer finds nothing to delete. The wrapper object itself stays alive in the
  /// queue until GetFromPool rebinds it.
  /// </summary>
  public void ReturnPool()
  {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  rogamelibsPINVOKE.delete_AISendEvent(swigCPtr);
	}
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }

      objPool.Enqueue(this);
  }

  /// <summary>
  /// Only the Handle of the passed HandleRef is used. A reused wrapper takes its ownership from
  /// cMemoryOwn rather than keeping the flag from its earlier use, so the caller decides whether
  /// disposal deletes the native object.
  /// </summary>
  public static AISendEvent GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) 
  {
      if (objPool.Count > 0)
      {
	  AISendEvent t = objPool.Dequeue();
	  // The stored HandleRef is rebuilt around this wrapper from the one passed in, so it keeps
	  // this wrapper alive during native calls.
	  t.swigCPtr = new System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
	  t.SetBaseHandle(rogamelibsPINVOKE.AISendEvent_SWIGUpcast(swigCPtr.Handle));
	  t.swigCMemOwn = cMemoryOwn;
	  return t;
      }

      return new AISendEvent (swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Every queued wrapper had its handle zeroed by ReturnPool, so Dispose here deletes nothing at
  /// this level and mainly runs SuppressFinalize and the base Dispose.
  /// </summary>
  public static void ClearPool()
  {
      while (objPool.Count > 0)
      {
	  objPool.Dequeue().Dispose();
      }
  }

  /// <summary>
  /// The base part gets the pointer converted by the native upcast, while swigCPtr keeps the
  /// derived pointer; under native multiple inheritance these addresses can differ, so one cannot
  /// stand in for the other.
  /// </summary>
  public AISendEvent (System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AISendEvent_SWIGUpcast(cPtr), cMemoryOwn) {
	swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a wrapper of type T around the same native pointer by reflection, so T needs a public
  /// constructor taking (IntPtr, bool) or CreateInstance throws. Both wrappers then share one
  /// native object, so at most one of them may own it or it is deleted twice.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = getCPtr(this).Handle;
    T ptr = (T)Activator.CreateInstance(typeof(T), new Object[] {cPtr, cMemoryOwn});
    return ptr;
  }

  /// <summary>
  /// Separate native argument struct with its own lifetime; nothing is cached on the managed side,
  /// so every property read or write crosses into native code.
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

    internal static System.Runtime.InteropServices.HandleRef getCPtr(AISendEvent.NodeArgs obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// The flag is cleared before the native delete and the handle zeroed after it, so repeated
    /// calls and the finalizer do nothing more.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
	if(swigCPtr.Handle != System.IntPtr.Zero) {
	  if (swigCMemOwn) {
	    swigCMemOwn = false;
	    rogamelibsPINVOKE.delete_AISendEvent_NodeArgs(swigCPtr);
	  }
	  swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	}
	global::System.GC.SuppressFinalize(this);
      }
    }

    public int target_type {
      set {
	rogamelibsPINVOKE.AISendEvent_NodeArgs_target_type_set(swigCPtr, value);
      } 
      get {
	int ret = rogamelibsPINVOKE.AISendEvent_NodeArgs_target_type_get(swigCPtr);
	return ret;
      } 
    }

    public string event_type {
      set {
	// A failure while marshalling the string natively is stored as a pending exception and
	// rethrown here; the int and float accessors do not make this check.
	rogamelibsPINVOKE.AISendEvent_NodeArgs_event_type_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEvent_NodeArgs_event_type_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    public float delaty_time {
      set {
	rogamelibsPINVOKE.AISendEvent_NodeArgs_delaty_time_set(swigCPtr, value);
      } 
      get {
	float ret = rogamelibsPINVOKE.AISendEvent_NodeArgs_delaty_time_get(swigCPtr);
	return ret;
      } 
    }

    public float float_arg {
      set {
	rogamelibsPINVOKE.AISendEvent_NodeArgs_float_arg_set(swigCPtr, value);
      } 
      get {
	float ret = rogamelibsPINVOKE.AISendEvent_NodeArgs_float_arg_get(swigCPtr);
	return ret;
      } 
    }

    public int int_arg {
      set {
	rogamelibsPINVOKE.AISendEvent_NodeArgs_int_arg_set(swigCPtr, value);
      } 
      get {
	int ret = rogamelibsPINVOKE.AISendEvent_NodeArgs_int_arg_get(swigCPtr);
	return ret;
      } 
    }

    /// <summary>
    /// Each _NAME string has its own native accessors, separate from those of the value field it is
    /// named after.
    /// </summary>
    public string target_type_NAME {
      set {
	rogamelibsPINVOKE.AISendEvent_NodeArgs_target_type_NAME_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEvent_NodeArgs_target_type_NAME_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    public string event_type_NAME {
      set {
	rogamelibsPINVOKE.AISendEvent_NodeArgs_event_type_NAME_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEvent_NodeArgs_event_type_NAME_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    public string delaty_time_NAME {
      set {
	rogamelibsPINVOKE.AISendEvent_NodeArgs_delaty_time_NAME_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEvent_NodeArgs_delaty_time_NAME_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    public string float_arg_NAME {
      set {
	rogamelibsPINVOKE.AISendEvent_NodeArgs_float_arg_NAME_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEvent_NodeArgs_float_arg_NAME_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    public string int_arg_NAME {
      set {
	rogamelibsPINVOKE.AISendEvent_NodeArgs_int_arg_NAME_set(swigCPtr, value);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
	string ret = rogamelibsPINVOKE.AISendEvent_NodeArgs_int_arg_NAME_get(swigCPtr);
	if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native struct and takes ownership, so Dispose or the finalizer deletes it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AISendEvent_NodeArgs(), true) {
    }

  }

  ~AISendEvent() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two Dispose calls from both reaching the native delete; base.Dispose then
  /// releases the base part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  rogamelibsPINVOKE.delete_AISendEvent(swigCPtr);
	}
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Fetched from native code on every read, with no pending-exception check.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEvent_node_comment__get();
      return ret;
    } 
  }

  public static string target_type_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEvent_target_type_comment__get();
      return ret;
    } 
  }

  public static string event_type_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEvent_event_type_comment__get();
      return ret;
    } 
  }

  public static string delaty_time_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEvent_delaty_time_comment__get();
      return ret;
    } 
  }

  public static string float_arg_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEvent_float_arg_comment__get();
      return ret;
    } 
  }

  public static string int_arg_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AISendEvent_int_arg_comment__get();
      return ret;
    } 
  }

  public AISendEvent() : this(rogamelibsPINVOKE.new_AISendEvent(), true) {
  }

  /// <summary>
  /// A null unit is passed as a null native pointer; the result is whatever the native Update
  /// returns.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AISendEvent_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// The argument is an untyped native pointer, so nothing on the managed side checks that it
  /// really points to this node's NodeArgs.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AISendEvent_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Both handles are passed through unchecked; a null elem or node becomes a null native pointer.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AISendEvent.NodeArgs node) {
    rogamelibsPINVOKE.AISendEvent_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AISendEvent.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AISendEvent_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The clone is wrapped as a plain AINodeBase that does not own its memory, so disposing it
  /// leaves the native clone alone. It also cannot be cast to AISendEvent, because the managed
  /// object is only the base type.
  /// </summary>
  public override AINodeBase Clone() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.AISendEvent_Clone(swigCPtr);
    AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
