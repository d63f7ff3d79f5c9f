/*
 * Wraps a native event object with an item id, an item count and a success flag, reading and
 * writing each through rogamelibsPINVOKE. The wrapper keeps the native pointer, and the inherited
 * swigCMemOwn flag says whether to delete it. A static queue recycles wrappers: ReturnPool frees
 * owned memory and enqueues, and GetFromPool reuses or constructs. Dispose and the finalizer
 * release the native object, then the base part.
 */
namespace ROGameLibs {

using global::System;
using global::System.Runtime.InteropServices;

public class RONetEventCarryTaskFinish : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
      // The zero check lets a wrapper with a cleared handle pass through without a delete.
      if(swigCPtr.Handle != IntPtr.Zero)
      {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventCarryTaskFinish(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // The wrapper is queued in every case, owned or not.
      objPool.Enqueue(this);
  }

  public static RONetEventCarryTaskFinish GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      // If the queue holds three wrappers, one is reused and two remain; if it is empty, a new
      // wrapper is built.
      if(objPool.Count > 0)
      {
          RONetEventCarryTaskFinish obj = objPool.Dequeue();
          // This class's handle is rebound, and the base pointer is set to the upcast of it.
          obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
          obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventCarryTaskFinish_SWIGUpcast(swigCPtr.Handle));
          // The new flag governs whether this native object is deleted later.
          obj.swigCMemOwn = cMemoryOwn;
          return obj;
      }
      return new RONetEventCarryTaskFinish(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      
      // ReturnPool zeroed these handles, so Dispose does no native delete here.
      while(objPool.Count > 0)
      {
          (objPool.Dequeue() as global::System.IDisposable).Dispose();
      }
  }


  private readonly static global::System.Collections.Generic.Queue<RONetEventCarryTaskFinish> objPool = new global::System.Collections.Generic.Queue<RONetEventCarryTaskFinish>();

  /// <summary>
  /// The upcast pointer goes to the base, and cPtr is kept as this class's handle.
  /// </summary>
  public RONetEventCarryTaskFinish(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventCarryTaskFinish_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo <T>(bool cMemoryOwn) {
    IntPtr cPtr =  getCPtr(this).Handle;
    // Activator needs a matching (IntPtr, bool) constructor on T, or it throws.
    T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return ret;
  }


  internal static HandleRef getCPtr(RONetEventCarryTaskFinish obj) {
    // A null object yields a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventCarryTaskFinish() {
    Dispose();
  }

  public override void Dispose() {
    // Serialised per wrapper by the lock; the handle is zeroed after an owned delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventCarryTaskFinish(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native event.
  /// </summary>
  public RONetEventCarryTaskFinish() : this(rogamelibsPINVOKE.new_RONetEventCarryTaskFinish(), true) {
  }

  public int item_id { 
    get{
      int ret = rogamelibsPINVOKE.RONetEventCarryTaskFinish_item_id_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventCarryTaskFinish_item_id_set(swigCPtr, value);
    } 
  }
 
  public int item_count { 
    get{
      int ret = rogamelibsPINVOKE.RONetEventCarryTaskFinish_item_count_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventCarryTaskFinish_item_count_set(swigCPtr, value);
    } 
  }
 
  public bool is_success { 
    get{
      bool ret = rogamelibsPINVOKE.RONetEventCarryTaskFinish_is_success_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventCarryTaskFinish_is_success_set(swigCPtr, value);
    } 
  }

}

}
