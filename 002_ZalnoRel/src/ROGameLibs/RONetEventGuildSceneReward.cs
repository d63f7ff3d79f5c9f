/*
 * Manages a native event object through a pooled managed subclass of RONetEvent. The constructors
 * and GetFromPool set swigCPtr to this class's pointer and give the base class the upcast pointer.
 * ReturnPool frees an owned native object and queues the wrapper. ClearPool disposes the queued
 * wrappers. The ulong and int properties are thin forwarders to native getters and setters.
 */
namespace ROGameLibs {
	public class RONetEventGuildSceneReward : RONetEvent {
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		public void ReturnPool()
		{
		    // Owned objects are deleted once: the flag is cleared before the delete, and the
		    // handle is reset after it.
		    if (swigCPtr.Handle != System.IntPtr.Zero)
		    {
		        if (swigCMemOwn)
		        {
		            swigCMemOwn = false;
		            rogamelibsPINVOKE.delete_RONetEventGuildSceneReward(swigCPtr);
		        }
		        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
		    }
		    objPool.Enqueue(this);
		}

		public static RONetEventGuildSceneReward GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
		{
		    // A non-empty pool supplies its oldest wrapper; otherwise the constructor builds one
		    // from the same handle and flag.
		    if (objPool.Count > 0)
		    {
		        RONetEventGuildSceneReward content = objPool.Dequeue();
		        // Pool reuse sets this class's handle, and the base pointer to the upcast of it.
		        content.swigCPtr = new System.Runtime.InteropServices.HandleRef(content, swigCPtr.Handle);
		        content.SetBaseHandle(rogamelibsPINVOKE.RONetEventGuildSceneReward_SWIGUpcast(swigCPtr.Handle));
		        content.swigCMemOwn = cMemoryOwn;
		        return content;
		    }
		    else
		        return new RONetEventGuildSceneReward(swigCPtr.Handle, cMemoryOwn);
		}

		public static void ClearPool()
		{
		    while (objPool.Count > 0)
		    {
		        // Disposing each dequeued wrapper empties the pool and runs base cleanup for each.
		        objPool.Dequeue().Dispose();
		    }
		}

		private static readonly System.Collections.Generic.Queue<RONetEventGuildSceneReward> objPool = new System.Collections.Generic.Queue<RONetEventGuildSceneReward>();


		public RONetEventGuildSceneReward(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventGuildSceneReward_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			
		}

  public System.Runtime. InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      System.IntPtr p = getCPtr(this).Handle;
      // T needs a public (IntPtr, bool) constructor. The new wrapper refers to the same native
      // object, and cMemoryOwn sets whether it deletes it.
      T ret = (T)System.Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return ret;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventGuildSceneReward obj) {
    // A null wrapper turns into a zero native pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventGuildSceneReward() {
    Dispose();
  }

  public override void Dispose() {
    // The lock covers the handle check and delete, so concurrent Dispose calls cannot both free
    // the object.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventGuildSceneReward(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both arguments go to the native constructor, and the resulting object is owned by this
  /// wrapper.
  /// </summary>
  public RONetEventGuildSceneReward(ulong role, int reward) : this(rogamelibsPINVOKE.new_RONetEventGuildSceneReward(role, reward), true) {
  }

  public ulong role_id {
    set {
      rogamelibsPINVOKE.RONetEventGuildSceneReward_role_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventGuildSceneReward_role_id_get(swigCPtr);
      return ret;
    } 
  }

  public int reward_id {
    set {
      rogamelibsPINVOKE.RONetEventGuildSceneReward_reward_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventGuildSceneReward_reward_id_get(swigCPtr);
      return ret;
    } 
  }

}
}
