/*
 * Wraps a native event object in a pooled RONetEvent subclass. Each wrapper keeps its own pointer
 * in swigCPtr and hands the upcast pointer to the base class, either in the constructor or through
 * SetBaseHandle on reuse. ReturnPool deletes an owned native object and queues the wrapper.
 * GetFromPool takes from that queue before constructing anything. The single uint property reads
 * and writes the native field directly.
 */
namespace ROGameLibs {
	public class RONetEventGuildSceneCreamMeleeStart : RONetEvent {
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		public void ReturnPool()
		{
		    // A zero handle has nothing to free. The owned flag is cleared before deleting to keep
		    // Dispose from freeing the object twice.
		    if (swigCPtr.Handle != System.IntPtr.Zero)
		    {
		        if (swigCMemOwn)
		        {
		            swigCMemOwn = false;
		            rogamelibsPINVOKE.delete_RONetEventGuildSceneCreamMeleeStart(swigCPtr);
		        }
		        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
		    }
		    objPool.Enqueue(this);
		}

		public static RONetEventGuildSceneCreamMeleeStart GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
		{
		    // The oldest queued wrapper is rebound first. An empty queue falls through to the
		    // constructor.
		    if (objPool.Count > 0)
		    {
		        RONetEventGuildSceneCreamMeleeStart content = objPool.Dequeue();
		        content.swigCPtr = new System.Runtime.InteropServices.HandleRef(content, swigCPtr.Handle);
		        content.SetBaseHandle(rogamelibsPINVOKE.RONetEventGuildSceneCreamMeleeStart_SWIGUpcast(swigCPtr.Handle));
		        content.swigCMemOwn = cMemoryOwn;
		        return content;
		    }
		    else
		        return new RONetEventGuildSceneCreamMeleeStart(swigCPtr.Handle, cMemoryOwn);
		}

		public static void ClearPool()
		{
		    while (objPool.Count > 0)
		    {
		        // The loop disposes wrappers as it dequeues them until Count is zero.
		        objPool.Dequeue().Dispose();
		    }
		}

		private static readonly System.Collections.Generic.Queue<RONetEventGuildSceneCreamMeleeStart> objPool = new System.Collections.Generic.Queue<RONetEventGuildSceneCreamMeleeStart>();


		public RONetEventGuildSceneCreamMeleeStart(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventGuildSceneCreamMeleeStart_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			
		}

  public System.Runtime. InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      System.IntPtr p = getCPtr(this).Handle;
      // The target type needs a public (IntPtr, bool) constructor. The result shares this
      // wrapper's native pointer.
      T ret = (T)System.Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return ret;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventGuildSceneCreamMeleeStart obj) {
    // Null gives a zero handle for native calls.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventGuildSceneCreamMeleeStart() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on this stops concurrent Dispose calls from both deleting the native object.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventGuildSceneCreamMeleeStart(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// sid goes to the native constructor, and the wrapper takes ownership of the object it returns.
  /// </summary>
  public RONetEventGuildSceneCreamMeleeStart(uint sid) : this(rogamelibsPINVOKE.new_RONetEventGuildSceneCreamMeleeStart(sid), true) {
  }

  public uint scene_id {
    set {
      rogamelibsPINVOKE.RONetEventGuildSceneCreamMeleeStart_scene_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventGuildSceneCreamMeleeStart_scene_id_get(swigCPtr);
      return ret;
    } 
  }

}
}
