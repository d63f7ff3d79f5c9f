/*
 * Wraps a native holder for one RONetEvent value and is the root of its own hierarchy, so it keeps
 * its ownership flag itself and has no base pointer to update. assign stores a value into the
 * holder, and value returns an owned wrapper. cast and frompointer return non-owning views, or
 * null when native returns a null pointer. Pooling and disposal match the other wrappers:
 * ReturnPool frees an owned native holder and queues the shell, GetFromPool rebinds a queued
 * shell, and Dispose deletes native memory only while swigCMemOwn is set.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventPointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper deletes the native holder on Dispose or ReturnPool; the flag is
  /// cleared before deleting, so the delete runs once.
  /// </summary>
  protected bool swigCMemOwn;
  
  /*! \brief 回收到池子中; 池子使用静态变量，跨代码文件共享 */
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventPointer(swigCPtr);
       }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  
  /*! \brief 从池子中快速分配一个对象; 池子使用静态变量，跨代码文件共享 */
  public static RONetEventPointer GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventPointer newObj = objPool.Dequeue();
      // This class has no base wrapper, so only its own pointer and ownership flag are rebound.
      newObj.swigCPtr = new HandleRef(newObj, swigCPtr.Handle);
      newObj.swigCMemOwn = cMemoryOwn;
      return newObj;
    }
    else {
      return new RONetEventPointer(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  /*! \brief 清空池子，等待C#自动回收 */
  public static void ClearPool()
  {
    while(objPool.Count > 0) {
      RONetEventPointer obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  private static readonly Queue<RONetEventPointer> objPool = new Queue<RONetEventPointer>();


  public RONetEventPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
    /*! \brief converts to the given upcasted type T. It works only for downcasted objects */
    public T ConvertTo<T>(bool cMemoryOwn)
    {
      IntPtr p = getCPtr(this).Handle;
      T ret = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return ret;
    }

  internal static HandleRef getCPtr(RONetEventPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

 /// <summary>
 /// The finalizer runs only if Dispose was never called, because Dispose suppresses finalization.
 /// </summary>
 ~RONetEventPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // No base.Dispose is called here because this class derives from no wrapper.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A holder created from C# owns its native memory, so Dispose or ReturnPool will delete it.
  /// </summary>
  public RONetEventPointer() : this(rogamelibsPINVOKE.new_RONetEventPointer(), true) {
  }

  public void assign(SWIGTYPE_p_RONetEvent value) {
    rogamelibsPINVOKE.RONetEventPointer_assign(swigCPtr, SWIGTYPE_p_RONetEvent.getCPtr(value));
    // A native error raised during assign is stored as a pending exception and rethrown here,
    // after the call returns.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_RONetEvent value() {
    // The value wrapper is created with ownership true, so its Dispose frees the native memory
    // that value returned.
    SWIGTYPE_p_RONetEvent ret = new SWIGTYPE_p_RONetEvent(rogamelibsPINVOKE.RONetEventPointer_value(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_RONetEvent cast() {
    IntPtr cPtr = rogamelibsPINVOKE.RONetEventPointer_cast(swigCPtr);
    // Non-owning view of the held event; a zero pointer gives null.
    SWIGTYPE_p_RONetEvent ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_RONetEvent(cPtr, false);
    return ret;
  }

  public static RONetEventPointer frompointer(SWIGTYPE_p_RONetEvent t) {
    IntPtr cPtr = rogamelibsPINVOKE.RONetEventPointer_frompointer(SWIGTYPE_p_RONetEvent.getCPtr(t));
    // The holder returned here does not own the pointer it wraps, so disposing it leaves the
    // native memory alone.
    RONetEventPointer ret = (cPtr == IntPtr.Zero) ? null : new RONetEventPointer(cPtr, false);
    return ret;
  }

}

}
