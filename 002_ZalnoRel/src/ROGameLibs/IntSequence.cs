/*
 * Wraps a native integer sequence behind a handle, reading elements and size through native calls
 * and deleting the native object only when this wrapper owns it. Wrappers can be recycled through
 * a static queue: ReturnPool releases the native object and queues the emptied wrapper,
 * GetFromPool rebinds a queued wrapper to a new handle or builds a new one, and ClearPool disposes
 * whatever is still queued.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class IntSequence : IDisposable
{
	//对象池相关--------------------------
	private static readonly System.Collections.Generic.Queue<IntSequence> objPool = new System.Collections.Generic.Queue<IntSequence>();

	/// <summary>
	/// Releases the native object the same way Dispose does, but then queues the emptied wrapper
	/// for reuse; a wrapper that did not own its object leaves the native object undeleted.
	/// </summary>
	public void ReturnPool(){
		if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				rogamelibsPINVOKE.delete_IntSequence(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
		objPool.Enqueue(this);
	}
	/// <summary>
	/// Only the address inside the given HandleRef is used; its wrapper object is replaced by the
	/// returned instance.
	/// </summary>
	public static IntSequence GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){
		if (objPool.Count > 0) {
			IntSequence item = objPool.Dequeue ();
			// A pooled item wraps the given handle with itself as its wrapper, as the constructor
			// does with the raw pointer.
			item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
			item.swigCMemOwn = cMemoryOwn;
			return item;
		} else {
			return new IntSequence (swigCPtr.Handle, cMemoryOwn);
		}
	}
	public static void ClearPool(){
		while (objPool.Count > 0) {
			objPool.Dequeue ().Dispose ();
		}
	}

  public IntSequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T> (bool cMemoryOwn)
  {
    IntPtr rawPointer = getCPtr(this).Handle;
    // T must have a public constructor taking (IntPtr, bool), or Activator throws; the new wrapper
    // shares this native pointer, and cMemoryOwn decides whether it will delete it.
    T converted = (T)Activator.CreateInstance(typeof(T), rawPointer, cMemoryOwn);
    return converted;
  }
  
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(IntSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntSequence() {
    Dispose();
  }

  /// <summary>
  /// Zeroing the handle makes a second call, including the one from the finalizer, skip the native
  /// delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_IntSequence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IntSequence() : this(rogamelibsPINVOKE.new_IntSequence__SWIG_0(), true) {
  }

  public IntSequence(uint n) : this(rogamelibsPINVOKE.new_IntSequence__SWIG_1(n), true) {
  }

  public IntSequence(SWIGTYPE_p_TableLib__SequenceT_int_t seq) : this(rogamelibsPINVOKE.new_IntSequence__SWIG_2(SWIGTYPE_p_TableLib__SequenceT_int_t.getCPtr(seq)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetItem(int i) {
    int ret = rogamelibsPINVOKE.IntSequence_GetItem(swigCPtr, i);
    return ret;
  }

  public uint Size() {
    uint ret = rogamelibsPINVOKE.IntSequence_Size(swigCPtr);
    return ret;
  }

}

}
