/*
 * Wraps a native event that holds two 64-bit ids, a send type and an arrow flag. Every property
 * goes straight to native code through rogamelibsPINVOKE, using the pointer kept in swigCPtr. The
 * wrapper's lifetime follows the pattern shared by these event wrappers: it owns the native object
 * only while swigCMemOwn is true. ReturnPool releases the object and queues the wrapper in a
 * static pool. GetFromPool rebinds a pooled wrapper to a new pointer, and ClearPool disposes the
 * pooled wrappers.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

using System.Collections.Generic;

// 被锁定
public class RONetEventBeHatredTarget : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null where a native pointer is
  /// expected.
  /// </summary>
  internal new static HandleRef getCPtr(RONetEventBeHatredTarget obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBeHatredTarget() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBeHatredTarget(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public RONetEventBeHatredTarget() : this(rogamelibsPINVOKE.new_RONetEventBeHatredTarget(), true) {
    }

  public ulong hatred_entity_id {
    set {
      rogamelibsPINVOKE.RONetEventBeHatredTarget_hatred_entity_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventBeHatredTarget_hatred_entity_id_get(swigCPtr);
      return ret;
    } 
  }
  
  public ulong behatred_entity_uuid {
    set {
      rogamelibsPINVOKE.RONetEventBeHatredTarget_behatred_entity_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventBeHatredTarget_behatred_entity_uuid_get(swigCPtr);
      return ret;
    } 
  }
  
  public BeHatredTargetSendType send_type {
    set {
      // The enum crosses to native code as an int. The getter casts the int back, and it does not
      // check that the value is a defined member.
      rogamelibsPINVOKE.RONetEventBeHatredTarget_send_type_set(swigCPtr, (int) value);
    } 
    get {
      BeHatredTargetSendType ret = (BeHatredTargetSendType)rogamelibsPINVOKE.RONetEventBeHatredTarget_send_type_get(swigCPtr);
      return ret;
    } 
  }
  
  public bool use_arrow {
    set {
      rogamelibsPINVOKE.RONetEventBeHatredTarget_use_arrow_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventBeHatredTarget_use_arrow_get(swigCPtr);
      return ret;
    } 
  }

    public void ReturnPool()
    {
        // A zero pointer means the native object is already released, so the wrapper is only
        // queued.
        if (swigCPtr.Handle != IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventBeHatredTarget(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }


    private static readonly Queue<RONetEventBeHatredTarget> objPool = new Queue<RONetEventBeHatredTarget>();

    /// <summary>
    /// With cMemoryOwn true, the returned wrapper becomes responsible for deleting the native
    /// object on Dispose or ReturnPool. With false, it only reads and writes through the pointer.
    /// </summary>
    public static RONetEventBeHatredTarget GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            var obj = objPool.Dequeue();
            obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
            // The base must get the upcast pointer, not the raw one, because its own native calls
            // expect the base-type address.
            obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventBeHatredTarget_SWIGUpcast(swigCPtr.Handle));
            obj.swigCMemOwn = cMemoryOwn;
            return obj;
        }
        return new RONetEventBeHatredTarget(swigCPtr.Handle, cMemoryOwn);
    }
    
    public static void ClearPool()
    {
        while(objPool.Count > 0) {
            var obj = objPool.Dequeue();
            obj.Dispose();
        }
    }

  public RONetEventBeHatredTarget(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBeHatredTarget_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    // T is built through its public constructor taking an IntPtr and a bool. If no such
    // constructor exists, Activator throws MissingMethodException. The new object shares this
    // object's native pointer.
    IntPtr cPtr = getCPtr(this).Handle;
    T t = (T) Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return t;
  }
}

}
