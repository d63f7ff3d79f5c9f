/*
 * Wraps a native event object that holds one entity id, as a managed ROEvent subclass whose
 * wrappers can be reused through a static queue. ReturnPool frees an owned native object and
 * enqueues the wrapper, GetFromPool rebinds a queued wrapper to a new pointer or allocates one,
 * and ClearPool disposes all queued wrappers. Reads and writes of entity_id go straight to the
 * native object.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;

public class HatredChangeTargetArgs : ROEvent {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One queue is shared by all instances of this type.
  /// </summary>
  private static Queue<HatredChangeTargetArgs> objPool = new Queue<HatredChangeTargetArgs>();
  public void ReturnPool(){
       // Skipping the delete on a zero handle lets an already released wrapper be enqueued without
       // a second native delete.
       if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_HatredChangeTargetArgs(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// On reuse the pointer and ownership flag change. The ROEvent base is pointed at the new object
  /// too.
  /// </summary>
  public static HatredChangeTargetArgs GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn){
      // When the queue is empty, this falls through to the constructor with the raw handle.
      if(objPool.Count > 0) {
            var tmp =  objPool.Dequeue();
          tmp.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmp, swigCPtr.Handle);
          tmp.SetBaseHandle(rogamelibsPINVOKE.HatredChangeTargetArgs_SWIGUpcast(swigCPtr.Handle));
          tmp.swigCMemOwn = cMemoryOwn;
          return tmp;
      } else {
        return new HatredChangeTargetArgs(swigCPtr.Handle, cMemoryOwn);
      }
  }
  
  
  public static void ClearPool() {
      // This loop runs until the queue is empty, and each wrapper's Dispose deletes only what it
      // still owns.
      while(objPool.Count > 0) {
            var tmp=  objPool.Dequeue();
          tmp.Dispose();
      }
  }
  /// <summary>
  /// The ROEvent base is built from the upcast pointer, and this class keeps the original one.
  /// </summary>
  public HatredChangeTargetArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.HatredChangeTargetArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

	/// <summary>
	/// Activator needs a public (IntPtr, bool) constructor on T. The new object shares this
	/// wrapper's native address.
	/// </summary>
	public new T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		T newItem = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
		return newItem;
	}

  internal static new System.Runtime.InteropServices.HandleRef getCPtr(HatredChangeTargetArgs obj) {
    // A null argument yields a zero pointer rather than an exception.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HatredChangeTargetArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Locking makes sure that the check and clearing of the handle run for one caller at a time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_HatredChangeTargetArgs(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is built from the given id and is owned by this wrapper.
  /// </summary>
  public HatredChangeTargetArgs(ulong id) : this(rogamelibsPINVOKE.new_HatredChangeTargetArgs(id), true) {
  }

  public ulong entity_id { 
    set { rogamelibsPINVOKE.HatredChangeTargetArgs_entity_id_set(swigCPtr, value); } 
    get { ulong ret = rogamelibsPINVOKE.HatredChangeTargetArgs_entity_id_get(swigCPtr); return ret; } 
  }

}
}
