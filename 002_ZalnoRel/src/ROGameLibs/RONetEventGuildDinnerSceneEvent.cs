/*
 * Binds a managed RONetEvent subclass to a native event object and pools the wrappers for reuse. A
 * wrapper gets its pointers from a constructor or GetFromPool: this class's pointer in swigCPtr,
 * and the upcast one for the base class. ReturnPool releases an owned native object before
 * queueing the wrapper. ClearPool disposes every queued wrapper. The ulong and uint properties
 * call native getters and setters each time.
 */
namespace ROGameLibs {
	public class RONetEventGuildDinnerSceneEvent : RONetEvent {
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		public void ReturnPool()
		{
		    // Skipping a zero handle lets a wrapper with no native object still be queued.
		    // Clearing swigCMemOwn first stops the delete from happening twice.
		    if (swigCPtr.Handle != System.IntPtr.Zero)
		    {
		        if (swigCMemOwn)
		        {
		            swigCMemOwn = false;
		            rogamelibsPINVOKE.delete_RONetEventGuildDinnerSceneEvent(swigCPtr);
		        }
		        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
		    }
		    objPool.Enqueue(this);
		}

		public static RONetEventGuildDinnerSceneEvent GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
		{
		    // With wrappers waiting, the oldest is rebound to the new pointer. Otherwise a new
		    // wrapper is built, which also computes the upcast.
		    if (objPool.Count > 0)
		    {
		        RONetEventGuildDinnerSceneEvent content = objPool.Dequeue();
		        content.swigCPtr = new System.Runtime.InteropServices.HandleRef(content, swigCPtr.Handle);
		        content.SetBaseHandle(rogamelibsPINVOKE.RONetEventGuildDinnerSceneEvent_SWIGUpcast(swigCPtr.Handle));
		        content.swigCMemOwn = cMemoryOwn;
		        return content;
		    }
		    else
		        return new RONetEventGuildDinnerSceneEvent(swigCPtr.Handle, cMemoryOwn);
		}

		public static void ClearPool()
		{
		    while (objPool.Count > 0)
		    {
		        // Dequeuing before Dispose shrinks Count each pass, so the loop ends when the pool
		        // is empty.
		        objPool.Dequeue().Dispose();
		    }
		}

		private static readonly System.Collections.Generic.Queue<RONetEventGuildDinnerSceneEvent> objPool = new System.Collections.Generic.Queue<RONetEventGuildDinnerSceneEvent>();


		public RONetEventGuildDinnerSceneEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventGuildDinnerSceneEvent_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			
		}

  public System.Runtime. InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      System.IntPtr p = getCPtr(this).Handle;
      // Activator needs a public (IntPtr, bool) constructor on T. Both wrappers then share one
      // native pointer, and cMemoryOwn controls whether the new one deletes it.
      T ret = (T)System.Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return ret;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventGuildDinnerSceneEvent obj) {
    // Passing null gives a zero handle, which the native calls take as a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventGuildDinnerSceneEvent() {
    Dispose();
  }

  public override void Dispose() {
    // Taking the lock before the handle check keeps two concurrent callers from both deleting.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventGuildDinnerSceneEvent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The enum is cast to its int value for the native constructor, and the wrapper owns the object
  /// it creates.
  /// </summary>
  public RONetEventGuildDinnerSceneEvent(ROGameLibs.NetEventEnum e) : this(rogamelibsPINVOKE.new_RONetEventGuildDinnerSceneEvent((int)e), true) {
  }

  public ulong role_id {
    set {
      rogamelibsPINVOKE.RONetEventGuildDinnerSceneEvent_role_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventGuildDinnerSceneEvent_role_id_get(swigCPtr);
      return ret;
    } 
  }

  public uint scene_uid {
    set {
      rogamelibsPINVOKE.RONetEventGuildDinnerSceneEvent_scene_uid_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventGuildDinnerSceneEvent_scene_uid_get(swigCPtr);
      return ret;
    } 
  }

}
}
