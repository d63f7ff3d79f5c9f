/*
 * Wraps a native sequence of booleans behind a disposable handle, with a static queue so released
 * wrappers can be reused. The constructors and GetFromPool set the handle and an ownership flag.
 * ReturnPool and Dispose delete the native object only when that flag is set, then zero the
 * handle. Item reads and the size query go through native calls on the current handle.
 */
namespace ROGameLibs
{
	 public class BoolSequence : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  	// Object pool.
	public void ReturnPool()
 {
		if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_BoolSequence(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }

		BoolSequence.objPool.Enqueue(this);
	}

	public static BoolSequence GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
 {
		// The oldest queued wrapper is reused first; when the queue is empty, a new wrapper is
		// built instead.
		if(BoolSequence.objPool.Count > 0)
		{
			BoolSequence tmp = BoolSequence.objPool.Dequeue();
			// A reused wrapper's handle is rewrapped around this instance, as on the constructor
			// path.
			tmp.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(tmp, swigCPtr.Handle);
			tmp.swigCMemOwn = cMemoryOwn;

			return tmp;
		}

		return new BoolSequence(swigCPtr.Handle, cMemoryOwn);
	}

	public static void ClearPool()
 {
		// Disposing each dequeued wrapper also suppresses its finalizer.
		while(BoolSequence.objPool.Count > 0)
			BoolSequence.objPool.Dequeue().Dispose();
	}

  public BoolSequence(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

	public global::System.Runtime.InteropServices.HandleRef getPtr()
	{
		return getCPtr(this);
	}

	public T ConvertTo<T>(bool cMemoryOwn)
	 {
        global::System.IntPtr cPtr = getCPtr(this).Handle;

        // T needs a constructor taking an IntPtr and a bool, or CreateInstance throws; the new
        // object shares this wrapper's native pointer.
        T obj = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });

        return obj;
    }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BoolSequence obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BoolSequence() {
    Dispose();
  }

  virtual public void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BoolSequence(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // After cleanup, suppressing finalization keeps the finalizer from running Dispose again.
      global::System.GC.SuppressFinalize(this);
    }
  }

	// Object pool.
	private static readonly System.Collections.Generic.Queue<BoolSequence> objPool = new System.Collections.Generic.Queue<BoolSequence>();

  public BoolSequence() : this(rogamelibsPINVOKE.new_BoolSequence__SWIG_0(), true) {
  }

  public BoolSequence(uint n) : this(rogamelibsPINVOKE.new_BoolSequence__SWIG_1(n), true) {
  }

  public BoolSequence(SWIGTYPE_p_TableLib__SequenceT_bool_t seq) : this(rogamelibsPINVOKE.new_BoolSequence__SWIG_2(SWIGTYPE_p_TableLib__SequenceT_bool_t.getCPtr(seq)), true) {
    // Errors raised on the native side during the copy surface here as managed exceptions.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetItem(int i) {
    // The index is passed to the native side without a bounds check here.
    bool ret = rogamelibsPINVOKE.BoolSequence_GetItem(swigCPtr, i);
    return ret;
  }

  public uint Size() {
    uint ret = rogamelibsPINVOKE.BoolSequence_Size(swigCPtr);
    return ret;
  }

}
}
