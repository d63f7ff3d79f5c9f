namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROEndPullSwtich : ROEvent {
  private new HandleRef swigCPtr;

  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROEndPullSwtich(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reused wrappers skip the constructor, so the derived handle, and through the upcast the base
  /// handle, are bound here before ownership is set.
  /// </summary>
  public new static ROEndPullSwtich GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROEndPullSwtich obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.ROEndPullSwtich_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new ROEndPullSwtich(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public new static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The upcast pointer and the ownership flag go to ROEvent, and this class keeps the pointer to
  /// the derived native object.
  /// </summary>
  public ROEndPullSwtich(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROEndPullSwtich_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  new public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  new public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr p = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] {
      p,
      cMemoryOwn
    });
    return ret;
  }
  

  internal new static HandleRef getCPtr(ROEndPullSwtich obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROEndPullSwtich() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROEndPullSwtich(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native event that this wrapper owns.
  /// </summary>
  public ROEndPullSwtich() : this(rogamelibsPINVOKE.new_ROEndPullSwtich(), true) {
  }

  public int to_status_ {
    set {
      // Both set and get cross into native code each time; nothing is cached in the wrapper.
      rogamelibsPINVOKE.ROEndPullSwtich_to_status__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROEndPullSwtich_to_status__get(swigCPtr);
      return ret;
    } 
  }

  public ulong entity_uuid_ {
    set {
      rogamelibsPINVOKE.ROEndPullSwtich_entity_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROEndPullSwtich_entity_uuid__get(swigCPtr);
      return ret;
    } 
  }
  private static readonly Queue<ROEndPullSwtich> objPool = new Queue<ROEndPullSwtich>();
}
}
