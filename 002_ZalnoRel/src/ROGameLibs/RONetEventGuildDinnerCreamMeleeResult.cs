/*
 * Wraps a native event object in a managed RONetEvent subclass and recycles the wrappers through a
 * static queue. The constructor or GetFromPool binds a native pointer: this class keeps it in
 * swigCPtr, and the base class gets the upcast pointer. ReturnPool deletes an owned native object
 * and queues the wrapper, and ClearPool disposes whatever is still queued. Both int properties
 * read and write the native fields through rogamelibsPINVOKE on each access, so no managed copy is
 * held.
 */
namespace ROGameLibs {
	public class RONetEventGuildDinnerCreamMeleeResult : RONetEvent {
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		public void ReturnPool()
		{
		    // A zero handle means there is nothing to release. The owned flag is cleared before
		    // the delete call, so a later Dispose does not delete the same native object again.
		    if (swigCPtr.Handle != System.IntPtr.Zero)
		    {
		        if (swigCMemOwn)
		        {
		            swigCMemOwn = false;
		            rogamelibsPINVOKE.delete_RONetEventGuildDinnerCreamMeleeResult(swigCPtr);
		        }
		        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
		    }
		    // The wrapper is queued even when it held no native object, so each call adds one
		    // entry to the pool.
		    objPool.Enqueue(this);
		}

		public static RONetEventGuildDinnerCreamMeleeResult GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
		{
		    // The queue is first-in first-out, so the wrapper returned earliest is reused first.
		    // With an empty pool, the constructor builds a fresh wrapper instead.
		    if (objPool.Count > 0)
		    {
		        RONetEventGuildDinnerCreamMeleeResult content = objPool.Dequeue();
		        // A pooled wrapper takes the new pointer directly, and the base class gets the
		        // upcast of it, as in the constructor.
		        content.swigCPtr = new System.Runtime.InteropServices.HandleRef(content, swigCPtr.Handle);
		        content.SetBaseHandle(rogamelibsPINVOKE.RONetEventGuildDinnerCreamMeleeResult_SWIGUpcast(swigCPtr.Handle));
		        content.swigCMemOwn = cMemoryOwn;
		        return content;
		    }
		    else
		        return new RONetEventGuildDinnerCreamMeleeResult(swigCPtr.Handle, cMemoryOwn);
		}

		public static void ClearPool()
		{
		    while (objPool.Count > 0)
		    {
		        // Each dequeued wrapper is disposed rather than pooled again, so the loop ends
		        // once Count reaches zero.
		        objPool.Dequeue().Dispose();
		    }
		}

		private static readonly System.Collections.Generic.Queue<RONetEventGuildDinnerCreamMeleeResult> objPool = new System.Collections.Generic.Queue<RONetEventGuildDinnerCreamMeleeResult>();


		public RONetEventGuildDinnerCreamMeleeResult(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventGuildDinnerCreamMeleeResult_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			
		}

  public System.Runtime. InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      System.IntPtr p = getCPtr(this).Handle;
      // T needs a public constructor taking (IntPtr, bool), or Activator throws. The new wrapper
      // shares this native pointer, and cMemoryOwn decides whether it will also delete it.
      T ret = (T)System.Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return ret;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventGuildDinnerCreamMeleeResult obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventGuildDinnerCreamMeleeResult() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps two threads calling Dispose from both passing the handle check
    // and deleting twice.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventGuildDinnerCreamMeleeResult(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership of it, so Dispose or ReturnPool will delete
  /// it.
  /// </summary>
  public RONetEventGuildDinnerCreamMeleeResult() : this(rogamelibsPINVOKE.new_RONetEventGuildDinnerCreamMeleeResult(), true) {
  }

  public int scene_id {
    set {
      rogamelibsPINVOKE.RONetEventGuildDinnerCreamMeleeResult_scene_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventGuildDinnerCreamMeleeResult_scene_id_get(swigCPtr);
      return ret;
    } 
  }

  public int start_time {
    set {
      rogamelibsPINVOKE.RONetEventGuildDinnerCreamMeleeResult_start_time_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventGuildDinnerCreamMeleeResult_start_time_get(swigCPtr);
      return ret;
    } 
  }

}
}
