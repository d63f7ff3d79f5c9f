/*
 * Wraps a native event object as a pooled RONetEvent subclass with an enum field and a long field.
 * Pointers arrive through the constructors or GetFromPool: this class's pointer in swigCPtr, and
 * the upcast one for the base class. ReturnPool frees an owned native object and queues the
 * wrapper. ClearPool disposes queued wrappers. Property access always calls native code,
 * converting ChangeType to and from int at the boundary.
 */
namespace ROGameLibs {
	public class RONetEventHealthyTimeChange : RONetEvent {
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		public void ReturnPool()
		{
		    // A zero handle skips the release. Clearing the owned flag first makes any later
		    // Dispose a no-op for deletion.
		    if (swigCPtr.Handle != System.IntPtr.Zero)
		    {
		        if (swigCMemOwn)
		        {
		            swigCMemOwn = false;
		            rogamelibsPINVOKE.delete_RONetEventHealthyTimeChange(swigCPtr);
		        }
		        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
		    }
		    objPool.Enqueue(this);
		}

		public static RONetEventHealthyTimeChange GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
		{
		    // The queue hands back its oldest wrapper; only an empty queue builds a new one.
		    if (objPool.Count > 0)
		    {
		        RONetEventHealthyTimeChange content = objPool.Dequeue();
		        content.swigCPtr = new System.Runtime.InteropServices.HandleRef(content, swigCPtr.Handle);
		        content.SetBaseHandle(rogamelibsPINVOKE.RONetEventHealthyTimeChange_SWIGUpcast(swigCPtr.Handle));
		        content.swigCMemOwn = cMemoryOwn;
		        return content;
		    }
		    else
		        return new RONetEventHealthyTimeChange(swigCPtr.Handle, cMemoryOwn);
		}

		public static void ClearPool()
		{
		    while (objPool.Count > 0)
		    {
		        // Each pooled wrapper is disposed and dropped until none remain.
		        objPool.Dequeue().Dispose();
		    }
		}

		private static readonly System.Collections.Generic.Queue<RONetEventHealthyTimeChange> objPool = new System.Collections.Generic.Queue<RONetEventHealthyTimeChange>();


		public RONetEventHealthyTimeChange(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventHealthyTimeChange_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			
		}

  public System.Runtime. InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      System.IntPtr p = getCPtr(this).Handle;
      // T must provide a public (IntPtr, bool) constructor. The created wrapper points at this
      // same native object.
      T ret = (T)System.Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return ret;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventHealthyTimeChange obj) {
    // A null argument maps to a zero pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventHealthyTimeChange() {
    Dispose();
  }

  public override void Dispose() {
    // Taking the lock keeps concurrent Dispose callers from both deleting.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventHealthyTimeChange(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventHealthyTimeChange() : this(rogamelibsPINVOKE.new_RONetEventHealthyTimeChange(), true) {
  }

  public RONetEventHealthyTimeChange.ChangeType type {
    set {
      rogamelibsPINVOKE.RONetEventHealthyTimeChange_type_set(swigCPtr, (int)value);
    } 
    get {
      // The int from native code is cast without validation, so a value such as 2 yields an
      // unnamed ChangeType rather than an exception.
      RONetEventHealthyTimeChange.ChangeType ret = (RONetEventHealthyTimeChange.ChangeType)rogamelibsPINVOKE.RONetEventHealthyTimeChange_type_get(swigCPtr);
      return ret;
    } 
  }

  public long extra_fight_time {
    set {
      rogamelibsPINVOKE.RONetEventHealthyTimeChange_extra_fight_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.RONetEventHealthyTimeChange_extra_fight_time_get(swigCPtr);
      return ret;
    } 
  }

  public enum ChangeType {
    kTypeFightTimeRefresh = 0,
    ktypeBlessingTimeOver = 1,
  }

}
}
