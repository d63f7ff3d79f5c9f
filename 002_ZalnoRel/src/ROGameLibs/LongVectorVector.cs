/*
 * Gives managed code a list of LongVector lists held in native memory, with the same handle,
 * ownership, pooling and error-rethrow rules as LongVector. Elements cross the boundary as
 * LongVector wrappers. The indexer, and the enumerator that goes through it, return wrappers that
 * do not own the inner native vector, while CopyTo fills the array with wrappers that own theirs.
 * Add, Insert, setitem and Repeat pass each element's handle through LongVector.getCPtr, so a null
 * element reaches the native side as a zero pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of LongVector; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class LongVectorVector : IDisposable, System.Collections.IEnumerable, IEnumerable<LongVector> {
  /// <summary>
  /// Handle of the outer native vector; it is set to the null handle once released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper deletes the outer native vector; it is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Releases the outer vector when owned, as Dispose does, then puts this wrapper in the shared
  /// queue for GetFromPool.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_LongVectorVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static queue shared by every LongVectorVector, separate from LongVector's own pool.
  /// </summary>
  private static readonly Queue<LongVectorVector> objPool = new Queue<LongVectorVector>();
  /// <summary>
  /// Reuses the oldest queued wrapper when there is one, giving it the passed handle and ownership
  /// flag; otherwise it constructs a new wrapper.
  /// </summary>
  public static LongVectorVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      LongVectorVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new LongVectorVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposing queued wrappers frees nothing for those whose handle ReturnPool already cleared; it
  /// empties the queue.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// cMemoryOwn decides whether this wrapper deletes cPtr on release.
  /// </summary>
  public LongVectorVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(LongVectorVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases an owned outer vector if the object is collected without a Dispose call.
  /// </summary>
  ~LongVectorVector() {
    Dispose();
  }

  /// <summary>
  /// Locked so the delete cannot run twice; once the handle is null, later calls only suppress
  /// finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_LongVectorVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned vector; foreach casts each item to LongVector, and Add appends it
  /// by handle, so a null item is sent as a zero pointer.
  /// </summary>
  public LongVectorVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (LongVector element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Each get builds a new wrapper with ownership false, so two reads of one index give different
  /// objects and disposing either one frees nothing; set passes value's handle to setitem.
  /// </summary>
  public LongVector this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Setting below Count throws: with 4 inner lists, 2 throws, 8 is reserved, and -1 throws because
  /// the comparison is done as long.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(LongVector[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(LongVector[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks every bound before writing; each slot then gets a wrapper from getitemcopy that owns
  /// its native vector, so disposing it, or letting the finalizer run, deletes that vector.
  /// </summary>
  public void CopyTo(int index, LongVector[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<LongVector> IEnumerable<LongVector>.GetEnumerator() {
    return new LongVectorVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new LongVectorVectorEnumerator(this);
  }

  /// <summary>
  /// foreach uses this overload; the interface versions return the same enumerator type.
  /// </summary>
  public LongVectorVectorEnumerator GetEnumerator() {
    return new LongVectorVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class LongVectorVectorEnumerator : System.Collections.IEnumerator, IEnumerator<LongVector> {
    private LongVectorVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Wrapper fetched by the last successful MoveNext, or null before the first move and after a
    /// failed one.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction, used to notice inserts or removals while walking.
    /// </summary>
    private int currentSize;

    public LongVectorVectorEnumerator(LongVectorVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Returns the very wrapper MoveNext fetched through the indexer, so it does not own the inner
    /// vector.
    /// </summary>
    public LongVector Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (LongVector)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Fails once the next index reaches Count or once Count differs from the snapshot; with
    /// snapshot 2 and one RemoveAt, Count 1 makes the next call return false.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The rewind happens before the size check; if the size changed it throws, and MoveNext keeps
    /// failing, since the snapshot stays as it was.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Resets the position only; the wrapper last returned by Current is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.LongVectorVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Sends x's handle to the native append and rethrows any error recorded there.
  /// </summary>
  public void Add(LongVector x) {
    rogamelibsPINVOKE.LongVectorVector_Add(swigCPtr, LongVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.LongVectorVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.LongVectorVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.LongVectorVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// New empty outer vector owned by this wrapper.
  /// </summary>
  public LongVectorVector() : this(rogamelibsPINVOKE.new_LongVectorVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned outer vector from other's handle; a null other passes a zero pointer.
  /// </summary>
  public LongVectorVector(LongVectorVector other) : this(rogamelibsPINVOKE.new_LongVectorVector__SWIG_1(LongVectorVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity goes straight to the native constructor; a recorded error is rethrown from the
  /// constructor body.
  /// </summary>
  public LongVectorVector(int capacity) : this(rogamelibsPINVOKE.new_LongVectorVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership true: disposing or finalizing the returned wrapper deletes the native LongVector it
  /// points to.
  /// </summary>
  private LongVector getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.LongVectorVector_getitemcopy(swigCPtr, index);
    LongVector ret = new LongVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership false: the returned wrapper's Dispose clears its own handle and deletes nothing.
  /// </summary>
  private LongVector getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.LongVectorVector_getitem(swigCPtr, index);
    LongVector ret = new LongVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes val's handle to the native store; a null val is sent as a zero pointer.
  /// </summary>
  private void setitem(int index, LongVector val) {
    rogamelibsPINVOKE.LongVectorVector_setitem(swigCPtr, index, LongVector.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(LongVectorVector values) {
    rogamelibsPINVOKE.LongVectorVector_AddRange(swigCPtr, LongVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned outer vector, or null when the native call gives a zero pointer.
  /// </summary>
  public LongVectorVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.LongVectorVector_GetRange(swigCPtr, index, count);
    LongVectorVector ret = (cPtr == IntPtr.Zero) ? null : new LongVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, LongVector x) {
    rogamelibsPINVOKE.LongVectorVector_Insert(swigCPtr, index, LongVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, LongVectorVector values) {
    rogamelibsPINVOKE.LongVectorVector_InsertRange(swigCPtr, index, LongVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.LongVectorVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.LongVectorVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: passes value's handle, and wraps the result with ownership unless the pointer is zero.
  /// </summary>
  public static LongVectorVector Repeat(LongVector value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.LongVectorVector_Repeat(LongVector.getCPtr(value), count);
    LongVectorVector ret = (cPtr == IntPtr.Zero) ? null : new LongVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    rogamelibsPINVOKE.LongVectorVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.LongVectorVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the handle of values, with index, to the native call; any error it records is rethrown
  /// here.
  /// </summary>
  public void SetRange(int index, LongVectorVector values) {
    rogamelibsPINVOKE.LongVectorVector_SetRange(swigCPtr, index, LongVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
