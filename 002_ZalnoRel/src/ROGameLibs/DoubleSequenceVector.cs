/*
 * Presents a native vector of SWIGTYPE_p_TableLib__SequenceT_double_t elements as an enumerable
 * collection, forwarding each operation to rogamelibsPINVOKE with the held handle. An ownership
 * flag decides whether Dispose, the finalizer or ReturnPool delete the native vector, and a static
 * queue keeps released wrappers for GetFromPool to rebind. Element reads build a fresh
 * SWIGTYPE_p_TableLib__SequenceT_double_t around the returned pointer, passing false for indexer
 * reads and true for CopyTo copies. Native failures from Add, the indexer, the constructors that
 * take arguments and the range methods are rethrown after the call.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of SWIGTYPE_p_TableLib__SequenceT_double_t; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class DoubleSequenceVector : IDisposable, System.Collections.IEnumerable, IEnumerable<SWIGTYPE_p_TableLib__SequenceT_double_t> {
  /// <summary>
  /// The HandleRef pairs the native pointer with this wrapper, so the wrapper is not collected
  /// during a native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Unlike Dispose, runs without the lock and leaves the finalizer registered; the static queue
  /// keeps the object reachable until it is reused.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_DoubleSequenceVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<DoubleSequenceVector> objPool = new Queue<DoubleSequenceVector>();
  /// <summary>
  /// Reuse path: the oldest released wrapper gets the new pointer and ownership flag, and only the
  /// Handle of the passed HandleRef is kept.
  /// </summary>
  public static DoubleSequenceVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      DoubleSequenceVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new DoubleSequenceVector(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    // Each drained wrapper is disposed, which suppresses its finalizer and deletes only memory it
    // still owns.
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// Adopts a pointer made elsewhere; cMemoryOwn says whether this wrapper deletes it.
  /// </summary>
  public DoubleSequenceVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Null gives a zero handle, which lets other wrappers pass an absent DoubleSequenceVector to
  /// native calls.
  /// </summary>
  internal static HandleRef getCPtr(DoubleSequenceVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DoubleSequenceVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Calls are serialised by the lock; the second of two calls finds ownership already cleared
    // and deletes nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DoubleSequenceVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new owned vector, then adds each element of c in order; an element of another type
  /// throws InvalidCastException.
  /// </summary>
  public DoubleSequenceVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SWIGTYPE_p_TableLib__SequenceT_double_t element in c) {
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

  public SWIGTYPE_p_TableLib__SequenceT_double_t this[int index]  {
    get {
      // Every read wraps the returned pointer in a new object built with false, so no two reads
      // share a wrapper.
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    // A value below the count throws; because int and uint are compared as long, any negative
    // value throws too, e.g. -1 < 0.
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

  public void CopyTo(SWIGTYPE_p_TableLib__SequenceT_double_t[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(SWIGTYPE_p_TableLib__SequenceT_double_t[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Bounds are checked before any native read. Example: index 0, count 4 and arrayIndex 3 with a
  /// 6-slot array give 3+4 = 7 &gt; 6, so ArgumentException is thrown.
  /// </summary>
  public void CopyTo(int index, SWIGTYPE_p_TableLib__SequenceT_double_t[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<SWIGTYPE_p_TableLib__SequenceT_double_t> IEnumerable<SWIGTYPE_p_TableLib__SequenceT_double_t>.GetEnumerator() {
    return new DoubleSequenceVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new DoubleSequenceVectorEnumerator(this);
  }

  public DoubleSequenceVectorEnumerator GetEnumerator() {
    return new DoubleSequenceVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class DoubleSequenceVectorEnumerator : System.Collections.IEnumerator, IEnumerator<SWIGTYPE_p_TableLib__SequenceT_double_t> {
    private DoubleSequenceVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the element wrapper from the last successful step; it is null after a failed step or
    /// after Reset.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Only the count is captured, so replacing an element through the indexer during a walk is not
    /// detected.
    /// </summary>
    private int currentSize;

    public DoubleSequenceVectorEnumerator(DoubleSequenceVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// With two elements, the index stays at 1 after the walk ends, and 1 is not above 1, so the
    /// null currentObject check is the one that throws.
    /// </summary>
    public SWIGTYPE_p_TableLib__SequenceT_double_t Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (SWIGTYPE_p_TableLib__SequenceT_double_t)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Both conditions must hold: another element exists and the live count still equals the
      // snapshot; a failed step leaves currentIndex unchanged.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is already reset when this throws, so the enumerator cannot continue from a
      // stale index.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears only the position and the current element; it releases nothing native.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.DoubleSequenceVector_Clear(swigCPtr);
  }

  /// <summary>
  /// The element is passed by handle, so a null x reaches the native side as a zero pointer.
  /// </summary>
  public void Add(SWIGTYPE_p_TableLib__SequenceT_double_t x) {
    rogamelibsPINVOKE.DoubleSequenceVector_Add(swigCPtr, SWIGTYPE_p_TableLib__SequenceT_double_t.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.DoubleSequenceVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.DoubleSequenceVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.DoubleSequenceVector_reserve(swigCPtr, n);
  }

  public DoubleSequenceVector() : this(rogamelibsPINVOKE.new_DoubleSequenceVector__SWIG_0(), true) {
  }

  public DoubleSequenceVector(DoubleSequenceVector other) : this(rogamelibsPINVOKE.new_DoubleSequenceVector__SWIG_1(DoubleSequenceVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public DoubleSequenceVector(int capacity) : this(rogamelibsPINVOKE.new_DoubleSequenceVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Called only by CopyTo; it passes true, the same flag that marks owned memory for the vector
  /// wrappers here.
  /// </summary>
  private SWIGTYPE_p_TableLib__SequenceT_double_t getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.DoubleSequenceVector_getitemcopy(swigCPtr, index);
    SWIGTYPE_p_TableLib__SequenceT_double_t ret = new SWIGTYPE_p_TableLib__SequenceT_double_t(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private SWIGTYPE_p_TableLib__SequenceT_double_t getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.DoubleSequenceVector_getitem(swigCPtr, index);
    SWIGTYPE_p_TableLib__SequenceT_double_t ret = new SWIGTYPE_p_TableLib__SequenceT_double_t(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null val sends a zero pointer; a native failure is rethrown before the method returns.
  /// </summary>
  private void setitem(int index, SWIGTYPE_p_TableLib__SequenceT_double_t val) {
    rogamelibsPINVOKE.DoubleSequenceVector_setitem(swigCPtr, index, SWIGTYPE_p_TableLib__SequenceT_double_t.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DoubleSequenceVector values) {
    rogamelibsPINVOKE.DoubleSequenceVector_AddRange(swigCPtr, DoubleSequenceVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public DoubleSequenceVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.DoubleSequenceVector_GetRange(swigCPtr, index, count);
    // The result is null only when the native side returns a zero pointer; otherwise it owns its
    // own vector.
    DoubleSequenceVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleSequenceVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SWIGTYPE_p_TableLib__SequenceT_double_t x) {
    rogamelibsPINVOKE.DoubleSequenceVector_Insert(swigCPtr, index, SWIGTYPE_p_TableLib__SequenceT_double_t.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DoubleSequenceVector values) {
    rogamelibsPINVOKE.DoubleSequenceVector_InsertRange(swigCPtr, index, DoubleSequenceVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.DoubleSequenceVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.DoubleSequenceVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same result rules as GetRange, with value passed by handle.
  /// </summary>
  public static DoubleSequenceVector Repeat(SWIGTYPE_p_TableLib__SequenceT_double_t value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.DoubleSequenceVector_Repeat(SWIGTYPE_p_TableLib__SequenceT_double_t.getCPtr(value), count);
    DoubleSequenceVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleSequenceVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    rogamelibsPINVOKE.DoubleSequenceVector_Reverse__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Index or count values that the native side rejects come back as the rethrown pending
  /// exception.
  /// </summary>
  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.DoubleSequenceVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed by handle, so a null values reaches the native side as a zero pointer.
  /// </summary>
  public void SetRange(int index, DoubleSequenceVector values) {
    rogamelibsPINVOKE.DoubleSequenceVector_SetRange(swigCPtr, index, DoubleSequenceVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
