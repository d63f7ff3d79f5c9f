/*
 * Wraps the native move-stop event so C# code can create it, reset it and reuse wrapper objects
 * through a per-class queue. The constructor binds both this class's handle and the base ROEvent's
 * upcast handle, and GetFromPool rebinds both on a recycled wrapper. ReturnPool releases the
 * native side and queues the wrapper, and ClearPool disposes the wrappers left in the queue.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROActionMoveStop : ROEvent {
    internal new static HandleRef getCPtr(ROActionMoveStop obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public void ReturnPool()
    {
	if (swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		swigCMemOwn = false;
		rogamelibsPINVOKE.delete_ROActionMoveStop(swigCPtr);
	    }
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

  	objPool.Enqueue(this);
    }

    public static ROActionMoveStop GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            ROActionMoveStop ret = objPool.Dequeue();
            // Only the raw address of the incoming HandleRef is kept. The new HandleRef names the
            // pooled wrapper as its owner, so that wrapper stays reachable while native calls use
            // the handle.
            ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
            ret.SetBaseHandle(rogamelibsPINVOKE.ROActionMoveStop_SWIGUpcast(swigCPtr.Handle));
            ret.swigCMemOwn = cMemoryOwn;
            return ret;
        }
        else
            return new ROActionMoveStop(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            // ReturnPool has already zeroed the handle of every pooled wrapper, so Dispose skips
            // the native delete for them. It only suppresses the finalizer and runs the base
            // Dispose.
            objPool.Dequeue().Dispose();
        }
    }

  
    public  ROActionMoveStop(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROActionMoveStop_SWIGUpcast(cPtr), cMemoryOwn)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr()
    {
        return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = getCPtr(this).Handle;
        return (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    }

    ~ROActionMoveStop()
    {
        Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROActionMoveStop(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ROActionMoveStop() : this(rogamelibsPINVOKE.new_ROActionMoveStop(), true) {}

    public override void Reset() {
      // Forwards to the native Reset through this class's own handle, not through the base handle.
      rogamelibsPINVOKE.ROActionMoveStop_Reset(swigCPtr);
    }

  private static readonly  System.Collections.Generic.Queue<ROActionMoveStop> objPool = new System.Collections.Generic.Queue<ROActionMoveStop>();
  private HandleRef swigCPtr;
}

}
