/*
 * Exposes a native event object that carries a list of role ids, an int id and a callback-type
 * value, with every field read or written through rogamelibsPINVOKE. The wrapper holds the native
 * pointer and, through swigCMemOwn, whether it owns it. ReturnPool and GetFromPool recycle
 * wrappers through a static queue, and Dispose plus the finalizer release native memory. The list
 * getter returns a view into the event, while the type getter returns a wrapper that owns its
 * value.
 */
namespace ROGameLibs {

using global::System;
using global::System.Runtime.InteropServices;

public class RONetEventCallBlackCurtain : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
      // A zero handle means there is nothing left to free.
      if(swigCPtr.Handle != IntPtr.Zero)
      {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventCallBlackCurtain(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // The wrapper goes back to the queue even if it did not own the native object.
      objPool.Enqueue(this);
  }

  public static RONetEventCallBlackCurtain GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      if(objPool.Count > 0)
      {
          RONetEventCallBlackCurtain obj = objPool.Dequeue();
          // A reused wrapper gets this class's pointer replaced, and the base pointer is reset to
          // the upcast of it.
          obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
          obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventCallBlackCurtain_SWIGUpcast(swigCPtr.Handle));
          // Ownership follows the caller's flag for the newly bound native object.
          obj.swigCMemOwn = cMemoryOwn;
          return obj;
      }
      return new RONetEventCallBlackCurtain(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      
      // Queued wrappers have zero handles, so disposing them skips the native delete.
      while(objPool.Count > 0)
      {
          (objPool.Dequeue() as global::System.IDisposable).Dispose();
      }
  }


  private readonly static global::System.Collections.Generic.Queue<RONetEventCallBlackCurtain> objPool = new global::System.Collections.Generic.Queue<RONetEventCallBlackCurtain>();

  /// <summary>
  /// The base is built on the upcast pointer, and this class keeps the original.
  /// </summary>
  public RONetEventCallBlackCurtain(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventCallBlackCurtain_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo <T>(bool cMemoryOwn) {
    IntPtr cPtr =  getCPtr(this).Handle;
    // The new T shares the same native pointer; cMemoryOwn sets whether it frees that pointer.
    T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return ret;
  }


  internal static HandleRef getCPtr(RONetEventCallBlackCurtain obj) {
    // Null maps to a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventCallBlackCurtain() {
    Dispose();
  }

  public override void Dispose() {
    // Delete, then clear: the cleared handle stops a second call from deleting again.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventCallBlackCurtain(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates an owned native event.
  /// </summary>
  public RONetEventCallBlackCurtain() : this(rogamelibsPINVOKE.new_RONetEventCallBlackCurtain(), true) {
  }

  public ULongVector role_ids { 
    get{
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventCallBlackCurtain_role_ids_get(swigCPtr);
      // The vector wrapper does not own its pointer, so disposing it leaves the event's list
      // intact; a zero pointer gives null.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventCallBlackCurtain_role_ids_set(swigCPtr, ULongVector.getCPtr(value));
    } 
  }
 
  public int id_ { 
    get{
      int ret = rogamelibsPINVOKE.RONetEventCallBlackCurtain_id__get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventCallBlackCurtain_id__set(swigCPtr, value);
    } 
  }
 
  public SWIGTYPE_p_TALNEVEX__CallBackType type_ { 
    get{
      // Unlike the list getter, this wrapper is created as owner. Any exception the native side
      // recorded during the call is thrown here.
      SWIGTYPE_p_TALNEVEX__CallBackType ret = new SWIGTYPE_p_TALNEVEX__CallBackType(rogamelibsPINVOKE.RONetEventCallBlackCurtain_type__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      // The setter also rethrows a pending native exception after the call.
      rogamelibsPINVOKE.RONetEventCallBlackCurtain_type__set(swigCPtr, SWIGTYPE_p_TALNEVEX__CallBackType.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

}

}
