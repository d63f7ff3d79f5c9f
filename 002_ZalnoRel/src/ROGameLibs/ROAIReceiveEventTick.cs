/*
 * Wraps a native tick event holding an integer delta_time_ and a timer handle, receive_timer_.
 * Both are accessed through native getters and setters. The derived address stays here and its
 * upcast goes to the base event. Wrappers are recycled through a static queue: ReturnPool frees
 * owned native memory, GetFromPool reattaches a queued wrapper to a new address, and ClearPool
 * disposes leftovers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROAIReceiveEventTick : ROEvent {
  /// <summary>
  /// The derived native address; the base stores the upcast from the constructor or GetFromPool.
  /// </summary>
  private new HandleRef swigCPtr;

  		/// <summary>
  		/// When the wrapper does not own the object, the native object is left alone and only the
  		/// handle is emptied.
  		/// </summary>
  		public void ReturnPool(){				if (swigCPtr.Handle != IntPtr.Zero) {          if (swigCMemOwn) {            swigCMemOwn = false;            rogamelibsPINVOKE.delete_ROAIReceiveEventTick(swigCPtr);          }          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;        }		objPool.Enqueue (this); }
		/// <summary>
		/// A reused wrapper gets a new derived pointer and ownership flag, and its base pointer is
		/// reset to the upcast of it.
		/// </summary>
		public  static ROAIReceiveEventTick GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){			if (objPool.Count > 0) {				ROAIReceiveEventTick obj = objPool.Dequeue();				obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);				obj.SetBaseHandle(rogamelibsPINVOKE.ROAIReceiveEventTick_SWIGUpcast(swigCPtr.Handle));				obj.swigCMemOwn = cMemoryOwn;				return obj;			}			return new ROAIReceiveEventTick(swigCPtr.Handle, cMemoryOwn); }
		/// <summary>
		/// Drains the queue completely; a wrapper still held elsewhere after ReturnPool is disposed
		/// as well.
		/// </summary>
		public static void ClearPool(){			while (objPool.Count > 0) {				objPool.Dequeue().Dispose();			}		}


  /// <summary>
  /// cMemoryOwn goes to the base, so the ownership flag is shared by both pointers of this wrapper.
  /// </summary>
  public ROAIReceiveEventTick(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROAIReceiveEventTick_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn) {
	IntPtr cptr = getCPtr (this).Handle;	T wrapper = (T)Activator.CreateInstance (typeof(T),new object[]{ cptr, cMemoryOwn});	return wrapper;
  }

  internal static HandleRef getCPtr(ROAIReceiveEventTick obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  	~ROAIReceiveEventTick() {  	  Dispose();  	}

  public override void Dispose() {
    // The lock serializes Dispose calls on one wrapper, such as an explicit call and the
    // finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROAIReceiveEventTick(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROAIReceiveEventTick() : this(rogamelibsPINVOKE.new_ROAIReceiveEventTick(), true) {
  }

  public int delta_time_ {
    set {
      rogamelibsPINVOKE.ROAIReceiveEventTick_delta_time__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROAIReceiveEventTick_delta_time__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_HTIMER receive_timer_ {
    set {
      // The timer wrapper's handle is passed in; native errors come back through the
      // pending-exception check.
      rogamelibsPINVOKE.ROAIReceiveEventTick_receive_timer__set(swigCPtr, SWIGTYPE_p_HTIMER.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read builds a new SWIGTYPE_p_HTIMER around the returned address, passing true as its
      // second argument; the pending check runs after that construction.
      SWIGTYPE_p_HTIMER ret = new SWIGTYPE_p_HTIMER(rogamelibsPINVOKE.ROAIReceiveEventTick_receive_timer__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  	private static readonly Queue<ROAIReceiveEventTick> objPool = new Queue<ROAIReceiveEventTick> ();

}

}
