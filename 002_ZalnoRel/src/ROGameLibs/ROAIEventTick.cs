/*
 * Wraps a native tick event that carries one integer, delta_time_, read and written straight
 * through to native memory. The class keeps the derived address and gives the base event its
 * upcast. Wrappers cycle through a static queue: GetFromPool reuses or constructs one, ReturnPool
 * deletes owned native memory and queues the wrapper, and ClearPool disposes the rest.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROAIEventTick : ROEvent {
  /// <summary>
  /// Holds the derived address; hiding the base field keeps the two pointers separate.
  /// </summary>
  private new HandleRef swigCPtr;

  		/// <summary>
  		/// Sets ownership false before deleting so the wrapper cannot delete the same address
  		/// again.
  		/// </summary>
  		public void ReturnPool(){				if (swigCPtr.Handle != IntPtr.Zero) {          if (swigCMemOwn) {            swigCMemOwn = false;            rogamelibsPINVOKE.delete_ROAIEventTick(swigCPtr);          }          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;        }		objPool.Enqueue (this); }
		/// <summary>
		/// A pooled instance gets its base pointer set to the upcast of the new one. This class's
		/// pointer and ownership are replaced too.
		/// </summary>
		public  static ROAIEventTick GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){			if (objPool.Count > 0) {				ROAIEventTick obj = objPool.Dequeue();				obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);				obj.SetBaseHandle(rogamelibsPINVOKE.ROAIEventTick_SWIGUpcast(swigCPtr.Handle));				obj.swigCMemOwn = cMemoryOwn;				return obj;			}			return new ROAIEventTick(swigCPtr.Handle, cMemoryOwn); }
		public static void ClearPool(){			while (objPool.Count > 0) {				objPool.Dequeue().Dispose();			}		}


  public ROAIEventTick(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROAIEventTick_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn) {
	IntPtr cptr = getCPtr (this).Handle;	T wrapper = (T)Activator.CreateInstance (typeof(T),new object[]{ cptr, cMemoryOwn});	return wrapper;
  }

  internal static HandleRef getCPtr(ROAIEventTick obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  	~ROAIEventTick() {  	  Dispose();  	}

  public override void Dispose() {
    lock(this) {
      // A zero handle skips deletion, so a second Dispose or a Dispose after ReturnPool only
      // suppresses finalization and calls the base.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROAIEventTick(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROAIEventTick() : this(rogamelibsPINVOKE.new_ROAIEventTick(), true) {
  }

  /// <summary>
  /// Every get and set is a native call with no pending-exception check; nothing is cached on the
  /// managed side.
  /// </summary>
  public int delta_time_ {
    set {
      rogamelibsPINVOKE.ROAIEventTick_delta_time__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROAIEventTick_delta_time__get(swigCPtr);
      return ret;
    } 
  }
  	/// <summary>
  	/// Wrappers wait here with empty handles until GetFromPool gives them a new address.
  	/// </summary>
  	private static readonly Queue<ROAIEventTick> objPool = new Queue<ROAIEventTick> ();

}

}
