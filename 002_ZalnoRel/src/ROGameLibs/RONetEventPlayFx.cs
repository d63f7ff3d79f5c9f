/*
 * Wraps a native event object so C# can read and write its fx_id, face, pos and time fields, with
 * each property calling straight through rogamelibsPINVOKE. Wrappers are recycled through a static
 * queue. ReturnPool frees the native object if this wrapper owns it, then queues the empty shell.
 * GetFromPool rebinds a queued shell to a new native pointer and keeps the base class's upcast
 * pointer in step. Dispose and the finalizer delete native memory only while swigCMemOwn is set.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventPlayFx : RONetEventBroadcast {
  /// <summary>
  /// Pointer typed as this class; the base wrapper holds a separate upcast pointer to the same
  /// native object, and a zero handle means the native side is already released.
  /// </summary>
  private HandleRef swigCPtr;
  
  /*! \brief 回收到池子中; 池子使用静态变量，跨代码文件共享 */
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventPlayFx(swigCPtr);
       }
      // Zeroing the handle here lets a later Dispose of this pooled shell skip the native delete,
      // so the object is freed once.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  
  /*! \brief 从池子中快速分配一个对象; 池子使用静态变量，跨代码文件共享 */
  public static RONetEventPlayFx GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventPlayFx newObj = objPool.Dequeue();
      // The HandleRef is rooted on the reused wrapper rather than on the caller's, so the wrapper
      // stays alive during native calls; only the raw handle is taken from the argument.
      newObj.swigCPtr = new HandleRef(newObj, swigCPtr.Handle);
      // Without this the base wrapper would keep the previous object's upcast pointer.
      newObj.SetBaseHandle(rogamelibsPINVOKE.RONetEventPlayFx_SWIGUpcast(swigCPtr.Handle));
      newObj.swigCMemOwn = cMemoryOwn;
      return newObj;
    }
    else {
      // With an empty pool a new wrapper is built, and its constructor computes the upcast pointer
      // itself.
      return new RONetEventPlayFx(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  /*! \brief 清空池子，等待C#自动回收 */
  public static void ClearPool()
  {
    while(objPool.Count > 0) {
      RONetEventPlayFx obj = objPool.Dequeue();
      // Pooled shells have a zero handle, so this deletes nothing native; it suppresses
      // finalization and disposes the base.
      obj.Dispose();
    }
  }

  private static readonly Queue<RONetEventPlayFx> objPool = new Queue<RONetEventPlayFx>();


  public RONetEventPlayFx(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventPlayFx_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }
    /*! \brief converts to the given upcasted type T. It works only for downcasted objects */
    public T ConvertTo<T>(bool cMemoryOwn)
    {
      IntPtr p = getCPtr(this).Handle;
      // T must have a public (IntPtr, bool) constructor; the result shares this native pointer,
      // and passing cMemoryOwn true makes it delete that object on its own Dispose.
      T ret = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return ret;
    }

  internal new static HandleRef getCPtr(RONetEventPlayFx obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

 ~RONetEventPlayFx() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer; whichever runs second sees a
    // zero handle and deletes nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventPlayFx(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventPlayFx() : this(rogamelibsPINVOKE.new_RONetEventPlayFx(), true) {
  }

  public int fx_id {
    set {
      rogamelibsPINVOKE.RONetEventPlayFx_fx_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventPlayFx_fx_id_get(swigCPtr);
      return ret;
    } 
  }

  public float face {
    set {
      rogamelibsPINVOKE.RONetEventPlayFx_face_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventPlayFx_face_get(swigCPtr);
      return ret;
    } 
  }

  public Vector3 pos {
    set {
      rogamelibsPINVOKE.RONetEventPlayFx_pos_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventPlayFx_pos_get(swigCPtr);
      // The Vector3 is created with ownership false, so disposing it leaves the native memory
      // alone; a zero pointer comes back as null.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public float time {
    set {
      rogamelibsPINVOKE.RONetEventPlayFx_time_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventPlayFx_time_get(swigCPtr);
      return ret;
    } 
  }

}

}
