/*
 * Presents a native std::vector of SWIGTYPE_p_TableLib__SequenceT_bool_t as a managed list. Its
 * members pass the stored pointer to native size, capacity, element and range functions, and most
 * of them then rethrow any error the native layer left pending. The indexer hands out wrappers
 * that do not own their element, and CopyTo produces wrappers that do. Enumeration runs by index
 * against a count snapshot. A static pool lets released wrappers be rebound to new pointers, and
 * only an owning wrapper deletes the vector.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of SWIGTYPE_p_TableLib__SequenceT_bool_t; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class BoolSequenceVector : IDisposable, System.Collections.IEnumerable, IEnumerable<SWIGTYPE_p_TableLib__SequenceT_bool_t> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes the native vector only when owned, drops the handle, then queues the wrapper for
  /// GetFromPool.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_BoolSequenceVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<BoolSequenceVector> objPool = new Queue<BoolSequenceVector>();
  /// <summary>
  /// Reuse sets only pointer and flag; the recycled wrapper keeps nothing of its earlier vector.
  /// </summary>
  public static BoolSequenceVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      BoolSequenceVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new BoolSequenceVector(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public BoolSequenceVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  internal static HandleRef getCPtr(BoolSequenceVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BoolSequenceVector() {
    Dispose();
  }

  /// <summary>
  /// Can run from user code and from the finalizer; the flag is cleared before the delete so only
  /// the first pass frees the vector.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BoolSequenceVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Elements are cast one by one while being added, so a wrong-typed item throws
  /// InvalidCastException after the earlier items are already in the vector.
  /// </summary>
  public BoolSequenceVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SWIGTYPE_p_TableLib__SequenceT_bool_t element in c) {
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
  /// The getter wraps the element without ownership; the setter writes through setitem, and any
  /// native index error is rethrown.
  /// </summary>
  public SWIGTYPE_p_TableLib__SequenceT_bool_t this[int index]  {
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
    // The value is compared with the unsigned size as long, so negatives always throw; with 4
    // elements, 2 throws and 10 reserves room for 10.
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The unsigned native size is cast to int.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(SWIGTYPE_p_TableLib__SequenceT_bool_t[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(SWIGTYPE_p_TableLib__SequenceT_bool_t[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Ranges are checked before copying: Count 6, index 2 and count 4 pass, but index 3 and count 4
  /// give 7 &gt; 6 and throw. Each slot gets an owning copy from getitemcopy.
  /// </summary>
  public void CopyTo(int index, SWIGTYPE_p_TableLib__SequenceT_bool_t[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<SWIGTYPE_p_TableLib__SequenceT_bool_t> IEnumerable<SWIGTYPE_p_TableLib__SequenceT_bool_t>.GetEnumerator() {
    return new BoolSequenceVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new BoolSequenceVectorEnumerator(this);
  }

  public BoolSequenceVectorEnumerator GetEnumerator() {
    return new BoolSequenceVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class BoolSequenceVectorEnumerator : System.Collections.IEnumerator, IEnumerator<SWIGTYPE_p_TableLib__SequenceT_bool_t> {
    private BoolSequenceVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Snapshot of the count at creation, used to notice added or removed elements; replacing an
    /// element without changing the count is not noticed.
    /// </summary>
    private int currentSize;

    public BoolSequenceVectorEnumerator(BoolSequenceVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Throws before the first MoveNext, past the snapshot's end, or when MoveNext has cleared the
    /// object after returning false.
    /// </summary>
    public SWIGTYPE_p_TableLib__SequenceT_bool_t Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (SWIGTYPE_p_TableLib__SequenceT_bool_t)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Moves on only while the next index is below the live count and the count equals the
    /// snapshot; otherwise it clears the current object and returns false. With a snapshot of 2 and
    /// one RemoveAt since, Count 1 differs from 2, so it returns false.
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
    /// The cursor is rewound before the check, so it is rewound even when the changed count makes
    /// it throw.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears only the cursor; the vector is left as it is.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.BoolSequenceVector_Clear(swigCPtr);
  }

  /// <summary>
  /// A null element reaches the native side as a zero pointer.
  /// </summary>
  public void Add(SWIGTYPE_p_TableLib__SequenceT_bool_t x) {
    rogamelibsPINVOKE.BoolSequenceVector_Add(swigCPtr, SWIGTYPE_p_TableLib__SequenceT_bool_t.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.BoolSequenceVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.BoolSequenceVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.BoolSequenceVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Starts an empty native vector owned by this wrapper.
  /// </summary>
  public BoolSequenceVector() : this(rogamelibsPINVOKE.new_BoolSequenceVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native vector of other into a new one owned here.
  /// </summary>
  public BoolSequenceVector(BoolSequenceVector other) : this(rogamelibsPINVOKE.new_BoolSequenceVector__SWIG_1(BoolSequenceVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public BoolSequenceVector(int capacity) : this(rogamelibsPINVOKE.new_BoolSequenceVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned wrapper around a copy; disposing it does not touch the vector's own element.
  /// </summary>
  private SWIGTYPE_p_TableLib__SequenceT_bool_t getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.BoolSequenceVector_getitemcopy(swigCPtr, index);
    SWIGTYPE_p_TableLib__SequenceT_bool_t ret = new SWIGTYPE_p_TableLib__SequenceT_bool_t(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, so disposing it never frees memory that belongs to the vector.
  /// </summary>
  private SWIGTYPE_p_TableLib__SequenceT_bool_t getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.BoolSequenceVector_getitem(swigCPtr, index);
    SWIGTYPE_p_TableLib__SequenceT_bool_t ret = new SWIGTYPE_p_TableLib__SequenceT_bool_t(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SWIGTYPE_p_TableLib__SequenceT_bool_t val) {
    rogamelibsPINVOKE.BoolSequenceVector_setitem(swigCPtr, index, SWIGTYPE_p_TableLib__SequenceT_bool_t.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(BoolSequenceVector values) {
    rogamelibsPINVOKE.BoolSequenceVector_AddRange(swigCPtr, BoolSequenceVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned range as a new owned vector, or returns null for a zero pointer.
  /// </summary>
  public BoolSequenceVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.BoolSequenceVector_GetRange(swigCPtr, index, count);
    BoolSequenceVector ret = (cPtr == IntPtr.Zero) ? null : new BoolSequenceVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SWIGTYPE_p_TableLib__SequenceT_bool_t x) {
    rogamelibsPINVOKE.BoolSequenceVector_Insert(swigCPtr, index, SWIGTYPE_p_TableLib__SequenceT_bool_t.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, BoolSequenceVector values) {
    rogamelibsPINVOKE.BoolSequenceVector_InsertRange(swigCPtr, index, BoolSequenceVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.BoolSequenceVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.BoolSequenceVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller's new wrapper owns the repeated vector; a zero pointer gives null.
  /// </summary>
  public static BoolSequenceVector Repeat(SWIGTYPE_p_TableLib__SequenceT_bool_t value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.BoolSequenceVector_Repeat(SWIGTYPE_p_TableLib__SequenceT_bool_t.getCPtr(value), count);
    BoolSequenceVector ret = (cPtr == IntPtr.Zero) ? null : new BoolSequenceVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    rogamelibsPINVOKE.BoolSequenceVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.BoolSequenceVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, BoolSequenceVector values) {
    rogamelibsPINVOKE.BoolSequenceVector_SetRange(swigCPtr, index, BoolSequenceVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
