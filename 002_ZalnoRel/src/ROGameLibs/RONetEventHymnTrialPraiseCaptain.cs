/*
 * Wraps a native event object in a pooled managed subclass of RONetEventBroadcast, with a ulong
 * field and a string field. The constructors and GetFromPool store this class's pointer in
 * swigCPtr and pass the upcast pointer to the base class. ReturnPool frees an owned native object
 * and queues the wrapper. ClearPool disposes the queued wrappers. Both properties go through
 * native accessors. The string accessors also check for an exception left pending by native code
 * and rethrow it in managed code.
 */
namespace ROGameLibs {
	public class RONetEventHymnTrialPraiseCaptain : RONetEventBroadcast {
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		public void ReturnPool()
		{
		    // A zero handle has nothing to free. For an owned object, the flag is cleared before
		    // deleting so Dispose cannot delete it again.
		    if (swigCPtr.Handle != System.IntPtr.Zero)
		    {
		        if (swigCMemOwn)
		        {
		            swigCMemOwn = false;
		            rogamelibsPINVOKE.delete_RONetEventHymnTrialPraiseCaptain(swigCPtr);
		        }
		        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
		    }
		    objPool.Enqueue(this);
		}

		public static RONetEventHymnTrialPraiseCaptain GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
		{
		    // The first wrapper queued is the first reused; an empty queue leads to a new wrapper
		    // built by the constructor.
		    if (objPool.Count > 0)
		    {
		        RONetEventHymnTrialPraiseCaptain content = objPool.Dequeue();
		        // Reused wrappers get the base pointer set to the upcast of the new handle; this
		        // class's handle is replaced too.
		        content.swigCPtr = new System.Runtime.InteropServices.HandleRef(content, swigCPtr.Handle);
		        content.SetBaseHandle(rogamelibsPINVOKE.RONetEventHymnTrialPraiseCaptain_SWIGUpcast(swigCPtr.Handle));
		        content.swigCMemOwn = cMemoryOwn;
		        return content;
		    }
		    else
		        return new RONetEventHymnTrialPraiseCaptain(swigCPtr.Handle, cMemoryOwn);
		}

		public static void ClearPool()
		{
		    while (objPool.Count > 0)
		    {
		        // Queued wrappers are disposed one by one until Count reaches zero.
		        objPool.Dequeue().Dispose();
		    }
		}

		private static readonly System.Collections.Generic.Queue<RONetEventHymnTrialPraiseCaptain> objPool = new System.Collections.Generic.Queue<RONetEventHymnTrialPraiseCaptain>();


		public RONetEventHymnTrialPraiseCaptain(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventHymnTrialPraiseCaptain_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			
		}

  public System.Runtime. InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      System.IntPtr p = getCPtr(this).Handle;
      // Activator needs a public (IntPtr, bool) constructor on T. The new wrapper shares this
      // native pointer, and cMemoryOwn says whether it will delete it.
      T ret = (T)System.Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return ret;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventHymnTrialPraiseCaptain obj) {
    // Null becomes a zero handle for the native side.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventHymnTrialPraiseCaptain() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps two concurrent Dispose calls from both deleting the native object.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventHymnTrialPraiseCaptain(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventHymnTrialPraiseCaptain() : this(rogamelibsPINVOKE.new_RONetEventHymnTrialPraiseCaptain(), true) {
  }

  public ulong uuid_ {
    set {
      rogamelibsPINVOKE.RONetEventHymnTrialPraiseCaptain_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventHymnTrialPraiseCaptain_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public string name_ {
    set {
      rogamelibsPINVOKE.RONetEventHymnTrialPraiseCaptain_name__set(swigCPtr, value);
      // A pending native exception is rethrown right after the call, so a failed set surfaces here
      // instead of being lost.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.RONetEventHymnTrialPraiseCaptain_name__get(swigCPtr);
      // The check runs before returning, so a failed get throws rather than handing back the
      // returned string.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
}
