/*
 * Exposes native AI helper routines as static methods that take ROObject wrappers and return
 * native bool results. The class also wraps its own native object, but with no base class: it
 * keeps its own pointer and ownership flag, and its Dispose is virtual rather than an override.
 * Wrappers recycle through a static queue filled by ReturnPool, drained by GetFromPool, and
 * disposed by ClearPool.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROAIUtility : IDisposable {
  /// <summary>
  /// Sole native address; there is no upcast, since the class has no wrapped base.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Declared here rather than inherited, and protected so subclasses can read it.
  /// </summary>
  protected bool swigCMemOwn;

  	public void ReturnPool(){					if (swigCPtr.Handle != IntPtr.Zero) {          if (swigCMemOwn) {            swigCMemOwn = false;            rogamelibsPINVOKE.delete_ROAIUtility(swigCPtr);          }          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;        }		objPool.Enqueue (this); }
	/// <summary>
	/// With no base wrapper, reuse only replaces the pointer and ownership; there is no base handle
	/// to reset.
	/// </summary>
	public  static ROAIUtility GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){		if (objPool.Count > 0) {			ROAIUtility obj = objPool.Dequeue();			obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);			obj.swigCMemOwn = cMemoryOwn;			return obj;		}		return new ROAIUtility(swigCPtr.Handle, cMemoryOwn); }
	public static void ClearPool(){		while (objPool.Count > 0) {			objPool.Dequeue().Dispose();		}	}


  public ROAIUtility(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn) {
	IntPtr cptr = getCPtr (this).Handle;	T wrapper = (T)Activator.CreateInstance (typeof(T),new object[]{ cptr, cMemoryOwn});	return wrapper;
  }

  internal static HandleRef getCPtr(ROAIUtility obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  	~ROAIUtility() {  	  Dispose();  	}

  /// <summary>
  /// Virtual, so a subclass override replaces this cleanup; without calling it, this class's native
  /// object is not deleted.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROAIUtility(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public static bool NeedRunningSceneAI(ROObject arg0) {
    // The object's handle goes straight to native code, and the bool result is returned unchecked.
    bool ret = rogamelibsPINVOKE.ROAIUtility_NeedRunningSceneAI(ROObject.getCPtr(arg0));
    return ret;
  }

  public static bool SetAIInitDataArgs(ROObject arg0) {
    bool ret = rogamelibsPINVOKE.ROAIUtility_SetAIInitDataArgs(ROObject.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// Only this helper checks for a pending native exception, so failures while replacing args throw
  /// here.
  /// </summary>
  public static bool ReplaceAIInitDataArgs(ROObject arg0, AIInitDataArgs args) {
    bool ret = rogamelibsPINVOKE.ROAIUtility_ReplaceAIInitDataArgs(ROObject.getCPtr(arg0), AIInitDataArgs.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new native object is created and owned by this wrapper.
  /// </summary>
  public ROAIUtility() : this(rogamelibsPINVOKE.new_ROAIUtility(), true) {
  }
  private static readonly Queue<ROAIUtility> objPool = new Queue<ROAIUtility> ();

}

}
