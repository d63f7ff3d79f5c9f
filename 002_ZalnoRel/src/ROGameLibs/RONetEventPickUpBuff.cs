/*
 * Wraps a native broadcast event that carries a 64-bit identifier and an int id; each property
 * reads or writes the native field through rogamelibsPINVOKE. A static queue recycles wrappers:
 * ReturnPool deletes an owned native object and enqueues, GetFromPool rebinds a queued wrapper or
 * creates a new one, and ClearPool disposes what remains. Dispose deletes at most once and then
 * defers to the base.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventPickUpBuff : RONetEventBroadcast {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Deletion happens only for an owning wrapper, with the flag cleared first. The handle is zeroed
  /// and the wrapper queued in every case.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != System.IntPtr.Zero)
    {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventPickUpBuff(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused wrapper gets the new derived handle, the upcast of it for the base, and the caller's
  /// ownership flag; an empty pool produces a new wrapper.
  /// </summary>
  public static RONetEventPickUpBuff GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var obj = objPool.Dequeue();

      obj.swigCPtr = new System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventPickUpBuff_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;

      return obj;
    }

    return new RONetEventPickUpBuff(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      // Queued wrappers already have zero handles, so disposing them runs no native delete here.
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly System.Collections.Generic.Queue<RONetEventPickUpBuff> objPool = new System.Collections.Generic.Queue<RONetEventPickUpBuff>();

  public RONetEventPickUpBuff(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventPickUpBuff_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Requires a (IntPtr, bool) constructor on T or Activator throws. The created wrapper points at
  /// the same native object, and this one's flag is unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    System.Runtime.InteropServices.HandleRef ptr = getCPtr(this);
    T rt = (T)Activator.CreateInstance(typeof(T), new object[] {ptr.Handle, cMemoryOwn});
    return rt;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventPickUpBuff obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventPickUpBuff() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventPickUpBuff(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it.
  /// </summary>
  public RONetEventPickUpBuff() : this(rogamelibsPINVOKE.new_RONetEventPickUpBuff(), true) {
  }

  /// <summary>
  /// The value crosses to native code as an unsigned 64-bit integer with no conversion.
  /// </summary>
  public ulong buff_uuid {
    set {
      rogamelibsPINVOKE.RONetEventPickUpBuff_buff_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventPickUpBuff_buff_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public int buff_id {
    set {
      rogamelibsPINVOKE.RONetEventPickUpBuff_buff_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventPickUpBuff_buff_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
