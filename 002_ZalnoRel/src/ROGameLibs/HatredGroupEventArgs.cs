/*
 * Wraps a native event object that carries an entity id in a managed ROEvent subclass, with a
 * static queue for reusing wrappers. A wrapper goes back into the queue through ReturnPool once
 * its owned native object is deleted, comes out again through GetFromPool bound to a new pointer,
 * and is disposed by ClearPool. The entity_id property forwards to native accessors.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;

public class HatredGroupEventArgs : ROEvent {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Static, so every caller of ReturnPool and GetFromPool on this type shares one queue.
  /// </summary>
  private static Queue<HatredGroupEventArgs> objPool = new Queue<HatredGroupEventArgs>();
  public void ReturnPool(){
       if (swigCPtr.Handle != IntPtr.Zero) {
      // A native delete happens only when this wrapper owns the object, and clearing the flag
      // first stops a second delete.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_HatredGroupEventArgs(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A dequeued wrapper gets the new pointer for itself and the upcast pointer for its base, plus
  /// the given ownership flag. With nothing queued a fresh wrapper is made.
  /// </summary>
  public static HatredGroupEventArgs GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn){
      if(objPool.Count > 0) {
            var tmp =  objPool.Dequeue();
          tmp.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmp, swigCPtr.Handle);
          tmp.SetBaseHandle(rogamelibsPINVOKE.HatredGroupEventArgs_SWIGUpcast(swigCPtr.Handle));
          tmp.swigCMemOwn = cMemoryOwn;
          return tmp;
      } else {
        return new HatredGroupEventArgs(swigCPtr.Handle, cMemoryOwn);
      }
  }
  
  
  public static void ClearPool() {
      while(objPool.Count > 0) {
            // Dispose deletes any native object the wrapper still owns before it is dropped.
            var tmp=  objPool.Dequeue();
          tmp.Dispose();
      }
  }
  /// <summary>
  /// The upcast pointer goes to ROEvent, and cPtr stays here for this class's accessors.
  /// </summary>
  public HatredGroupEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.HatredGroupEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

	/// <summary>
	/// T must take (IntPtr, bool). The returned wrapper points at the same native object.
	/// </summary>
	public new T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		T newItem = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
		return newItem;
	}

  internal static new System.Runtime.InteropServices.HandleRef getCPtr(HatredGroupEventArgs obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HatredGroupEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The zero check makes repeated Dispose calls harmless after the first.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_HatredGroupEventArgs(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed, and the base part is then disposed.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native object from id, and this wrapper owns it.
  /// </summary>
  public HatredGroupEventArgs(ulong id) : this(rogamelibsPINVOKE.new_HatredGroupEventArgs(id), true) {
  }

  public ulong entity_id { 
    set { rogamelibsPINVOKE.HatredGroupEventArgs_entity_id_set(swigCPtr, value); } 
    get { ulong ret = rogamelibsPINVOKE.HatredGroupEventArgs_entity_id_get(swigCPtr); return ret; } 
  }

}
}
