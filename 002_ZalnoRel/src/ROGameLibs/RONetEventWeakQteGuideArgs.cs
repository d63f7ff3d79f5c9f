/*
 * Wraps a native event that pairs a guide id with a vector of 64-bit role ids, and pools its
 * managed wrappers in a static queue. Instances come either from a constructor, which creates and
 * owns a new native object, or from GetFromPool, which rebinds a queued wrapper. ReturnPool and
 * Dispose both release an owned native object, and only ReturnPool makes the wrapper available for
 * reuse.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventWeakQteGuideArgs : RONetEvent {
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventWeakQteGuideArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<RONetEventWeakQteGuideArgs> objPool = new Queue<RONetEventWeakQteGuideArgs>();
  public static RONetEventWeakQteGuideArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONetEventWeakQteGuideArgs obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventWeakQteGuideArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventWeakQteGuideArgs(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base receives the pointer converted to its own type together with the ownership flag. This
  /// class keeps the unconverted pointer for its own native calls.
  /// </summary>
  public RONetEventWeakQteGuideArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventWeakQteGuideArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  /// <summary>
  /// Builds a second wrapper of type T over the same native address through a public (IntPtr, bool)
  /// constructor, which T must have or Activator throws. No native data is copied.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { swigPtr, cMemoryOwn});
    return obj;
  }
  internal static HandleRef getCPtr(RONetEventWeakQteGuideArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventWeakQteGuideArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventWeakQteGuideArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventWeakQteGuideArgs() : this(rogamelibsPINVOKE.new_RONetEventWeakQteGuideArgs(), true) {
  }

  public ULongVector role_ids {
    set {
      rogamelibsPINVOKE.RONetEventWeakQteGuideArgs_role_ids_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventWeakQteGuideArgs_role_ids_get(swigCPtr);
      // The vector is only borrowed from the event: the wrapper is built with ownership false, so
      // releasing it does not delete the event's vector.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

  public int guide_id {
    set {
      rogamelibsPINVOKE.RONetEventWeakQteGuideArgs_guide_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventWeakQteGuideArgs_guide_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
