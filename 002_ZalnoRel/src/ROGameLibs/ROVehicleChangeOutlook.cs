/*
 * Wraps a native vehicle appearance-change event holding vehicle, ornament and dye ids, and passes
 * every get and set straight to native code. A static queue of wrappers is shared by the type.
 * ReturnPool releases an owned native object and queues the wrapper. GetFromPool reuses one by
 * rebinding its handles or creates a fresh one, and ClearPool disposes what remains. A copy
 * constructor builds a second native object from an existing wrapper.
 */
namespace ROGameLibs {
    using System;
    using System.Runtime.InteropServices;

    using System.Collections.Generic;

public class ROVehicleChangeOutlook : ROEvent {
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Not synchronized: concurrent ReturnPool and GetFromPool calls on different threads can corrupt
  /// the queue.
  /// </summary>
  private static readonly Queue<ROVehicleChangeOutlook> objPool = new Queue<ROVehicleChangeOutlook>();

  public new void ReturnPool()
  {
    // Skipping the delete when swigCMemOwn is false leaves a native object owned elsewhere
    // untouched; the handle is zeroed in both cases.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROVehicleChangeOutlook(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A reused wrapper gets this class's handle and ownership, and the base handle is set to the
  /// upcast of the new one.
  /// </summary>
  public static new ROVehicleChangeOutlook GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      // The HandleRef names rtn rather than the caller's wrapper, and swigCMemOwn is set last,
      // after both handles point at the new object.
      rtn.swigCPtr = new System.Runtime.InteropServices.HandleRef(rtn, swigCPtr.Handle);
      rtn.SetBaseHandle(rogamelibsPINVOKE.ROVehicleChangeOutlook_SWIGUpcast(swigCPtr.Handle));
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new ROVehicleChangeOutlook(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      var ptr = objPool.Dequeue();
      ptr.Dispose();
    }
  }

  
  public ROVehicleChangeOutlook(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROVehicleChangeOutlook_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// The result wraps the same native address through T's (IntPtr, bool) constructor. With
  /// cMemoryOwn true, the new wrapper deletes that object when disposed, whatever this wrapper's
  /// own flag says.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = ROVehicleChangeOutlook.getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new System.Object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
  internal static System.Runtime.InteropServices.HandleRef getCPtr(ROVehicleChangeOutlook obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  ~ROVehicleChangeOutlook() {
    Dispose();
  }
  /// <summary>
  /// The lock serializes Dispose calls on one wrapper, and a zero handle makes the second one skip
  /// the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROVehicleChangeOutlook(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROVehicleChangeOutlook() : this(rogamelibsPINVOKE.new_ROVehicleChangeOutlook__SWIG_0(), true) {
  }

  /// <summary>
  /// The chained this(...) call first asks native code for a new object built from arg0's pointer,
  /// with a null arg0 passed as zero, and takes ownership of it. An exception recorded by that
  /// native call is rethrown here, after the wrapper exists.
  /// </summary>
  public ROVehicleChangeOutlook(ROVehicleChangeOutlook arg0) : this(rogamelibsPINVOKE.new_ROVehicleChangeOutlook__SWIG_1(ROVehicleChangeOutlook.getCPtr(arg0)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int vehicle_id {
    set {
      rogamelibsPINVOKE.ROVehicleChangeOutlook_vehicle_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROVehicleChangeOutlook_vehicle_id_get(swigCPtr);
      return ret;
    } 
  }

  public int ornament_id {
    set {
      rogamelibsPINVOKE.ROVehicleChangeOutlook_ornament_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROVehicleChangeOutlook_ornament_id_get(swigCPtr);
      return ret;
    } 
  }

  public int dye_id {
    set {
      rogamelibsPINVOKE.ROVehicleChangeOutlook_dye_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROVehicleChangeOutlook_dye_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
