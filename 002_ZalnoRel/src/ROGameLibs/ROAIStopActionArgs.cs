/*
 * Wraps a native stop-action event that adds no fields to its base event; it only manages the
 * derived pointer and its lifetime. The upcast address goes to the base, and the derived one stays
 * here. GetFromPool, ReturnPool and ClearPool recycle wrappers through a static queue, and Dispose
 * frees the native object only when owned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROAIStopActionArgs : ROEvent {
  /// <summary>
  /// Raw derived address, separate from the upcast kept by the base.
  /// </summary>
  private new HandleRef swigCPtr;

  		/// <summary>
  		/// Queuing happens whether or not anything was deleted, so non-owning wrappers are recycled
  		/// too.
  		/// </summary>
  		public void ReturnPool(){				if (swigCPtr.Handle != IntPtr.Zero) {          if (swigCMemOwn) {            swigCMemOwn = false;            rogamelibsPINVOKE.delete_ROAIStopActionArgs(swigCPtr);          }          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;        }		objPool.Enqueue (this); }
		/// <summary>
		/// Reuse replaces the derived pointer and ownership, and the base pointer too.
		/// </summary>
		public  static ROAIStopActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){			if (objPool.Count > 0) {				ROAIStopActionArgs obj = objPool.Dequeue();				obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);				obj.SetBaseHandle(rogamelibsPINVOKE.ROAIStopActionArgs_SWIGUpcast(swigCPtr.Handle));				obj.swigCMemOwn = cMemoryOwn;				return obj;			}			return new ROAIStopActionArgs(swigCPtr.Handle, cMemoryOwn); }
		public static void ClearPool(){			while (objPool.Count > 0) {				objPool.Dequeue().Dispose();			}		}


  /// <summary>
  /// The parameterless constructor creates the native object and passes ownership true here.
  /// </summary>
  public ROAIStopActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROAIStopActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn) {
	IntPtr cptr = getCPtr (this).Handle;	T wrapper = (T)Activator.CreateInstance (typeof(T),new object[]{ cptr, cMemoryOwn});	return wrapper;
  }

  internal static HandleRef getCPtr(ROAIStopActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  	~ROAIStopActionArgs() {  	  Dispose();  	}

  /// <summary>
  /// Native deletion happens only while the handle is nonzero and owned; otherwise the address is
  /// just forgotten.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROAIStopActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROAIStopActionArgs() : this(rogamelibsPINVOKE.new_ROAIStopActionArgs(), true) {
  }
  /// <summary>
  /// Grows with each ReturnPool and shrinks with each reuse or ClearPool.
  /// </summary>
  private static readonly Queue<ROAIStopActionArgs> objPool = new Queue<ROAIStopActionArgs> ();

}

}
