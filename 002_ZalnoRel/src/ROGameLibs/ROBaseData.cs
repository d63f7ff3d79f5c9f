/*
 * Wraps a native data object that carries one integer Index field. It derives from nothing but
 * IDisposable, so it keeps its own protected ownership flag, and its virtual Dispose can be
 * overridden by subclasses. A static queue recycles wrappers. ReturnPool releases an owned object
 * and parks the wrapper, and GetFromPool rebinds a parked one or constructs a new one.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROBaseData : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is protected so subclasses can read and clear
  /// it.
  /// </summary>
  protected bool swigCMemOwn;
  private static readonly Queue<ROBaseData> objPool = new Queue<ROBaseData> ();
  public void ReturnPool(){
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROBaseData(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Queued whether or not a native object was released, always with a null handle.
    objPool.Enqueue(this);
  }
  public static ROBaseData GetFromPool(HandleRef swigCPtr,bool cMemoryOwn){
    if (objPool.Count > 0) {
      ROBaseData curArgs = objPool.Dequeue();
      // Only the handle and ownership flag are set on reuse, because this type has no wrapped base
      // to rebind.
      curArgs.swigCPtr = new HandleRef(curArgs, swigCPtr.Handle);
      curArgs.swigCMemOwn = cMemoryOwn;
      return curArgs;
    }
    return new ROBaseData(swigCPtr.Handle, cMemoryOwn);;
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      // Pooled wrappers already hold null handles, so Dispose just suppresses finalization.
      objPool.Dequeue().Dispose();
    }
  }


  public ROBaseData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = ROBaseData.getCPtr(this).Handle;
    T variable = (T)Activator.CreateInstance(typeof(T), new object[]{ptr,cMemoryOwn});
    return variable;
  }

  internal static HandleRef getCPtr(ROBaseData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBaseData() {
    Dispose();
  }

  /// <summary>
  /// Virtual so subclasses can release their own native object and then chain here. The lock
  /// serializes an explicit call with the finalizer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBaseData(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Index {
    set {
      rogamelibsPINVOKE.ROBaseData_Index_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROBaseData_Index_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native object and owns it.
  /// </summary>
  public ROBaseData() : this(rogamelibsPINVOKE.new_ROBaseData(), true) {
  }

}

}
