/*
 * Wraps a native player-enters-wall event, an ROEvent subtype, keeping a derived pointer beside
 * the base's upcast pointer. It is created, pooled and released like the other event wrappers.
 * ReturnPool releases only this level and queues the wrapper, GetFromPool rebinds both levels, and
 * Dispose handles this level and then ROEvent under one lock. Its only data is the wall's 64-bit
 * id, which is read and written in native memory.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class ROPlayerEnterWall : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
  		if (swigCMemOwn) {
  		  swigCMemOwn = false;
  		  rogamelibsPINVOKE.delete_ROPlayerEnterWall(swigCPtr);
  		}
  		swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Rebinds this class's handle, the base handle and ownership on reuse. With an empty pool it
  /// constructs a new wrapper.
  /// </summary>
  public static ROPlayerEnterWall GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
			ROPlayerEnterWall pooledObj = objPool.Dequeue();
      pooledObj.swigCPtr = new HandleRef(pooledObj, swigCPtr.Handle);
      pooledObj.SetBaseHandle(rogamelibsPINVOKE.ROPlayerEnterWall_SWIGUpcast(swigCPtr.Handle));
      pooledObj.swigCMemOwn = cMemoryOwn;
      return pooledObj;
    }
    else
      return new ROPlayerEnterWall(swigCPtr.Handle, cMemoryOwn);
  }

	public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
		}
	}

  public ROPlayerEnterWall(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROPlayerEnterWall_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T receives the derived pointer, not the ROEvent one.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return ret;
  }

  internal static HandleRef getCPtr(ROPlayerEnterWall obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROPlayerEnterWall() {
    Dispose();
  }

  /// <summary>
  /// The lock also spans base.Dispose, so the two levels are released together. A second call finds
  /// a zero handle here and skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROPlayerEnterWall(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROPlayerEnterWall() : this(rogamelibsPINVOKE.new_ROPlayerEnterWall(), true) {
}
  /// <summary>
  /// Each get and each set crosses into native code, and neither is followed by a pending-exception
  /// check.
  /// </summary>
  public ulong wall_uid_ { set { rogamelibsPINVOKE.ROPlayerEnterWall_wall_uid__set(swigCPtr, value); }  get { ulong ret = rogamelibsPINVOKE.ROPlayerEnterWall_wall_uid__get(swigCPtr); return ret; } } 

  private static readonly System.Collections.Generic.Queue<ROPlayerEnterWall> objPool = new System.Collections.Generic.Queue<ROPlayerEnterWall>();
}

}
