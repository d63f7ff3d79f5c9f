/*
 * Wraps a native dungeon photo action, which is an ROEvent subtype, so C# code can create it, read
 * and write its x and z floats, and reuse wrapper objects. Each instance keeps its own handle to
 * the native object, while the base class holds the pointer returned by the upcast call; the
 * constructor sets both, and GetFromPool rebinds both together. ReturnPool frees an owned native
 * object, zeroes the handle and queues the wrapper. GetFromPool hands a queued wrapper a new
 * pointer, or builds a fresh wrapper when the queue is empty, and ClearPool disposes whatever is
 * still queued.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROActionDungeonsTakePhoto : ROEvent {
    internal new static HandleRef getCPtr(ROActionDungeonsTakePhoto obj) {
      // A null wrapper yields a HandleRef with no owner and a zero handle instead of throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public void ReturnPool()
    {
	if (swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		// The flag is cleared before the delete call, so a later Dispose or ReturnPool on this
		// wrapper does not delete the same native object a second time.
		swigCMemOwn = false;
		rogamelibsPINVOKE.delete_ROActionDungeonsTakePhoto(swigCPtr);
	    }
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

  	// The wrapper is queued even when its handle was already zero, so calling ReturnPool twice
  	// puts the same instance in the queue twice.
  	objPool.Enqueue(this);
    }

    public static ROActionDungeonsTakePhoto GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            ROActionDungeonsTakePhoto ret = objPool.Dequeue();
            ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
            ret.SetBaseHandle(rogamelibsPINVOKE.ROActionDungeonsTakePhoto_SWIGUpcast(swigCPtr.Handle));
            ret.swigCMemOwn = cMemoryOwn;
            return ret;
        }
        else
            return new ROActionDungeonsTakePhoto(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

  
    public  ROActionDungeonsTakePhoto(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROActionDungeonsTakePhoto_SWIGUpcast(cPtr), cMemoryOwn)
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

    ~ROActionDungeonsTakePhoto()
    {
        Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROActionDungeonsTakePhoto(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ROActionDungeonsTakePhoto() : this(rogamelibsPINVOKE.new_ROActionDungeonsTakePhoto(), true) {}

    public float x {
      set {
        rogamelibsPINVOKE.ROActionDungeonsTakePhoto_x_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.ROActionDungeonsTakePhoto_x_get(swigCPtr);
        return ret;
      } 
    }

    public float z {
      set {
        rogamelibsPINVOKE.ROActionDungeonsTakePhoto_z_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.ROActionDungeonsTakePhoto_z_get(swigCPtr);
        return ret;
      } 
    }

  private static readonly  System.Collections.Generic.Queue<ROActionDungeonsTakePhoto> objPool = new System.Collections.Generic.Queue<ROActionDungeonsTakePhoto>();
  private HandleRef swigCPtr;
}

}
