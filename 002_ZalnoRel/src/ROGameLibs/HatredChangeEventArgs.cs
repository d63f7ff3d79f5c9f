/*
 * Wraps a native event object in a managed subclass of ROEvent, and every property read or write
 * goes to a native accessor through the held handle. Wrappers come from the constructors or from a
 * static queue. ReturnPool releases the native object if this wrapper owns it and enqueues the
 * wrapper, GetFromPool dequeues one and rebinds it to a new handle, and ClearPool disposes
 * whatever is still queued. The ownership flag decides whether ReturnPool or Dispose deletes the
 * native object, and both zero the handle afterwards.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;

public class HatredChangeEventArgs : ROEvent {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Static, so one queue serves every instance of this class. ReturnPool adds to it, and
  /// GetFromPool and ClearPool take from it.
  /// </summary>
  private static Queue<HatredChangeEventArgs> objPool = new Queue<HatredChangeEventArgs>();
  public void ReturnPool(){
       // A zero handle means the wrapper was already released, so the delete is skipped but the
       // wrapper is still enqueued.
       if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Clearing the flag before deleting keeps a later Dispose from deleting the same native
        // object again.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_HatredChangeEventArgs(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A reused instance wraps the passed Handle in a new HandleRef with itself as wrapper, as a new
  /// instance does. The base ROEvent pointer is set to the upcast of the new handle on reuse too.
  /// </summary>
  public static HatredChangeEventArgs GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn){
      // With an empty queue a new wrapper is allocated instead. On either path only the Handle of
      // the passed HandleRef is read.
      if(objPool.Count > 0) {
            var tmp =  objPool.Dequeue();
          tmp.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmp, swigCPtr.Handle);
          tmp.SetBaseHandle(rogamelibsPINVOKE.HatredChangeEventArgs_SWIGUpcast(swigCPtr.Handle));
          tmp.swigCMemOwn = cMemoryOwn;
          return tmp;
      } else {
        return new HatredChangeEventArgs(swigCPtr.Handle, cMemoryOwn);
      }
  }
  
  
  public static void ClearPool() {
      // Disposing each dequeued wrapper deletes any native object it still owns. Wrappers that
      // came back through ReturnPool already hold a zero handle.
      while(objPool.Count > 0) {
            var tmp=  objPool.Dequeue();
          tmp.Dispose();
      }
  }
  /// <summary>
  /// The base receives the upcast pointer, which may differ from cPtr, while this class keeps cPtr
  /// for its own accessors.
  /// </summary>
  public HatredChangeEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.HatredChangeEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

	/// <summary>
	/// For example, ConvertTo&lt;X&gt;(false) runs new X(handle, false), so X needs a public
	/// (IntPtr, bool) constructor. The result addresses the same native object as this wrapper.
	/// </summary>
	public new T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		T newItem = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
		return newItem;
	}

  internal static new System.Runtime.InteropServices.HandleRef getCPtr(HatredChangeEventArgs obj) {
    // A null wrapper maps to a zero pointer, which the native side receives as null.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HatredChangeEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes Dispose calls on this instance, so the ownership check and the delete
    // happen once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_HatredChangeEventArgs(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose this stops the finalizer from running Dispose a second time.
      // base.Dispose then releases the ROEvent part.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object and takes ownership, so Dispose or ReturnPool will delete it.
  /// </summary>
  public HatredChangeEventArgs() : this(rogamelibsPINVOKE.new_HatredChangeEventArgs(), true) {
  }

  /// <summary>
  /// None of these properties caches anything on the managed side. Each get and set reaches the
  /// native field at once.
  /// </summary>
  public bool change_target { 
    set { rogamelibsPINVOKE.HatredChangeEventArgs_change_target_set(swigCPtr, value); } 
    get { bool ret = rogamelibsPINVOKE.HatredChangeEventArgs_change_target_get(swigCPtr); return ret; } 
  }

  public ulong entity_id { 
    set { rogamelibsPINVOKE.HatredChangeEventArgs_entity_id_set(swigCPtr, value); } 
    get { ulong ret = rogamelibsPINVOKE.HatredChangeEventArgs_entity_id_get(swigCPtr); return ret; } 
  }

  public int base_on_topn { 
    set { rogamelibsPINVOKE.HatredChangeEventArgs_base_on_topn_set(swigCPtr, value); } 
    get { int ret = rogamelibsPINVOKE.HatredChangeEventArgs_base_on_topn_get(swigCPtr); return ret; } 
  }

  public int incr_percent { 
    set { rogamelibsPINVOKE.HatredChangeEventArgs_incr_percent_set(swigCPtr, value); } 
    get { int ret = rogamelibsPINVOKE.HatredChangeEventArgs_incr_percent_get(swigCPtr); return ret; } 
  }

  public int incr_basic { 
    set { rogamelibsPINVOKE.HatredChangeEventArgs_incr_basic_set(swigCPtr, value); } 
    get { int ret = rogamelibsPINVOKE.HatredChangeEventArgs_incr_basic_get(swigCPtr); return ret; } 
  }

}
}
