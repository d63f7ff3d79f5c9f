/*
 * Wraps a native scene perform action whose event type is chosen at construction from an
 * ROEventDefine value, and exposes the uuid of the entity it applies to. The public constructor
 * passes the enum as an int to the native constructor and takes ownership of the result. Wrapper
 * objects are recycled through a static queue with ReturnPool, GetFromPool and ClearPool, which
 * keep the ownership flag in step with the native object.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROActionScenePerform : ROEvent {
    internal new static HandleRef getCPtr(ROActionScenePerform obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public void ReturnPool()
    {
	if (swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		swigCMemOwn = false;
		rogamelibsPINVOKE.delete_ROActionScenePerform(swigCPtr);
	    }
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

  	objPool.Enqueue(this);
    }

    public static ROActionScenePerform GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            ROActionScenePerform ret = objPool.Dequeue();
            ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
            ret.SetBaseHandle(rogamelibsPINVOKE.ROActionScenePerform_SWIGUpcast(swigCPtr.Handle));
            ret.swigCMemOwn = cMemoryOwn;
            return ret;
        }
        else
            return new ROActionScenePerform(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

  
    public  ROActionScenePerform(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROActionScenePerform_SWIGUpcast(cPtr), cMemoryOwn)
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

    ~ROActionScenePerform()
    {
        // Runs when the wrapper is collected without an explicit Dispose, so an owned native
        // object still reaches the native delete.
        Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROActionScenePerform(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The enum is cast to its int value for the native call. The wrapper owns the new native
    /// object, so Dispose or ReturnPool on this wrapper deletes it.
    /// </summary>
    public ROActionScenePerform(ROEventDefine type) : this(rogamelibsPINVOKE.new_ROActionScenePerform((int)type), true) {}

    public ulong entity_uuid_ {
      set {
        rogamelibsPINVOKE.ROActionScenePerform_entity_uuid__set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.ROActionScenePerform_entity_uuid__get(swigCPtr);
        return ret;
      } 
    }

  private static readonly  System.Collections.Generic.Queue<ROActionScenePerform> objPool = new System.Collections.Generic.Queue<ROActionScenePerform>();
  private HandleRef swigCPtr;
}

}
