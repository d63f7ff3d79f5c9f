/*
 * Wraps a native event object with an entity id, a signed hatred value and a change_target flag,
 * as a managed ROEvent subclass. Wrappers are recycled through a static queue. ReturnPool deletes
 * an owned native object and enqueues the wrapper, GetFromPool hands one back bound to a new
 * pointer or allocates one, and ClearPool disposes the rest. Two constructors allocate owned
 * native objects, one with an explicit change flag and one without.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;

public class HatredSetEventArgs : ROEvent {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The queue is static, so pooled wrappers are shared across all uses of this type.
  /// </summary>
  private static Queue<HatredSetEventArgs> objPool = new Queue<HatredSetEventArgs>();
  public void ReturnPool(){
       // Only an owned, still bound native object is deleted, and the handle is then zeroed before
       // the wrapper is enqueued.
       if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_HatredSetEventArgs(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// The pooled path rebinds the handle to the pooled instance, as the allocation path rebinds it
  /// to the new instance.
  /// </summary>
  public static HatredSetEventArgs GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn){
      // If the queue is empty, a new wrapper is built from the handle's raw pointer.
      if(objPool.Count > 0) {
            var tmp =  objPool.Dequeue();
          tmp.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmp, swigCPtr.Handle);
          tmp.SetBaseHandle(rogamelibsPINVOKE.HatredSetEventArgs_SWIGUpcast(swigCPtr.Handle));
          tmp.swigCMemOwn = cMemoryOwn;
          return tmp;
      } else {
        return new HatredSetEventArgs(swigCPtr.Handle, cMemoryOwn);
      }
  }
  
  
  public static void ClearPool() {
      // Each queued wrapper is disposed, which deletes a native object only if the wrapper still
      // owns one.
      while(objPool.Count > 0) {
            var tmp=  objPool.Dequeue();
          tmp.Dispose();
      }
  }
  /// <summary>
  /// The base takes the upcast pointer, while this wrapper keeps cPtr for its own property calls.
  /// </summary>
  public HatredSetEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.HatredSetEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

	/// <summary>
	/// For example, ConvertTo&lt;X&gt;(true) runs new X(handle, true), so X also claims ownership
	/// of the same native object.
	/// </summary>
	public new T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		T newItem = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
		return newItem;
	}

  internal static new System.Runtime.InteropServices.HandleRef getCPtr(HatredSetEventArgs obj) {
    // A null wrapper becomes a zero pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HatredSetEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps the ownership check and delete from running twice for this instance.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_HatredSetEventArgs(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Calls the native constructor that takes the change flag. The result is owned by this wrapper.
  /// </summary>
  public HatredSetEventArgs(ulong id, long h, bool change) : this(rogamelibsPINVOKE.new_HatredSetEventArgs__SWIG_0(id, h, change), true) {
  }

  /// <summary>
  /// Calls a separate native constructor that takes no change flag. Ownership is the same as with
  /// the three-argument overload.
  /// </summary>
  public HatredSetEventArgs(ulong id, long h) : this(rogamelibsPINVOKE.new_HatredSetEventArgs__SWIG_1(id, h), true) {
  }

  public ulong entity_id { 
    set { rogamelibsPINVOKE.HatredSetEventArgs_entity_id_set(swigCPtr, value); } 
    get { ulong ret = rogamelibsPINVOKE.HatredSetEventArgs_entity_id_get(swigCPtr); return ret; } 
  }

  /// <summary>
  /// This is a signed 64-bit value, so negative amounts pass through unchanged.
  /// </summary>
  public long hatred { 
    set { rogamelibsPINVOKE.HatredSetEventArgs_hatred_set(swigCPtr, value); } 
    get { long ret = rogamelibsPINVOKE.HatredSetEventArgs_hatred_get(swigCPtr); return ret; } 
  }

  public bool change_target { 
    set { rogamelibsPINVOKE.HatredSetEventArgs_change_target_set(swigCPtr, value); } 
    get { bool ret = rogamelibsPINVOKE.HatredSetEventArgs_change_target_get(swigCPtr); return ret; } 
  }

}
}
