/*
 * Wraps a native reload-curve event as an ROEvent subclass and recycles wrappers through a static
 * queue. GetFromPool reuses a queued wrapper by swapping in a new native pointer, or builds one
 * when the queue is empty; ReturnPool frees an owned native object and queues the wrapper;
 * ClearPool disposes whatever is still queued.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROReloadCurveArgs : ROEvent {
  private HandleRef swigCPtr;
  //在使用完毕归还池的时候请调用这个
  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROReloadCurveArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued even when its handle was already null, so a later GetFromPool can hand
    // it out again.
    objPool.Enqueue(this);
  }
  //从池里获取数据
  public static ROReloadCurveArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      // A reused instance gets this class's handle, and the base ROEvent gets the upcast of it, so
      // base members see the new pointer.
      ret.swigCPtr=new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROReloadCurveArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn=cMemoryOwn;
      return ret;
    }
    else
      return new ROReloadCurveArgs(swigCPtr.Handle, cMemoryOwn);
  }
  //退出游戏时清除上一局的池数据
  public static void ClearPool()
  {
    while(objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }
  private static readonly Queue<ROReloadCurveArgs> objPool = new Queue<ROReloadCurveArgs>();

  public ROReloadCurveArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROReloadCurveArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var ptr = getCPtr(this).Handle;
    var r = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return r;
  }

  internal static HandleRef getCPtr(ROReloadCurveArgs obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // managed NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROReloadCurveArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROReloadCurveArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROReloadCurveArgs() : this(rogamelibsPINVOKE.new_ROReloadCurveArgs(), true) {
  }

}

}
