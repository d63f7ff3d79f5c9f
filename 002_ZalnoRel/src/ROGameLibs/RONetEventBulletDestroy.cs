/*
 * Gives C# access to a native broadcast event object and to its firer, bullet and skill fields
 * through rogamelibsPINVOKE getters and setters. A wrapper holds the native pointer, and the
 * inherited swigCMemOwn flag decides whether the wrapper deletes it. Wrappers are recycled through
 * a static queue: ReturnPool releases and enqueues, and GetFromPool dequeues and rebinds. Dispose
 * and the finalizer release the native object in the same way and then call the base Dispose.
 */
namespace ROGameLibs {

using global::System;
using global::System.Runtime.InteropServices;

public class RONetEventBulletDestroy : RONetEventBroadcast {
  /// <summary>
  /// Derived-class pointer. The base holds the upcast form, and this one is zero after release.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
      // A cleared handle means the native object is already gone, so the delete is skipped.
      if(swigCPtr.Handle != IntPtr.Zero)
      {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventBulletDestroy(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Enqueued even when the wrapper never owned its object.
      objPool.Enqueue(this);
  }

  public static RONetEventBulletDestroy GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      // An empty queue falls through to the constructor; otherwise the oldest queued wrapper is
      // reused.
      if(objPool.Count > 0)
      {
          RONetEventBulletDestroy obj = objPool.Dequeue();
          // The derived handle is reassigned on reuse, and the base handle is set to the upcast of
          // it.
          obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
          obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventBulletDestroy_SWIGUpcast(swigCPtr.Handle));
          // The caller's flag replaces any earlier ownership, which ReturnPool set to false.
          obj.swigCMemOwn = cMemoryOwn;
          return obj;
      }
      return new RONetEventBulletDestroy(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      
      // Each wrapper is disposed as it leaves the queue. Cleared handles mean no native deletes
      // happen here.
      while(objPool.Count > 0)
      {
          (objPool.Dequeue() as global::System.IDisposable).Dispose();
      }
  }


  /// <summary>
  /// Static, so every instance of this class shares the one queue.
  /// </summary>
  private readonly static global::System.Collections.Generic.Queue<RONetEventBulletDestroy> objPool = new global::System.Collections.Generic.Queue<RONetEventBulletDestroy>();

  /// <summary>
  /// cPtr is upcast for the base part and kept as is for this class.
  /// </summary>
  public RONetEventBulletDestroy(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBulletDestroy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo <T>(bool cMemoryOwn) {
    IntPtr cPtr =  getCPtr(this).Handle;
    // Requires a public (IntPtr, bool) constructor on T. The result shares this wrapper's native
    // pointer.
    T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return ret;
  }


  internal static HandleRef getCPtr(RONetEventBulletDestroy obj) {
    // A null wrapper becomes a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBulletDestroy() {
    Dispose();
  }

  public override void Dispose() {
    // Deletes only an owned object, then zeroes the handle so repeated calls are harmless.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBulletDestroy(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is allocated here and owned by this wrapper.
  /// </summary>
  public RONetEventBulletDestroy() : this(rogamelibsPINVOKE.new_RONetEventBulletDestroy(), true) {
  }

  public ulong firer_ { 
    get{
      ulong ret = (ulong)rogamelibsPINVOKE.RONetEventBulletDestroy_firer__get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventBulletDestroy_firer__set(swigCPtr, (ulong)value);
    } 
  }
 
  public ulong bullet_id_ { 
    get{
      ulong ret = (ulong)rogamelibsPINVOKE.RONetEventBulletDestroy_bullet_id__get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventBulletDestroy_bullet_id__set(swigCPtr, (ulong)value);
    } 
  }
 
  public int skill_num_ { 
    get{
      int ret = rogamelibsPINVOKE.RONetEventBulletDestroy_skill_num__get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventBulletDestroy_skill_num__set(swigCPtr, value);
    } 
  }
 
  public ulong skill_id_ { 
    get{
      ulong ret = (ulong)rogamelibsPINVOKE.RONetEventBulletDestroy_skill_id__get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventBulletDestroy_skill_id__set(swigCPtr, (ulong)value);
    } 
  }

}

}
