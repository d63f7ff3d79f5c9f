/*
 * Wraps a native walking-action event as a managed ROEvent subclass and recycles wrappers through
 * a static per-class queue. Each wrapper holds two pointers: its own derived-type handle here, and
 * an upcast handle in the base. Dispose and ReturnPool free the native object only when the
 * wrapper owns it, then clear the handle. ReturnPool then queues the wrapper, so GetFromPool can
 * attach it to another native pointer instead of allocating a new one.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Debugger = ROEngine.Debugger;

namespace ROGameLibs
{

using ClientComponent;
public class ROWalkingActionArgs : ROEvent {
  /// <summary>
  /// Hides the base handle. This field holds the derived-type pointer that the derived native calls
  /// take, while the base keeps the upcast pointer.
  /// </summary>
  internal new HandleRef swigCPtr;
  
  
  public void ReturnPool()
  {
	        if (swigCPtr.Handle != IntPtr.Zero) {
	          if (swigCMemOwn) {
	            swigCMemOwn = false;
	            rogamelibsPINVOKE.delete_ROWalkingActionArgs(swigCPtr);
	          }
	          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
	        }
	        // The wrapper is enqueued even if its handle was already zero, so calling this twice
	        // queues the same wrapper twice.
	        objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reuses a pooled wrapper when one is queued, else allocates one. The reused path sets this
  /// class's handle and the base handle through the same upcast the constructor uses.
  /// </summary>
  public static ROWalkingActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
		if (objPool.Count > 0)
		{
			ROWalkingActionArgs result =  objPool.Dequeue();
			result.swigCPtr = new HandleRef(result, swigCPtr.Handle);
			result.SetBaseHandle(rogamelibsPINVOKE.ROWalkingActionArgs_SWIGUpcast(swigCPtr.Handle));
			result.swigCMemOwn = cMemoryOwn;
			return result;
		}
		
		// When the pool is empty, a new wrapper is built; only the Handle of the given HandleRef
		// is used.
		return new ROWalkingActionArgs(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
  	while (objPool.Count > 0)
  	{
  		objPool.Dequeue().Dispose();
  	}
  }

  private static readonly Queue<ROWalkingActionArgs> objPool = new Queue<ROWalkingActionArgs>();

	public ROWalkingActionArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROWalkingActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	public HandleRef getPtr() {
		return getCPtr(this);
	}
	
	public T ConvertTo<T>(bool cMemoryOwn)
	{
		IntPtr ptr = getCPtr(this).Handle;
		var obj = Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
		return (T)obj;
	}

  internal static HandleRef getCPtr(ROWalkingActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROWalkingActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROWalkingActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROWalkingActionArgs() : this(rogamelibsPINVOKE.new_ROWalkingActionArgs(), true) {
  }

  public bool walk {
    set {
      rogamelibsPINVOKE.ROWalkingActionArgs_walk_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROWalkingActionArgs_walk_get(swigCPtr);
      return ret;
    } 
  }

}

}
