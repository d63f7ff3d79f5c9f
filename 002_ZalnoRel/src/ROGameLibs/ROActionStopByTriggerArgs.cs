/*
 * Wraps native stop-by-trigger arguments, built for a given ROEventDefine type, that carry a
 * pointer to a native trigger run result task. The task_ accessors pass the task as an opaque
 * wrapper. The setter hands over that wrapper's pointer, and the getter wraps whatever pointer the
 * native field holds without taking ownership. A static queue reuses wrapper objects: ReturnPool
 * releases an owned native object before queueing, and GetFromPool rebinds the handles and
 * ownership before handing a wrapper out.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROActionStopByTriggerArgs : ROEvent {
    internal new static HandleRef getCPtr(ROActionStopByTriggerArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public void ReturnPool()
    {
	if (swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		swigCMemOwn = false;
		rogamelibsPINVOKE.delete_ROActionStopByTriggerArgs(swigCPtr);
	    }
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

  	objPool.Enqueue(this);
    }

    public static ROActionStopByTriggerArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            ROActionStopByTriggerArgs ret = objPool.Dequeue();
            ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
            ret.SetBaseHandle(rogamelibsPINVOKE.ROActionStopByTriggerArgs_SWIGUpcast(swigCPtr.Handle));
            ret.swigCMemOwn = cMemoryOwn;
            return ret;
        }
        else
            return new ROActionStopByTriggerArgs(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

  
    public  ROActionStopByTriggerArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROActionStopByTriggerArgs_SWIGUpcast(cPtr), cMemoryOwn)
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
        // Activator picks the (IntPtr, bool) constructor of T. This class's own constructor has
        // that shape, so ConvertTo<ROActionStopByTriggerArgs>(false) returns a second wrapper over
        // the same pointer that never deletes it.
        return (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    }

    ~ROActionStopByTriggerArgs()
    {
        Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROActionStopByTriggerArgs(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The enum is passed as its int value, and the new wrapper owns the native object it gets
    /// back.
    /// </summary>
    public ROActionStopByTriggerArgs(ROEventDefine type) : this(rogamelibsPINVOKE.new_ROActionStopByTriggerArgs((int)type), true) {}

    public SWIGTYPE_p_ROGameLibs__ROSceneTriggerRunResultTask task_ {
      set {
        rogamelibsPINVOKE.ROActionStopByTriggerArgs_task__set(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSceneTriggerRunResultTask.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = rogamelibsPINVOKE.ROActionStopByTriggerArgs_task__get(swigCPtr);
        // A zero native pointer comes back as null, so callers check for null before using the
        // task. A non-null result is created with its ownership flag false.
        SWIGTYPE_p_ROGameLibs__ROSceneTriggerRunResultTask ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSceneTriggerRunResultTask(cPtr, false);
        return ret;
      } 
    }

  private static readonly  System.Collections.Generic.Queue<ROActionStopByTriggerArgs> objPool = new System.Collections.Generic.Queue<ROActionStopByTriggerArgs>();
  private HandleRef swigCPtr;
}

}
