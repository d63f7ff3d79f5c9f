/*
 * Wraps a native event for removing a halo buff that carries the buff id, the buff level, the buff
 * uuid and the uuid of the entity the buff is on; each property reads or writes the native field
 * on every access. The parameterless constructor creates a native object and owns it. The (IntPtr,
 * bool) constructor adopts an existing pointer with whatever ownership the caller gives. A static
 * queue lets wrappers be reused: ReturnPool releases and queues, GetFromPool rebinds or creates,
 * and ClearPool disposes what is left.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RemoveHaloBuff : ROEvent {
    internal new static HandleRef getCPtr(RemoveHaloBuff obj) {
      // Returns the stored HandleRef itself, so after ReturnPool or Dispose this gives a zero
      // handle.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public void ReturnPool()
    {
	if (swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		swigCMemOwn = false;
		rogamelibsPINVOKE.delete_RemoveHaloBuff(swigCPtr);
	    }
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

  	objPool.Enqueue(this);
    }

    /// <summary>
    /// A pooled instance is rebound to the given handle and ownership; only an empty pool allocates
    /// a new wrapper. The base class pointer is rebound here too.
    /// </summary>
    public static RemoveHaloBuff GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            RemoveHaloBuff ret = objPool.Dequeue();
            // Passing ret as the HandleRef wrapper keeps the reused instance alive during each
            // native call made with this handle.
            ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
            ret.SetBaseHandle(rogamelibsPINVOKE.RemoveHaloBuff_SWIGUpcast(swigCPtr.Handle));
            ret.swigCMemOwn = cMemoryOwn;
            return ret;
        }
        else
            return new RemoveHaloBuff(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            // Each wrapper is removed from the queue before it is disposed, so the loop ends once
            // the queue is empty. A wrapper queued twice is disposed twice, and its second Dispose
            // finds a zero handle and skips the delete.
            objPool.Dequeue().Dispose();
        }
    }

  
    public  RemoveHaloBuff(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RemoveHaloBuff_SWIGUpcast(cPtr), cMemoryOwn)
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

    ~RemoveHaloBuff()
    {
        Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RemoveHaloBuff(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// new_RemoveHaloBuff allocates the native object. Passing true makes this wrapper responsible
    /// for deleting it in Dispose or ReturnPool.
    /// </summary>
    public RemoveHaloBuff() : this(rogamelibsPINVOKE.new_RemoveHaloBuff(), true) {}

    public int buff_id_ {
      set {
        rogamelibsPINVOKE.RemoveHaloBuff_buff_id__set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RemoveHaloBuff_buff_id__get(swigCPtr);
        return ret;
      } 
    }

    public int buff_lv_ {
      set {
        rogamelibsPINVOKE.RemoveHaloBuff_buff_lv__set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RemoveHaloBuff_buff_lv__get(swigCPtr);
        return ret;
      } 
    }

    public ulong buff_uuid_ {
      set {
        rogamelibsPINVOKE.RemoveHaloBuff_buff_uuid__set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RemoveHaloBuff_buff_uuid__get(swigCPtr);
        return ret;
      } 
    }

    public ulong entity_uuid_ {
      set {
        rogamelibsPINVOKE.RemoveHaloBuff_entity_uuid__set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RemoveHaloBuff_entity_uuid__get(swigCPtr);
        return ret;
      } 
    }

  private static readonly  System.Collections.Generic.Queue<RemoveHaloBuff> objPool = new System.Collections.Generic.Queue<RemoveHaloBuff>();
  private HandleRef swigCPtr;
}

}
