/*
 * Wraps a native wave-spawner end event as an ROEvent subclass whose only field, event_name, is a
 * string read and written through native calls. Wrappers are recycled through a static queue.
 * ReturnPool frees an owned native object, zeroes the handle and enqueues the wrapper. GetFromPool
 * reattaches a queued wrapper to a new pointer, setting both its own handle and the upcast base
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Debugger = ROEngine.Debugger;

namespace ROGameLibs
{

using ClientComponent;
public class ROWaveSpawnerSendEnd : ROEvent {
  internal new HandleRef swigCPtr;
  
  
  public void ReturnPool()
  {
	        if (swigCPtr.Handle != IntPtr.Zero) {
	          if (swigCMemOwn) {
	            swigCMemOwn = false;
	            rogamelibsPINVOKE.delete_ROWaveSpawnerSendEnd(swigCPtr);
	          }
	          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
	        }
	        objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reuses a queued wrapper when one exists, else allocates one. The upcast pointer is recomputed
  /// each time because the base stores a different handle than this class.
  /// </summary>
  public static ROWaveSpawnerSendEnd GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
		if (objPool.Count > 0)
		{
			ROWaveSpawnerSendEnd result =  objPool.Dequeue();
			result.swigCPtr = new HandleRef(result, swigCPtr.Handle);
			result.SetBaseHandle(rogamelibsPINVOKE.ROWaveSpawnerSendEnd_SWIGUpcast(swigCPtr.Handle));
			result.swigCMemOwn = cMemoryOwn;
			return result;
		}
		
		return new ROWaveSpawnerSendEnd(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
  	while (objPool.Count > 0)
  	{
  		objPool.Dequeue().Dispose();
  	}
  }

  private static readonly Queue<ROWaveSpawnerSendEnd> objPool = new Queue<ROWaveSpawnerSendEnd>();

	public ROWaveSpawnerSendEnd(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROWaveSpawnerSendEnd_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROWaveSpawnerSendEnd obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROWaveSpawnerSendEnd() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete, so a repeated Dispose call sees a zero handle
  /// and skips deletion.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROWaveSpawnerSendEnd(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROWaveSpawnerSendEnd() : this(rogamelibsPINVOKE.new_ROWaveSpawnerSendEnd(), true) {
  }

  public string event_name {
    set {
      rogamelibsPINVOKE.ROWaveSpawnerSendEnd_event_name_set(swigCPtr, value);
      // A native error recorded while the string is marshalled is rethrown here as a managed
      // exception after the call returns.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.ROWaveSpawnerSendEnd_event_name_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
