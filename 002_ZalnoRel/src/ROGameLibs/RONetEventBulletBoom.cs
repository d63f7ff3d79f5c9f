/*
 * Wraps a native broadcast event object so C# code can read and write its fields through
 * rogamelibsPINVOKE calls. Each wrapper keeps a handle to the native object, and the inherited
 * swigCMemOwn flag records whether the wrapper must delete it. ReturnPool frees an owned native
 * object, clears the handle and queues the wrapper. GetFromPool rebinds a queued wrapper to a new
 * pointer, or builds a new wrapper when the queue is empty. Dispose, which the finalizer also
 * runs, follows the same free-then-clear steps and then releases the base part.
 */
namespace ROGameLibs {

using global::System;
using global::System.Runtime.InteropServices;

public class RONetEventBulletBoom : RONetEventBroadcast {
  /// <summary>
  /// Native pointer as this class sees it. The base class keeps its own upcast pointer, and this
  /// one is zero once freed or released.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
      // Once the handle is cleared, a repeat call skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero)
      {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventBulletBoom(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // The wrapper is queued whether or not it held an owned native object, so GetFromPool can
      // hand it out again.
      objPool.Enqueue(this);
  }

  public static RONetEventBulletBoom GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      // With two queued wrappers, one is dequeued and reused and one stays; with none, a new
      // wrapper is constructed.
      if(objPool.Count > 0)
      {
          RONetEventBulletBoom obj = objPool.Dequeue();
          // A reused wrapper gets this class's handle replaced. The base-class pointer is set to
          // the upcast of the new handle.
          obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
          obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventBulletBoom_SWIGUpcast(swigCPtr.Handle));
          // Ownership comes from the caller, so a reused wrapper deletes the new native object
          // only when cMemoryOwn is true.
          obj.swigCMemOwn = cMemoryOwn;
          return obj;
      }
      return new RONetEventBulletBoom(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      
      // ReturnPool already cleared the handles of queued wrappers, so Dispose skips the native
      // delete for them and empties the queue.
      while(objPool.Count > 0)
      {
          (objPool.Dequeue() as global::System.IDisposable).Dispose();
      }
  }


  /// <summary>
  /// A single static queue is shared by every instance of this class, and no lock guards it.
  /// </summary>
  private readonly static global::System.Collections.Generic.Queue<RONetEventBulletBoom> objPool = new global::System.Collections.Generic.Queue<RONetEventBulletBoom>();

  /// <summary>
  /// The base constructor gets the upcast pointer while this class keeps cPtr. The HandleRef ties
  /// the pointer to this wrapper so the wrapper stays reachable during native calls.
  /// </summary>
  public RONetEventBulletBoom(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBulletBoom_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo <T>(bool cMemoryOwn) {
    IntPtr cPtr =  getCPtr(this).Handle;
    // T is built through a constructor taking (IntPtr, bool); if T has none, Activator throws.
    // Both wrappers then point at one native object, and cMemoryOwn decides whether the new one
    // deletes it.
    T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return ret;
  }


  internal static HandleRef getCPtr(RONetEventBulletBoom obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBulletBoom() {
    Dispose();
  }

  public override void Dispose() {
    // The lock makes concurrent calls on one wrapper run one after another. Clearing the handle
    // makes every later call skip the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBulletBoom(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a fresh native object and marks it owned, so Dispose or ReturnPool deletes it.
  /// </summary>
  public RONetEventBulletBoom() : this(rogamelibsPINVOKE.new_RONetEventBulletBoom(), true) {
  }

  public ulong firer_ { 
    get{
      ulong ret = (ulong)rogamelibsPINVOKE.RONetEventBulletBoom_firer__get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventBulletBoom_firer__set(swigCPtr, (ulong)value);
    } 
  }
 
  public ulong target_ { 
    get{
      ulong ret = (ulong)rogamelibsPINVOKE.RONetEventBulletBoom_target__get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventBulletBoom_target__set(swigCPtr, (ulong)value);
    } 
  }
 
  public ulong bullet_id_ { 
    get{
      ulong ret = (ulong)rogamelibsPINVOKE.RONetEventBulletBoom_bullet_id__get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventBulletBoom_bullet_id__set(swigCPtr, (ulong)value);
    } 
  }
 
  public int skill_num_ { 
    get{
      int ret = rogamelibsPINVOKE.RONetEventBulletBoom_skill_num__get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventBulletBoom_skill_num__set(swigCPtr, value);
    } 
  }
 
  public ulong skill_id_ { 
    get{
      ulong ret = (ulong)rogamelibsPINVOKE.RONetEventBulletBoom_skill_id__get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventBulletBoom_skill_id__set(swigCPtr, (ulong)value);
    } 
  }
 
  public Vector3 position_ { 
    get{
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventBulletBoom_position__get(swigCPtr);
      // The returned Vector3 does not own its pointer, so disposing it leaves the event's stored
      // position alone. A zero pointer yields null.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventBulletBoom_position__set(swigCPtr, Vector3.getCPtr(value));
    } 
  }

}

}
