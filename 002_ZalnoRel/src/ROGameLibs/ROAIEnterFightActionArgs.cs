/*
 * Wraps one native object of this event type: the derived address is kept here and the upcast
 * address goes to the base event. Instances come from the constructors or from GetFromPool.
 * ReturnPool frees the native object when this wrapper owns it and queues the wrapper for reuse.
 * ClearPool disposes whatever is still queued.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROAIEnterFightActionArgs : ROEvent {
  /// <summary>
  /// Hides the base field so this class keeps the derived native address while the base keeps the
  /// upcast one.
  /// </summary>
  private new HandleRef swigCPtr;

  		/// <summary>
  		/// Deletes the native object only if owned, then empties the handle before queuing, so a
  		/// pooled wrapper holds no address. Each call enqueues, so return an instance once.
  		/// </summary>
  		public void ReturnPool(){				if (swigCPtr.Handle != IntPtr.Zero) {          if (swigCMemOwn) {            swigCMemOwn = false;            rogamelibsPINVOKE.delete_ROAIEnterFightActionArgs(swigCPtr);          }          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;        }		objPool.Enqueue (this); }
		/// <summary>
		/// A reused wrapper swaps this class's own pointer and ownership flag. The base class gets
		/// the upcast of the new pointer.
		/// </summary>
		public  static ROAIEnterFightActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){			if (objPool.Count > 0) {				ROAIEnterFightActionArgs obj = objPool.Dequeue();				obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);				obj.SetBaseHandle(rogamelibsPINVOKE.ROAIEnterFightActionArgs_SWIGUpcast(swigCPtr.Handle));				obj.swigCMemOwn = cMemoryOwn;				return obj;			}			return new ROAIEnterFightActionArgs(swigCPtr.Handle, cMemoryOwn); }
		/// <summary>
		/// Queued wrappers already have empty handles, so this frees no native memory; it only
		/// suppresses finalization and runs the base Dispose.
		/// </summary>
		public static void ClearPool(){			while (objPool.Count > 0) {				objPool.Dequeue().Dispose();			}		}


  public ROAIEnterFightActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROAIEnterFightActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn) {
	// T needs a public (IntPtr, bool) constructor or Activator throws. The new wrapper shares this
	// native address, and cMemoryOwn goes to it unchanged.
	IntPtr cptr = getCPtr (this).Handle;	T wrapper = (T)Activator.CreateInstance (typeof(T),new object[]{ cptr, cMemoryOwn});	return wrapper;
  }

  internal static HandleRef getCPtr(ROAIEnterFightActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  	~ROAIEnterFightActionArgs() {  	  Dispose();  	}

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is the inherited flag, so it is already false by the time base.Dispose
          // runs.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROAIEnterFightActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROAIEnterFightActionArgs() : this(rogamelibsPINVOKE.new_ROAIEnterFightActionArgs(), true) {
  }
  private static readonly Queue<ROAIEnterFightActionArgs> objPool = new Queue<ROAIEnterFightActionArgs> ();

}

}
