/*
 * Wraps a native error-code event that holds an entity id and an error table key. Wrappers are
 * recycled. ReturnPool frees an owned native object, resets the handle and queues the wrapper.
 * GetFromPool reuses a queued wrapper with a new pointer, or builds one through the pointer
 * constructor. The string accessors rethrow any exception the native side left pending.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventShowErrorCode : RONetEvent {
  internal new HandleRef swigCPtr;

  private static readonly System.Collections.Generic.Queue<RONetEventShowErrorCode> objPool = new System.Collections.Generic.Queue<RONetEventShowErrorCode>();

  public void ReturnPool() 
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        if (swigCMemOwn)
        {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventShowErrorCode(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// With an empty pool, a new wrapper is made through the pointer constructor. Otherwise the
  /// queued wrapper is pointed at the given handle, its base handle is set to the upcast pointer,
  /// and its ownership flag is set to cMemoryOwn.
  /// </summary>
  public static new RONetEventShowErrorCode GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0)
    {
        RONetEventShowErrorCode obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventShowErrorCode_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventShowErrorCode(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base constructor runs first with the upcast pointer; only then is this class's own handle
  /// set to the unconverted pointer.
  /// </summary>
  public RONetEventShowErrorCode(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventShowErrorCode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr()
  {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr ptr = getCPtr(this).Handle;
    var temp =  (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return temp;
  }

  internal static HandleRef getCPtr(RONetEventShowErrorCode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventShowErrorCode() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventShowErrorCode(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native event and takes ownership of it, so Dispose or ReturnPool deletes it.
  /// </summary>
  public RONetEventShowErrorCode() : this(rogamelibsPINVOKE.new_RONetEventShowErrorCode(), true) {
  }

  public ulong entity_uuid_ { 
    set {
      rogamelibsPINVOKE.RONetEventShowErrorCode_entity_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventShowErrorCode_entity_uuid__get(swigCPtr);
      return ret;
    } 
  } 

  public string error_table_key { 
    set {
      rogamelibsPINVOKE.RONetEventShowErrorCode_error_table_key_set(swigCPtr, value);
      // Checked right after the native call, so a native error reaches the caller as an exception
      // instead of being lost.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.RONetEventShowErrorCode_error_table_key_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

}
}
