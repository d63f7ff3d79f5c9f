/*
 * Wraps a native scene action that switches an actor's axis. Its properties are the actor uuid,
 * the actor group table id and the target axis, and each one reads or writes the native field on
 * every access. Nothing is cached on the C# side, so every get or set is a native call through
 * this class's handle. A static queue recycles wrappers: ReturnPool frees the native object if
 * this wrapper owns it and then queues the wrapper. GetFromPool reuses a queued wrapper by
 * rebinding its own handle, its base handle and its ownership flag, and ClearPool drains the queue
 * through Dispose.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROActionSceneActorSwitchAxis : ROEvent {
    internal new static HandleRef getCPtr(ROActionSceneActorSwitchAxis obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public void ReturnPool()
    {
	if (swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		swigCMemOwn = false;
		rogamelibsPINVOKE.delete_ROActionSceneActorSwitchAxis(swigCPtr);
	    }
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

  	objPool.Enqueue(this);
    }

    public static ROActionSceneActorSwitchAxis GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        // The queue is static and is used here without a lock, while Queue<T> is not thread-safe,
        // so pool calls need to stay on one thread. Dispose locks only the single instance.
        if (objPool.Count > 0)
        {
            ROActionSceneActorSwitchAxis ret = objPool.Dequeue();
            ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
            ret.SetBaseHandle(rogamelibsPINVOKE.ROActionSceneActorSwitchAxis_SWIGUpcast(swigCPtr.Handle));
            ret.swigCMemOwn = cMemoryOwn;
            return ret;
        }
        else
            return new ROActionSceneActorSwitchAxis(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

  
    /// <summary>
    /// cPtr is stored as given for this class's accessors. The base constructor receives the
    /// pointer after the upcast call, together with the same ownership flag.
    /// </summary>
    public  ROActionSceneActorSwitchAxis(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROActionSceneActorSwitchAxis_SWIGUpcast(cPtr), cMemoryOwn)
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

    ~ROActionSceneActorSwitchAxis()
    {
        Dispose();
    }

    public override void Dispose() {
      // Locking the instance means the check, clear and delete steps run only once even if two
      // threads call Dispose at the same time.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROActionSceneActorSwitchAxis(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Suppressing finalization after an explicit Dispose keeps the finalizer from running this
        // method again.
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ROActionSceneActorSwitchAxis() : this(rogamelibsPINVOKE.new_ROActionSceneActorSwitchAxis(), true) {}

    public ulong actor_uuid_ {
      set {
        rogamelibsPINVOKE.ROActionSceneActorSwitchAxis_actor_uuid__set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.ROActionSceneActorSwitchAxis_actor_uuid__get(swigCPtr);
        return ret;
      } 
    }

    public int actor_group_table_id_ {
      set {
        rogamelibsPINVOKE.ROActionSceneActorSwitchAxis_actor_group_table_id__set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ROActionSceneActorSwitchAxis_actor_group_table_id__get(swigCPtr);
        return ret;
      } 
    }

    public int actor_switch_to_axis_ {
      set {
        rogamelibsPINVOKE.ROActionSceneActorSwitchAxis_actor_switch_to_axis__set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ROActionSceneActorSwitchAxis_actor_switch_to_axis__get(swigCPtr);
        return ret;
      } 
    }

  private static readonly  System.Collections.Generic.Queue<ROActionSceneActorSwitchAxis> objPool = new System.Collections.Generic.Queue<ROActionSceneActorSwitchAxis>();
  private HandleRef swigCPtr;
}

}
