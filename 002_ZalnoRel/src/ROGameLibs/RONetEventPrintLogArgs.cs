/*
 * Wraps a native event object that carries a single string, content, which is read and written
 * through rogamelibsPINVOKE. Any native exception raised during either access is rethrown in C#.
 * Pooling and disposal follow the other RONetEvent wrappers. ReturnPool releases an owned native
 * object and queues the shell, and GetFromPool rebinds a queued shell and resets the base's upcast
 * pointer through SetBaseHandle. Dispose clears this class's pointer before disposing the
 * RONetEvent base.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventPrintLogArgs : RONetEvent {
  private HandleRef swigCPtr;
  
  /*! \brief 回收到池子中; 池子使用静态变量，跨代码文件共享 */
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventPrintLogArgs(swigCPtr);
       }
      // A zero handle marks the pooled shell as empty, so a later Dispose skips the native delete.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  
  /*! \brief 从池子中快速分配一个对象; 池子使用静态变量，跨代码文件共享 */
  public static RONetEventPrintLogArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventPrintLogArgs newObj = objPool.Dequeue();
      newObj.swigCPtr = new HandleRef(newObj, swigCPtr.Handle);
      // Updates the base wrapper's upcast pointer so it matches the newly bound native object
      // instead of the previous one.
      newObj.SetBaseHandle(rogamelibsPINVOKE.RONetEventPrintLogArgs_SWIGUpcast(swigCPtr.Handle));
      newObj.swigCMemOwn = cMemoryOwn;
      return newObj;
    }
    else {
      return new RONetEventPrintLogArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  /*! \brief 清空池子，等待C#自动回收 */
  public static void ClearPool()
  {
    while(objPool.Count > 0) {
      RONetEventPrintLogArgs obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  private static readonly Queue<RONetEventPrintLogArgs> objPool = new Queue<RONetEventPrintLogArgs>();


  /// <summary>
  /// The base gets the upcast pointer and ownership flag, while this class keeps the typed pointer
  /// used by the content accessors.
  /// </summary>
  public RONetEventPrintLogArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventPrintLogArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }
    /*! \brief converts to the given upcasted type T. It works only for downcasted objects */
    public T ConvertTo<T>(bool cMemoryOwn)
    {
      IntPtr p = getCPtr(this).Handle;
      T ret = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return ret;
    }

  internal new static HandleRef getCPtr(RONetEventPrintLogArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

 ~RONetEventPrintLogArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer; the second caller finds a zero
    // handle and deletes nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventPrintLogArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventPrintLogArgs() : this(rogamelibsPINVOKE.new_RONetEventPrintLogArgs(), true) {
  }

  public string content {
    set {
      // The string is marshalled into native memory by the P/Invoke layer; a native error is
      // stored as pending and thrown on the next line.
      rogamelibsPINVOKE.RONetEventPrintLogArgs_content_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.RONetEventPrintLogArgs_content_get(swigCPtr);
      // The check runs after the string has been marshalled back, so a native failure throws
      // instead of returning that string.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
