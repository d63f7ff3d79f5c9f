/*
 * Exposes a native vector whose elements are handled in managed code as
 * SWIGTYPE_p_TableLib__SequenceT_float_t wrappers built from raw pointers. Every operation
 * forwards swigCPtr to a rogamelibsPINVOKE entry point, and calls that can fail natively then
 * rethrow any pending SWIGPendingException. The wrapper deletes the native vector with
 * delete_FloatSequenceVector only while swigCMemOwn is set, from Dispose, the finalizer or
 * ReturnPool. A static queue recycles wrappers between ReturnPool and GetFromPool. Reads through
 * the indexer or enumerator yield element wrappers created with ownership false, while CopyTo
 * creates them with ownership true.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of SWIGTYPE_p_TableLib__SequenceT_float_t; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class FloatSequenceVector : IDisposable, System.Collections.IEnumerable, IEnumerable<SWIGTYPE_p_TableLib__SequenceT_float_t> {
  /// <summary>
  /// Outer vector pointer, wrapped with this object as holder so the wrapper stays reachable during
  /// each native call. It is replaced by rogamelibsPINVOKE.NULL_HANDLEREF once released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper is responsible for calling delete_FloatSequenceVector. It is cleared
  /// before each delete, so the delete happens at most once per ownership.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Frees the owned vector, drops the pointer and queues this wrapper. A queued wrapper holds
  /// rogamelibsPINVOKE.NULL_HANDLEREF until GetFromPool gives it a new pointer.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_FloatSequenceVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Shared by all FloatSequenceVector instances. Each ReturnPool adds one entry, and each
  /// GetFromPool on a non-empty queue removes one.
  /// </summary>
  private static readonly Queue<FloatSequenceVector> objPool = new Queue<FloatSequenceVector>();
  /// <summary>
  /// Only swigCPtr.Handle is used, rewrapped with the pooled or new object as holder. For example,
  /// with two queued wrappers, two calls reuse them and a third constructs a new one.
  /// </summary>
  public static FloatSequenceVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      FloatSequenceVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new FloatSequenceVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposing the queued wrappers suppresses their finalizers; their native vectors were already
  /// released when they were returned.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// Makes no native call; the pointer and ownership flag are stored as given.
  /// </summary>
  public FloatSequenceVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Returns the stored HandleRef, or a zero handle for a null argument, so methods taking another
  /// FloatSequenceVector accept null.
  /// </summary>
  internal static HandleRef getCPtr(FloatSequenceVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees an owned vector when the wrapper was never disposed; Dispose suppresses this.
  /// </summary>
  ~FloatSequenceVector() {
    Dispose();
  }

  /// <summary>
  /// Locks the wrapper so concurrent Dispose calls cannot both see the ownership flag set. The flag
  /// is cleared before the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_FloatSequenceVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned vector and appends the items one by one through Add. Each item must
  /// cast to SWIGTYPE_p_TableLib__SequenceT_float_t, or InvalidCastException is thrown with the
  /// earlier items already added.
  /// </summary>
  public FloatSequenceVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SWIGTYPE_p_TableLib__SequenceT_float_t element in c) {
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
  /// The getter wraps the element pointer without ownership, producing a new wrapper per read. The
  /// setter passes the value's handle from its getCPtr to native setitem.
  /// </summary>
  public SWIGTYPE_p_TableLib__SequenceT_float_t this[int index]  {
    get {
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
    set {
      // Because the int is compared to the uint as long, a negative value throws as well. For
      // example, Count 3 rejects Capacity 2 and accepts 10, which calls reserve(10).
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

  /// <summary>
  /// Both short overloads copy all elements starting at index 0 into the array.
  /// </summary>
  public void CopyTo(SWIGTYPE_p_TableLib__SequenceT_float_t[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(SWIGTYPE_p_TableLib__SequenceT_float_t[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks come before the loop, so a rejected call writes nothing. For example, with Count 5,
  /// index 4 and count 2 gives 6 &gt; 5 and throws ArgumentException.
  /// </summary>
  public void CopyTo(int index, SWIGTYPE_p_TableLib__SequenceT_float_t[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each slot receives a wrapper from getitemcopy, created with ownership true.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<SWIGTYPE_p_TableLib__SequenceT_float_t> IEnumerable<SWIGTYPE_p_TableLib__SequenceT_float_t>.GetEnumerator() {
    return new FloatSequenceVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new FloatSequenceVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this typed overload, while the two explicit ones above give interface callers
  /// the same enumerator.
  /// </summary>
  public FloatSequenceVectorEnumerator GetEnumerator() {
    return new FloatSequenceVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class FloatSequenceVectorEnumerator : System.Collections.IEnumerator, IEnumerator<SWIGTYPE_p_TableLib__SequenceT_float_t> {
    private FloatSequenceVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// The element wrapper fetched by the last successful MoveNext; null before the first step and
    /// after a failed one.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count when the enumerator was built; any difference from the live Count stops iteration.
    /// </summary>
    private int currentSize;

    public FloatSequenceVectorEnumerator(FloatSequenceVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// The order of checks matters. An enumerator that ran off the end keeps currentIndex on the
    /// last element, so it falls to the null check and reports "Collection modified.". For example,
    /// with 2 elements, the third MoveNext leaves the index at 1 and Current then throws that
    /// message.
    /// </summary>
    public SWIGTYPE_p_TableLib__SequenceT_float_t Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (SWIGTYPE_p_TableLib__SequenceT_float_t)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Steps only while the next index exists and the live Count matches the snapshot. Reading goes
    /// through the indexer, so each step builds a new wrapper with ownership false.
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
    /// Rewinds first, then throws if the size changed, so the enumerator is rewound either way.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears the position only; neither the collection nor the current element wrapper is
    /// disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// No pending-exception check follows Clear, size, capacity or reserve.
  /// </summary>
  public void Clear() {
    rogamelibsPINVOKE.FloatSequenceVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Passes the element's handle from its getCPtr and rethrows any native error reported for it.
  /// </summary>
  public void Add(SWIGTYPE_p_TableLib__SequenceT_float_t x) {
    rogamelibsPINVOKE.FloatSequenceVector_Add(swigCPtr, SWIGTYPE_p_TableLib__SequenceT_float_t.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.FloatSequenceVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.FloatSequenceVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.FloatSequenceVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Allocates an empty native vector owned by the wrapper; the ICollection constructor builds on
  /// it.
  /// </summary>
  public FloatSequenceVector() : this(rogamelibsPINVOKE.new_FloatSequenceVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned vector natively from other's handle; a null other is passed as a zero
  /// handle.
  /// </summary>
  public FloatSequenceVector(FloatSequenceVector other) : this(rogamelibsPINVOKE.new_FloatSequenceVector__SWIG_1(FloatSequenceVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public FloatSequenceVector(int capacity) : this(rogamelibsPINVOKE.new_FloatSequenceVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Created with ownership true, unlike getitem.
  /// </summary>
  private SWIGTYPE_p_TableLib__SequenceT_float_t getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.FloatSequenceVector_getitemcopy(swigCPtr, index);
    SWIGTYPE_p_TableLib__SequenceT_float_t ret = new SWIGTYPE_p_TableLib__SequenceT_float_t(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Created with ownership false, unlike getitemcopy; the indexer and enumerator use this path.
  /// </summary>
  private SWIGTYPE_p_TableLib__SequenceT_float_t getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.FloatSequenceVector_getitem(swigCPtr, index);
    SWIGTYPE_p_TableLib__SequenceT_float_t ret = new SWIGTYPE_p_TableLib__SequenceT_float_t(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SWIGTYPE_p_TableLib__SequenceT_float_t val) {
    rogamelibsPINVOKE.FloatSequenceVector_setitem(swigCPtr, index, SWIGTYPE_p_TableLib__SequenceT_float_t.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(FloatSequenceVector values) {
    rogamelibsPINVOKE.FloatSequenceVector_AddRange(swigCPtr, FloatSequenceVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero pointer, and otherwise a FloatSequenceVector that owns the new native
  /// vector.
  /// </summary>
  public FloatSequenceVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.FloatSequenceVector_GetRange(swigCPtr, index, count);
    FloatSequenceVector ret = (cPtr == IntPtr.Zero) ? null : new FloatSequenceVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SWIGTYPE_p_TableLib__SequenceT_float_t x) {
    rogamelibsPINVOKE.FloatSequenceVector_Insert(swigCPtr, index, SWIGTYPE_p_TableLib__SequenceT_float_t.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, FloatSequenceVector values) {
    rogamelibsPINVOKE.FloatSequenceVector_InsertRange(swigCPtr, index, FloatSequenceVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.FloatSequenceVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.FloatSequenceVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same null and ownership rule as GetRange for the vector it returns.
  /// </summary>
  public static FloatSequenceVector Repeat(SWIGTYPE_p_TableLib__SequenceT_float_t value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.FloatSequenceVector_Repeat(SWIGTYPE_p_TableLib__SequenceT_float_t.getCPtr(value), count);
    FloatSequenceVector ret = (cPtr == IntPtr.Zero) ? null : new FloatSequenceVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the ranged overload checks for a pending native exception afterwards.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.FloatSequenceVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.FloatSequenceVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes values as a handle, so a null values reaches native code as a zero handle, and any
  /// error comes back as a pending exception.
  /// </summary>
  public void SetRange(int index, FloatSequenceVector values) {
    rogamelibsPINVOKE.FloatSequenceVector_SetRange(swigCPtr, index, FloatSequenceVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
