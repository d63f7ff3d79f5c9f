/*
 * Wraps a native node object as a disposable managed class that exposes a UUID and an UnInit call.
 * Wrappers can be recycled through a static queue. ReturnPool deletes an owned native object and
 * enqueues the wrapper, GetFromPool rebinds a queued wrapper to a new pointer or builds one, and
 * ClearPool disposes the remainder. The class declares the protected ownership flag, SetBaseHandle
 * and a virtual Dispose.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;

public class INodeData : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The queue is static and holds released wrappers of this exact type.
  /// </summary>
  private static Queue<INodeData> objPool = new Queue<INodeData>();
  public void ReturnPool(){
       // The wrapper is enqueued even when its handle is already zero, and in that case no delete
       // runs.
       if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_INodeData(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Instances created through the constructor bind the handle to themselves, and reused ones bind
  /// the caller's handle to themselves too.
  /// </summary>
  public static INodeData GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn){
      // With nothing queued, a wrapper is constructed from the raw pointer.
      if(objPool.Count > 0) {
            var tmp =  objPool.Dequeue();
          tmp.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmp, swigCPtr.Handle);
          tmp.swigCMemOwn = cMemoryOwn;
          return tmp;
      } else {
        return new INodeData(swigCPtr.Handle, cMemoryOwn);
      }
  }
  
  
  public static void ClearPool() {
      // Disposing each queued wrapper deletes only the native objects it still owns.
      while(objPool.Count > 0) {
            var tmp=  objPool.Dequeue();
          tmp.Dispose();
      }
  }
  /// <summary>
  /// True means this wrapper deletes the native object. It is protected, so subclasses can read and
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The ownership flag is stored before the handle is bound to this instance.
  /// </summary>
  public INodeData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  // Points this part at the new native object of a derived wrapper reused from its pool.
  internal void SetBaseHandle(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

	/// <summary>
	/// T needs an (IntPtr, bool) constructor. The new wrapper points at the same native object.
	/// </summary>
	public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		T newItem = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
		return newItem;
	}

  /// <summary>
  /// A null wrapper yields a zero pointer.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(INodeData obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INodeData() {
    Dispose();
  }

  /// <summary>
  /// It is virtual, so overrides in subclasses run when Dispose is called through this type.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_INodeData(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization here keeps the finalizer from calling Dispose again.
      System.GC.SuppressFinalize(this);
    }
  }

  public ulong GetUUID() {
    ulong ret = rogamelibsPINVOKE.INodeData_GetUUID(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The UUID is stored on the native object, so GetUUID returns it for as long as the object
  /// lives.
  /// </summary>
  public void SetUUID(ulong value) {
    rogamelibsPINVOKE.INodeData_SetUUID(swigCPtr, value);
  }

  /// <summary>
  /// It is virtual, but this implementation only forwards to the native UnInit.
  /// </summary>
  public virtual void UnInit() {
    rogamelibsPINVOKE.INodeData_UnInit(swigCPtr);
  }

}
}
