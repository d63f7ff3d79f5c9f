/*
 * Wraps a native scene AI event-action record whose base is the entity-args event rather than the
 * plain event. It exposes event_name, delay_time, float_arg and int_arg as direct native
 * accessors. The derived address is kept here and the upcast goes to ROEventEntityArgs. Instances
 * move through the same cycle as the other wrappers: GetFromPool takes one, ReturnPool frees owned
 * memory and queues it, ClearPool disposes the queue, and Dispose deletes only owned objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROAISceneEventActionArgs : ROEventEntityArgs {
  /// <summary>
  /// Derived address; the ROEventEntityArgs base holds the upcast one.
  /// </summary>
  private new HandleRef swigCPtr;

  		/// <summary>
  		/// After this, the wrapper still carries its old ownership value only as false, so reuse
  		/// depends on GetFromPool setting a new one.
  		/// </summary>
  		public void ReturnPool(){				if (swigCPtr.Handle != IntPtr.Zero) {          if (swigCMemOwn) {            swigCMemOwn = false;            rogamelibsPINVOKE.delete_ROAISceneEventActionArgs(swigCPtr);          }          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;        }		objPool.Enqueue (this); }
		/// <summary>
		/// Pool reuse sets this class's pointer and ownership. The base entity-args pointer is set
		/// to the upcast of the new one.
		/// </summary>
		public  static ROAISceneEventActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){			if (objPool.Count > 0) {				ROAISceneEventActionArgs obj = objPool.Dequeue();				obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);				obj.SetBaseHandle(rogamelibsPINVOKE.ROAISceneEventActionArgs_SWIGUpcast(swigCPtr.Handle));				obj.swigCMemOwn = cMemoryOwn;				return obj;			}			return new ROAISceneEventActionArgs(swigCPtr.Handle, cMemoryOwn); }
		public static void ClearPool(){			while (objPool.Count > 0) {				objPool.Dequeue().Dispose();			}		}


  /// <summary>
  /// The upcast here targets ROEventEntityArgs, so base members act on the correct sub-object of
  /// the native record.
  /// </summary>
  public ROAISceneEventActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROAISceneEventActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn) {
	// Conversion changes only the managed type; no native conversion happens, so T must wrap a
	// type this address can be read as.
	IntPtr cptr = getCPtr (this).Handle;	T wrapper = (T)Activator.CreateInstance (typeof(T),new object[]{ cptr, cMemoryOwn});	return wrapper;
  }

  internal static HandleRef getCPtr(ROAISceneEventActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  	~ROAISceneEventActionArgs() {  	  Dispose();  	}

  /// <summary>
  /// Derived cleanup runs first, then base.Dispose, all inside one lock on this wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROAISceneEventActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROAISceneEventActionArgs() : this(rogamelibsPINVOKE.new_ROAISceneEventActionArgs(), true) {
  }

  /// <summary>
  /// The string crosses the native boundary on each access; failures surface as the retrieved
  /// pending exception.
  /// </summary>
  public string event_name {
    set {
      rogamelibsPINVOKE.ROAISceneEventActionArgs_event_name_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.ROAISceneEventActionArgs_event_name_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Numeric accessors make no pending-exception check, so native errors here go unreported.
  /// </summary>
  public float delay_time {
    set {
      rogamelibsPINVOKE.ROAISceneEventActionArgs_delay_time_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.ROAISceneEventActionArgs_delay_time_get(swigCPtr);
      return ret;
    } 
  }

  public float float_arg {
    set {
      rogamelibsPINVOKE.ROAISceneEventActionArgs_float_arg_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.ROAISceneEventActionArgs_float_arg_get(swigCPtr);
      return ret;
    } 
  }

  public int int_arg {
    set {
      rogamelibsPINVOKE.ROAISceneEventActionArgs_int_arg_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROAISceneEventActionArgs_int_arg_get(swigCPtr);
      return ret;
    } 
  }
  	/// <summary>
  	/// Each class has its own queue, so a wrapper never comes back as a different type.
  	/// </summary>
  	private static readonly Queue<ROAISceneEventActionArgs> objPool = new Queue<ROAISceneEventActionArgs> ();

}

}
