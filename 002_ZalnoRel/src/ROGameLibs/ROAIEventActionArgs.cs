/*
 * Exposes a native AI event-action record through properties (event_name, delay_time, sender_uuid,
 * position, face_degree, float_arg, int_arg). Each property reads or writes the native field
 * directly, with no managed copy. CopyFrom and Clear change the whole record in place. Lifetime
 * follows the pool cycle: GetFromPool hands out a wrapper, ReturnPool gives it back and deletes
 * owned native memory, ClearPool disposes what remains, and Dispose deletes only when owned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROAIEventActionArgs : ROEvent {
  /// <summary>
  /// Derived native address; the base event field holds the upcast of the same object.
  /// </summary>
  private new HandleRef swigCPtr;

  		/// <summary>
  		/// The handle is emptied even when not owned, so a later Dispose or pool reuse never
  		/// touches the old address.
  		/// </summary>
  		public void ReturnPool(){				if (swigCPtr.Handle != IntPtr.Zero) {          if (swigCMemOwn) {            swigCMemOwn = false;            rogamelibsPINVOKE.delete_ROAIEventActionArgs(swigCPtr);          }          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;        }		objPool.Enqueue (this); }
		/// <summary>
		/// Reuse resets the derived pointer and ownership. The base ROEvent pointer is set to the
		/// upcast of the new one.
		/// </summary>
		public  static ROAIEventActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){			if (objPool.Count > 0) {				ROAIEventActionArgs obj = objPool.Dequeue();				obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);				obj.SetBaseHandle(rogamelibsPINVOKE.ROAIEventActionArgs_SWIGUpcast(swigCPtr.Handle));				obj.swigCMemOwn = cMemoryOwn;				return obj;			}			return new ROAIEventActionArgs(swigCPtr.Handle, cMemoryOwn); }
		public static void ClearPool(){			while (objPool.Count > 0) {				objPool.Dequeue().Dispose();			}		}


  /// <summary>
  /// The base receives the upcast address first, then this class records the raw one; both refer to
  /// one native object.
  /// </summary>
  public ROAIEventActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROAIEventActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn) {
	IntPtr cptr = getCPtr (this).Handle;	T wrapper = (T)Activator.CreateInstance (typeof(T),new object[]{ cptr, cMemoryOwn});	return wrapper;
  }

  internal static HandleRef getCPtr(ROAIEventActionArgs obj) {
    // A null wrapper maps to a zero handle, so CopyFrom(null) passes a null pointer to native code
    // instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  	~ROAIEventActionArgs() {  	  Dispose();  	}

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROAIEventActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROAIEventActionArgs() : this(rogamelibsPINVOKE.new_ROAIEventActionArgs(), true) {
  }

  public void CopyFrom(ROAIEventActionArgs e) {
    // Native code records errors instead of throwing across the boundary; this check rethrows a
    // recorded one as a managed exception.
    rogamelibsPINVOKE.ROAIEventActionArgs_CopyFrom(swigCPtr, ROAIEventActionArgs.getCPtr(e));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    // No pending-exception check follows this native reset.
    rogamelibsPINVOKE.ROAIEventActionArgs_Clear(swigCPtr);
  }

  /// <summary>
  /// Of the properties here, only event_name checks for pending native errors; the numeric and
  /// position accessors return native values unchecked.
  /// </summary>
  public string event_name {
    set {
      rogamelibsPINVOKE.ROAIEventActionArgs_event_name_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.ROAIEventActionArgs_event_name_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float delay_time {
    set {
      rogamelibsPINVOKE.ROAIEventActionArgs_delay_time_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.ROAIEventActionArgs_delay_time_get(swigCPtr);
      return ret;
    } 
  }

  public ulong sender_uuid {
    set {
      rogamelibsPINVOKE.ROAIEventActionArgs_sender_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROAIEventActionArgs_sender_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public Vector3 position {
    set {
      rogamelibsPINVOKE.ROAIEventActionArgs_position_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROAIEventActionArgs_position_get(swigCPtr);
      // The returned address is wrapped with ownership false; a zero address yields null instead
      // of a wrapper.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public float face_degree {
    set {
      rogamelibsPINVOKE.ROAIEventActionArgs_face_degree_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.ROAIEventActionArgs_face_degree_get(swigCPtr);
      return ret;
    } 
  }

  public float float_arg {
    set {
      rogamelibsPINVOKE.ROAIEventActionArgs_float_arg_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.ROAIEventActionArgs_float_arg_get(swigCPtr);
      return ret;
    } 
  }

  public int int_arg {
    set {
      rogamelibsPINVOKE.ROAIEventActionArgs_int_arg_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROAIEventActionArgs_int_arg_get(swigCPtr);
      return ret;
    } 
  }
  	/// <summary>
  	/// Static and per class, so only ROAIEventActionArgs.GetFromPool reuses wrappers returned here.
  	/// </summary>
  	private static readonly Queue<ROAIEventActionArgs> objPool = new Queue<ROAIEventActionArgs> ();

}

}
