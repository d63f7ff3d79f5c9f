/*
 * Wraps a native broadcast-type event holding one 64-bit entity id, which is read and written
 * through rogamelibsPINVOKE. Its base is RONetEventBroadcast, so the pointer passed up in the
 * constructor and in GetFromPool is upcast to that type. A static queue lets wrappers be recycled:
 * ReturnPool releases and queues, GetFromPool rebinds or creates, and ClearPool disposes what is
 * left.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventEnterHatred : RONetEventBroadcast {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    // Frees the native object only when owned. The handle is zeroed either way before the wrapper
    // is queued.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventEnterHatred(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Pooled instances get the base pointer set to the upcast of the new handle.
  /// </summary>
  public static RONetEventEnterHatred GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Reuse replaces this class's handle, the base handle and the ownership flag. Otherwise a new
    // wrapper is built.
    if (objPool.Count > 0) {
      RONetEventEnterHatred obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventEnterHatred_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
		return new RONetEventEnterHatred(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
  	// Queued wrappers have zero handles, so disposing them deletes no native object of this class.
  	while (objPool.Count > 0) {
  		RONetEventEnterHatred obj = objPool.Dequeue();
  		obj.Dispose();
  	}
  }


  public RONetEventEnterHatred(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventEnterHatred_SWIGUpcast(cPtr),
        cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr interpPtr = getCPtr(this).Handle;
    // The new wrapper aliases this native object; cMemoryOwn decides whether it deletes the object
    // when disposed.
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { interpPtr, cMemoryOwn });
    return obj;
  }

  internal static HandleRef getCPtr(RONetEventEnterHatred obj) {
    // Maps null to a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventEnterHatred() {
    Dispose();
  }

  public override void Dispose() {
    // Ownership is cleared before the native delete, and the handle zeroed after it, so later
    // calls do nothing here.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventEnterHatred(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Allocates and owns a new native object.
  /// </summary>
  public RONetEventEnterHatred() : this(rogamelibsPINVOKE.new_RONetEventEnterHatred(), true) {
  }

  public ulong entity_id_ { 
    get { 
      ulong ret = rogamelibsPINVOKE.RONetEventEnterHatred_entity_id__get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventEnterHatred_entity_id__set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// Holds returned wrappers until GetFromPool or ClearPool takes them.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RONetEventEnterHatred> objPool = new System.Collections.Generic.Queue<RONetEventEnterHatred>();
}

}
