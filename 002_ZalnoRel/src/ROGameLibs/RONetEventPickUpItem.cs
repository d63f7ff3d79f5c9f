/*
 * Wraps a native broadcast event with one 64-bit identifier field, read and written through
 * rogamelibsPINVOKE on the stored handle. Wrappers are kept in a static queue for reuse.
 * ReturnPool releases an owned native object and enqueues, GetFromPool rebinds a queued wrapper,
 * and ClearPool disposes them all. Dispose, also reached from the finalizer, deletes an owned
 * object only once.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventPickUpItem : RONetEventBroadcast {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Only an owning wrapper deletes, and it clears the flag before doing so. The handle is then
  /// zeroed and the wrapper queued, even if it held no pointer.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != System.IntPtr.Zero)
    {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventPickUpItem(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// On reuse the derived handle, the base handle and the ownership flag change.
  /// </summary>
  public static RONetEventPickUpItem GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var obj = objPool.Dequeue();

      obj.swigCPtr = new System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventPickUpItem_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;

      return obj;
    }

    // When the queue is empty a new wrapper is created, running the same upcast through the
    // constructor.
    return new RONetEventPickUpItem(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly System.Collections.Generic.Queue<RONetEventPickUpItem> objPool = new System.Collections.Generic.Queue<RONetEventPickUpItem>();

  /// <summary>
  /// The base gets the upcast pointer and the ownership flag, and the HandleRef holds the derived
  /// pointer with this wrapper as its owner.
  /// </summary>
  public RONetEventPickUpItem(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventPickUpItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Creates a T sharing this native pointer by calling its (IntPtr, bool) constructor through
  /// reflection; ownership comes only from the argument.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    System.Runtime.InteropServices.HandleRef ptr = getCPtr(this);
    T rt = (T)Activator.CreateInstance(typeof(T), new object[] {ptr.Handle, cMemoryOwn});
    return rt;
  }

  /// <summary>
  /// Returns a zero pointer for a null wrapper so native code receives null.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventPickUpItem obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventPickUpItem() {
    Dispose();
  }

  /// <summary>
  /// The lock and the flag cleared before delete keep a repeated or concurrent Dispose from
  /// deleting twice, and the base Dispose still runs each time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventPickUpItem(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native object owned by this wrapper.
  /// </summary>
  public RONetEventPickUpItem() : this(rogamelibsPINVOKE.new_RONetEventPickUpItem(), true) {
  }

  public ulong item_uuid {
    set {
      rogamelibsPINVOKE.RONetEventPickUpItem_item_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventPickUpItem_item_uuid_get(swigCPtr);
      return ret;
    } 
  }

}

}
