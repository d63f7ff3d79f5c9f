/*
 * Wraps a native scene delete-entity event whose single field, entity_id, lives in native memory
 * behind get and set calls. The instance handle holds the derived pointer, while the ROEvent base
 * receives the upcast pointer, either at construction or through SetBaseHandle on reuse.
 * ReturnPool releases an owned native object, zeroes the handle and queues the wrapper.
 * GetFromPool hands a queued wrapper a new pointer before allocating anew, and ClearPool disposes
 * whatever is still queued.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Debugger = ROEngine.Debugger;

namespace ROGameLibs
{

using ClientComponent;
public class SceneDelEntityArgs : ROEvent {
  internal new HandleRef swigCPtr;
  
  
  public void ReturnPool()
  {
	        if (swigCPtr.Handle != IntPtr.Zero) {
	          if (swigCMemOwn) {
	            swigCMemOwn = false;
	            rogamelibsPINVOKE.delete_SceneDelEntityArgs(swigCPtr);
	          }
	          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
	        }
	        // The wrapper is queued even when its handle was already zero, so a second call adds
	        // the same object again.
	        objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reuses a queued wrapper when one exists; this class's handle, the base handle and the
  /// ownership flag are set.
  /// </summary>
  public static SceneDelEntityArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
		if (objPool.Count > 0)
		{
			SceneDelEntityArgs result =  objPool.Dequeue();
			result.swigCPtr = new HandleRef(result, swigCPtr.Handle);
			result.SetBaseHandle(rogamelibsPINVOKE.SceneDelEntityArgs_SWIGUpcast(swigCPtr.Handle));
			result.swigCMemOwn = cMemoryOwn;
			return result;
		}
		
		// With no queued wrapper, a new one is built from the raw pointer inside the given
		// HandleRef.
		return new SceneDelEntityArgs(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
  	while (objPool.Count > 0)
  	{
  		objPool.Dequeue().Dispose();
  	}
  }

  private static readonly Queue<SceneDelEntityArgs> objPool = new Queue<SceneDelEntityArgs>();

	public SceneDelEntityArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.SceneDelEntityArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(SceneDelEntityArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SceneDelEntityArgs() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the native delete, so a later call, including one from the
  /// finalizer, finds a zero handle and deletes nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SceneDelEntityArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native event.
  /// </summary>
  public SceneDelEntityArgs() : this(rogamelibsPINVOKE.new_SceneDelEntityArgs(), true) {
  }

  public ulong entity_id {
    set {
      rogamelibsPINVOKE.SceneDelEntityArgs_entity_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.SceneDelEntityArgs_entity_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
