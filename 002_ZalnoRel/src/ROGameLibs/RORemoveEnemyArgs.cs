/*
 * Wraps a native remove-enemy event as an ROEvent subclass that exposes no properties of its own,
 * and pairs it with a static queue of reusable wrappers. Native objects come in through
 * GetFromPool or the constructors and go back through ReturnPool. ClearPool empties the queue.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RORemoveEnemyArgs : ROEvent {
  private HandleRef swigCPtr;
  //在使用完毕归还池的时候请调用这个
  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      // Only an owning wrapper deletes the native object; a borrowed pointer is just dropped by
      // resetting the handle.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RORemoveEnemyArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  //从池里获取数据
  public static RORemoveEnemyArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      // The derived handle and the ROEvent base's pointer are replaced on reuse, along with the
      // shared ownership flag.
      ret.swigCPtr=new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.RORemoveEnemyArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn=cMemoryOwn;
      return ret;
    }
    else
      return new RORemoveEnemyArgs(swigCPtr.Handle, cMemoryOwn);
  }
  //退出游戏时清除上一局的池数据
  public static void ClearPool()
  {
    while(objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }
  private static readonly Queue<RORemoveEnemyArgs> objPool = new Queue<RORemoveEnemyArgs>();

  public RORemoveEnemyArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RORemoveEnemyArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var ptr = getCPtr(this).Handle;
    // T must have a public constructor taking an IntPtr and a bool, otherwise Activator throws;
    // the new wrapper points at the same native object as this one.
    var r = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return r;
  }

  internal static HandleRef getCPtr(RORemoveEnemyArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RORemoveEnemyArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Once the handle is reset, later Dispose calls skip the native delete, while the base
      // Dispose still runs every time.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RORemoveEnemyArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RORemoveEnemyArgs() : this(rogamelibsPINVOKE.new_RORemoveEnemyArgs(), true) {
  }

}

}
