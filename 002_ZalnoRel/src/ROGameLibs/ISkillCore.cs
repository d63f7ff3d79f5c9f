/*
 * Wraps a native skill object as a disposable managed class that exposes its level, named integer
 * parameters and a per-trigger value. Released wrappers can be reused through a static queue.
 * ReturnPool frees an owned native object and enqueues the wrapper, GetFromPool rebinds or
 * constructs one, and ClearPool disposes the rest. Native exceptions raised by GetParam are
 * rethrown in managed code.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;

public class ISkillCore : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One static queue serves every instance of this type.
  /// </summary>
  private static Queue<ISkillCore> objPool = new Queue<ISkillCore>();
  public void ReturnPool(){
       // Deletes only an owned, still bound native object, then zeroes the handle before
       // enqueuing.
       if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ISkillCore(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A dequeued wrapper gets the caller's pointer and ownership flag. Otherwise a new wrapper is
  /// built from the raw pointer.
  /// </summary>
  public static ISkillCore GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn){
      if(objPool.Count > 0) {
            var tmp =  objPool.Dequeue();
          tmp.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmp, swigCPtr.Handle);
          tmp.swigCMemOwn = cMemoryOwn;
          return tmp;
      } else {
        return new ISkillCore(swigCPtr.Handle, cMemoryOwn);
      }
  }
  
  
  public static void ClearPool() {
      // Runs until the queue is empty and disposes each wrapper.
      while(objPool.Count > 0) {
            var tmp=  objPool.Dequeue();
          tmp.Dispose();
      }
  }
  /// <summary>
  /// True means Dispose or ReturnPool deletes the native object. It is protected for use by
  /// subclasses.
  /// </summary>
  protected bool swigCMemOwn;

  public ISkillCore(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

	/// <summary>
	/// T must take (IntPtr, bool), and the result shares this native address.
	/// </summary>
	public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		T newItem = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
		return newItem;
	}

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ISkillCore obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISkillCore() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zero check together make the delete happen at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ISkillCore(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public virtual int Level() {
    int ret = rogamelibsPINVOKE.ISkillCore_Level(swigCPtr);
    return ret;
  }

  /// <summary>
  /// If the native call leaves a pending exception, it is thrown here, and ret is then not
  /// returned.
  /// </summary>
  public virtual int GetParam(string id) {
    int ret = rogamelibsPINVOKE.ISkillCore_GetParam(swigCPtr, id);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// trigger_times is passed through as a plain int, and the result comes straight from native
  /// code.
  /// </summary>
  public virtual int GetNowTriggerHatredToTarget(int trigger_times) {
    int ret = rogamelibsPINVOKE.ISkillCore_GetNowTriggerHatredToTarget(swigCPtr, trigger_times);
    return ret;
  }

}
}
