/*
 * Wraps a native patrol-switch event, an ROEvent subtype, holding its own pointer alongside the
 * base's upcast pointer to the same object. Creation, pooling and release follow the wall
 * component's pattern, but each step also keeps the ROEvent part in step. The constructor passes
 * the upcast pointer to the base, and Dispose releases this level before calling base.Dispose. The
 * single is_start flag is read and written directly in native memory.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class ROPatrolSwitchEventArg : ROEvent {
  /// <summary>
  /// Points to the derived object. The ownership flag used with it is inherited from ROEvent, not
  /// declared here.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Zeroes only this level's handle before queuing. The ROEvent handle is left as it is until
  /// GetFromPool sets it again.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
  		if (swigCMemOwn) {
  		  swigCMemOwn = false;
  		  rogamelibsPINVOKE.delete_ROPatrolSwitchEventArg(swigCPtr);
  		}
  		swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Rebinds this class's handle and ownership. The ROEvent part is set through the upcast both on
  /// reuse and when a new wrapper is constructed.
  /// </summary>
  public static ROPatrolSwitchEventArg GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
			ROPatrolSwitchEventArg pooledObj = objPool.Dequeue();
      pooledObj.swigCPtr = new HandleRef(pooledObj, swigCPtr.Handle);
      pooledObj.SetBaseHandle(rogamelibsPINVOKE.ROPatrolSwitchEventArg_SWIGUpcast(swigCPtr.Handle));
      pooledObj.swigCMemOwn = cMemoryOwn;
      return pooledObj;
    }
    else
      return new ROPatrolSwitchEventArg(swigCPtr.Handle, cMemoryOwn);
  }

	public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
		}
	}

  public ROPatrolSwitchEventArg(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROPatrolSwitchEventArg_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return ret;
  }

  internal static HandleRef getCPtr(ROPatrolSwitchEventArg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROPatrolSwitchEventArg() {
    Dispose();
  }

  /// <summary>
  /// Clears the shared ownership flag before base.Dispose runs, so after an owned delete here the
  /// base sees the flag as false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROPatrolSwitchEventArg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROPatrolSwitchEventArg() : this(rogamelibsPINVOKE.new_ROPatrolSwitchEventArg(), true) {
}
  public bool is_start { set { rogamelibsPINVOKE.ROPatrolSwitchEventArg_is_start_set(swigCPtr, value); }  get { bool ret = rogamelibsPINVOKE.ROPatrolSwitchEventArg_is_start_get(swigCPtr); return ret; } } 

  private static readonly System.Collections.Generic.Queue<ROPatrolSwitchEventArg> objPool = new System.Collections.Generic.Queue<ROPatrolSwitchEventArg>();
}

}
