/*
 * Wraps a native fade event that carries int timing values, an int mode and a target set of 64-bit
 * ids. The target set is an opaque native type. Its accessors rethrow native exceptions, and each
 * get returns a new owning wrapper. Wrappers move through a static FIFO pool: ReturnPool frees
 * owned memory and queues the wrapper, GetFromPool rebinds or constructs one, and ClearPool
 * disposes the rest. Dispose and the finalizer handle wrappers outside the pool.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventkFadeInOut : RONetEvent {
  /// <summary>
  /// Raw pointer to this derived native object, used by every property accessor below.
  /// </summary>
  private HandleRef swigCPtr;
  public void ReturnPool()
  {
      // Only an owning wrapper deletes the native object; a non-owning one just drops its pointer.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventkFadeInOut(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }
  
  public static RONetEventkFadeInOut GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
      // When reusing, the base handle is reset through SetBaseHandle, since the constructor does
      // not run again.
      if (objPool.Count > 0)
      {
        RONetEventkFadeInOut ret = objPool.Dequeue();
        ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
        ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventkFadeInOut_SWIGUpcast(swigCPtr.Handle));
        ret.swigCMemOwn = cMemoryOwn;
        return ret;
      }
      else
          return new RONetEventkFadeInOut(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
      while (objPool.Count > 0)
      {
          // Repeats until the queue is empty, disposing each wrapper in FIFO order.
          objPool.Dequeue().Dispose();
      }
  }
  static private Queue<RONetEventkFadeInOut> objPool = new Queue<RONetEventkFadeInOut>();

  /// <summary>
  /// Passes the upcast pointer and ownership flag to the base, then records the raw pointer.
  /// </summary>
  public RONetEventkFadeInOut(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventkFadeInOut_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  // 用于对象类型转换
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
	
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RONetEventkFadeInOut obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventkFadeInOut() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises explicit and finalizer-driven Dispose calls on this instance.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventkFadeInOut(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object and owns it from the start.
  /// </summary>
  public RONetEventkFadeInOut() : this(rogamelibsPINVOKE.new_RONetEventkFadeInOut(), true) {
  }

  // 动画时间
  public int time {
    set {
      rogamelibsPINVOKE.RONetEventkFadeInOut_time_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventkFadeInOut_time_get(swigCPtr);
      return ret;
    } 
  }

  // 播放目标
  public SWIGTYPE_p_std__setT_unsigned_long_long_t targets {
    set {
      // A native exception raised while storing the set is rethrown here in managed code.
      rogamelibsPINVOKE.RONetEventkFadeInOut_targets_set(swigCPtr, SWIGTYPE_p_std__setT_unsigned_long_long_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read creates a separate owning wrapper, so every returned object frees its own native
      // value.
      SWIGTYPE_p_std__setT_unsigned_long_long_t ret = new SWIGTYPE_p_std__setT_unsigned_long_long_t(rogamelibsPINVOKE.RONetEventkFadeInOut_targets_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  // 指定淡入还是淡出
  public int in_out {
    set {
      // Stored as a raw int; native code decides which value selects fading in and which fading
      // out.
      rogamelibsPINVOKE.RONetEventkFadeInOut_in_out_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventkFadeInOut_in_out_get(swigCPtr);
      return ret;
    } 
  }

  public int in_time {
    set {
      // Plain int passed straight through, with no unit or range enforced on the managed side.
      rogamelibsPINVOKE.RONetEventkFadeInOut_in_time_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventkFadeInOut_in_time_get(swigCPtr);
      return ret;
    } 
  }

  public int out_time {
    set {
      rogamelibsPINVOKE.RONetEventkFadeInOut_out_time_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventkFadeInOut_out_time_get(swigCPtr);
      return ret;
    } 
  }

}
}
