/*
 * Wraps a native event object with an entity id and two integer increments as a managed ROEvent
 * subclass, and reuses wrappers through a static queue. ReturnPool deletes an owned native object
 * and enqueues the wrapper, GetFromPool rebinds a queued wrapper or allocates a new one, and
 * ClearPool disposes what is left. Reset and each property call straight into native code through
 * this wrapper's own handle.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;

public class HealHatredChangeEventArgs : ROEvent {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// All instances of this type share the one static queue.
  /// </summary>
  private static Queue<HealHatredChangeEventArgs> objPool = new Queue<HealHatredChangeEventArgs>();
  public void ReturnPool(){
       // When the wrapper is already released, the delete is skipped and only the enqueue happens.
       if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // The flag is cleared before the delete, so Dispose cannot delete the same object again.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_HealHatredChangeEventArgs(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A reused instance gets its base ROEvent pointer set to the upcast of the new handle. The
  /// derived handle and the ownership flag are replaced too.
  /// </summary>
  public static HealHatredChangeEventArgs GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn){
      // If nothing is queued, a wrapper is constructed around the handle's raw pointer.
      if(objPool.Count > 0) {
            var tmp =  objPool.Dequeue();
          tmp.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmp, swigCPtr.Handle);
          tmp.SetBaseHandle(rogamelibsPINVOKE.HealHatredChangeEventArgs_SWIGUpcast(swigCPtr.Handle));
          tmp.swigCMemOwn = cMemoryOwn;
          return tmp;
      } else {
        return new HealHatredChangeEventArgs(swigCPtr.Handle, cMemoryOwn);
      }
  }
  
  
  public static void ClearPool() {
      // This empties the queue, and each wrapper's Dispose deletes any native object it still
      // owns.
      while(objPool.Count > 0) {
            var tmp=  objPool.Dequeue();
          tmp.Dispose();
      }
  }
  /// <summary>
  /// ROEvent is handed the upcast pointer, and this class stores cPtr separately for its own
  /// accessors.
  /// </summary>
  public HealHatredChangeEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.HealHatredChangeEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

	/// <summary>
	/// T needs a public (IntPtr, bool) constructor, and the result addresses the same native
	/// object.
	/// </summary>
	public new T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		T newItem = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
		return newItem;
	}

  internal static new System.Runtime.InteropServices.HandleRef getCPtr(HealHatredChangeEventArgs obj) {
    // Null maps to a zero pointer passed on to native calls.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HealHatredChangeEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Dispose calls on this instance run one at a time, and the zero check makes later calls do
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_HealHatredChangeEventArgs(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Stops the finalizer from calling Dispose again, then disposes the base part.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is allocated here and owned by this wrapper.
  /// </summary>
  public HealHatredChangeEventArgs() : this(rogamelibsPINVOKE.new_HealHatredChangeEventArgs(), true) {
  }

  /// <summary>
  /// Overrides the base Reset by calling the native Reset of this class through this class's own
  /// pointer.
  /// </summary>
  public override void Reset() {
    rogamelibsPINVOKE.HealHatredChangeEventArgs_Reset(swigCPtr);
  }

  public ulong entity_id { 
    set { rogamelibsPINVOKE.HealHatredChangeEventArgs_entity_id_set(swigCPtr, value); } 
    get { ulong ret = rogamelibsPINVOKE.HealHatredChangeEventArgs_entity_id_get(swigCPtr); return ret; } 
  }

  /// <summary>
  /// Both increments are 32-bit signed ints passed through unchanged.
  /// </summary>
  public int incr_percent { 
    set { rogamelibsPINVOKE.HealHatredChangeEventArgs_incr_percent_set(swigCPtr, value); } 
    get { int ret = rogamelibsPINVOKE.HealHatredChangeEventArgs_incr_percent_get(swigCPtr); return ret; } 
  }

  public int incr_basic { 
    set { rogamelibsPINVOKE.HealHatredChangeEventArgs_incr_basic_set(swigCPtr, value); } 
    get { int ret = rogamelibsPINVOKE.HealHatredChangeEventArgs_incr_basic_get(swigCPtr); return ret; } 
  }

}
}
