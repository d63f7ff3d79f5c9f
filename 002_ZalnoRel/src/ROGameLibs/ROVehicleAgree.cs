/*
 * Wraps a native vehicle agreement event: three ulong ids and an AgreeType, each read or written
 * directly in native memory on every access. A per-type static queue recycles wrappers. ReturnPool
 * frees the native object when it is owned and queues the wrapper. GetFromPool rebinds a queued
 * wrapper or constructs a new one, and ClearPool disposes the rest. A native delete happens only
 * where swigCMemOwn is true.
 */
namespace ROGameLibs {
    using System;
    using System.Runtime.InteropServices;

    using System.Collections.Generic;

public class ROVehicleAgree : ROEvent {
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// There is one queue for this type, shared by every instance, and it has no locking, so pool
  /// calls need one thread at a time.
  /// </summary>
  private static readonly Queue<ROVehicleAgree> objPool = new Queue<ROVehicleAgree>();

  public new void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROVehicleAgree(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// This class's handle and ownership flag are reset on reuse, and the base handle is set to the
  /// upcast of the new one.
  /// </summary>
  public static new ROVehicleAgree GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      // The HandleRef is built around rtn, not the caller's object, so rtn is kept alive during
      // native calls. Only the address comes from the argument.
      rtn.swigCPtr = new System.Runtime.InteropServices.HandleRef(rtn, swigCPtr.Handle);
      rtn.SetBaseHandle(rogamelibsPINVOKE.ROVehicleAgree_SWIGUpcast(swigCPtr.Handle));
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new ROVehicleAgree(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      var ptr = objPool.Dequeue();
      ptr.Dispose();
    }
  }

  
  /// <summary>
  /// The base receives the address returned by the native upcast call, while this class keeps cPtr
  /// as given, so code should not assume the two handles are equal.
  /// </summary>
  public ROVehicleAgree(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROVehicleAgree_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = ROVehicleAgree.getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new System.Object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ROVehicleAgree obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~ROVehicleAgree() {
    Dispose();
  }
  /// <summary>
  /// Ownership is cleared before the delete and the handle zeroed after it, so a repeated call
  /// deletes nothing of this type before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROVehicleAgree(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROVehicleAgree() : this(rogamelibsPINVOKE.new_ROVehicleAgree(), true) {
  }

  public ulong driver_uuid {
    set {
      rogamelibsPINVOKE.ROVehicleAgree_driver_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROVehicleAgree_driver_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public ulong passenger_uuid {
    set {
      rogamelibsPINVOKE.ROVehicleAgree_passenger_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROVehicleAgree_passenger_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public ulong who_agree {
    set {
      rogamelibsPINVOKE.ROVehicleAgree_who_agree_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROVehicleAgree_who_agree_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses as a plain int and is cast back without a check: a native value of 5 reads as
  /// (AgreeType)5, which matches no named member.
  /// </summary>
  public AgreeType type {
    set {
      rogamelibsPINVOKE.ROVehicleAgree_type_set(swigCPtr, (int)value);
    } 
    get {
      AgreeType ret = (AgreeType)rogamelibsPINVOKE.ROVehicleAgree_type_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Values are fixed explicitly, so each member keeps the same int when converted for the native
  /// side.
  /// </summary>
  public enum AgreeType {
    kTypeInvite = 0,
    kTypeApply = 1,
    kTypeAgree = 2,
  }

}

}
