/*
 * Wraps a native scene wave NPC event that holds an event name, an NPC uid, a role uid and an NPC
 * table id, each read or written straight on the native object through this class's handle. The
 * name accessors rethrow any exception the native side recorded during the call; the numeric
 * accessors have no such check. Wrappers are pooled in a static queue: ReturnPool frees an owned
 * native object and queues the wrapper, GetFromPool rebinds a queued wrapper or builds a new one,
 * and ClearPool disposes the rest. Because the flag is cleared before each delete, the native
 * delete runs at most once for each pointer a wrapper is bound to.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROActionSceneWaveNpcEvent : ROEvent {
    internal new static HandleRef getCPtr(ROActionSceneWaveNpcEvent obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public void ReturnPool()
    {
	// A wrapper that is already released skips straight to queueing, so a disposed or zeroed
	// wrapper can still be pooled.
	if (swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		swigCMemOwn = false;
		rogamelibsPINVOKE.delete_ROActionSceneWaveNpcEvent(swigCPtr);
	    }
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

  	objPool.Enqueue(this);
    }

    public static ROActionSceneWaveNpcEvent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            ROActionSceneWaveNpcEvent ret = objPool.Dequeue();
            // These three assignments belong together. The accessors use swigCPtr while the base
            // class uses its own handle, so setting only one would leave the two pointing at
            // different native objects.
            ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
            ret.SetBaseHandle(rogamelibsPINVOKE.ROActionSceneWaveNpcEvent_SWIGUpcast(swigCPtr.Handle));
            ret.swigCMemOwn = cMemoryOwn;
            return ret;
        }
        else
            return new ROActionSceneWaveNpcEvent(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

  
    public  ROActionSceneWaveNpcEvent(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROActionSceneWaveNpcEvent_SWIGUpcast(cPtr), cMemoryOwn)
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

    ~ROActionSceneWaveNpcEvent()
    {
        Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROActionSceneWaveNpcEvent(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ROActionSceneWaveNpcEvent() : this(rogamelibsPINVOKE.new_ROActionSceneWaveNpcEvent(), true) {}

    public string event_name_ {
      set {
        rogamelibsPINVOKE.ROActionSceneWaveNpcEvent_event_name__set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.ROActionSceneWaveNpcEvent_event_name__get(swigCPtr);
        // The check runs after the value is fetched, so the exception reaches the caller instead
        // of a result that may be empty.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public ulong npc_uid_ {
      set {
        rogamelibsPINVOKE.ROActionSceneWaveNpcEvent_npc_uid__set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.ROActionSceneWaveNpcEvent_npc_uid__get(swigCPtr);
        return ret;
      } 
    }

    public ulong role_uid_ {
      set {
        rogamelibsPINVOKE.ROActionSceneWaveNpcEvent_role_uid__set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.ROActionSceneWaveNpcEvent_role_uid__get(swigCPtr);
        return ret;
      } 
    }

    public int npc_table_id_ {
      set {
        rogamelibsPINVOKE.ROActionSceneWaveNpcEvent_npc_table_id__set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ROActionSceneWaveNpcEvent_npc_table_id__get(swigCPtr);
        return ret;
      } 
    }

  private static readonly  System.Collections.Generic.Queue<ROActionSceneWaveNpcEvent> objPool = new System.Collections.Generic.Queue<ROActionSceneWaveNpcEvent>();
  private HandleRef swigCPtr;
}

}
