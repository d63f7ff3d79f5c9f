/*
 * Gives managed code a list of long values whose storage lives in native memory. Every read, write
 * and resize is a rogamelibsPINVOKE call on the handle in swigCPtr, and most calls rethrow, right
 * after returning, any error the native side recorded. swigCMemOwn decides whether Dispose, the
 * finalizer or ReturnPool deletes the native vector; each of them clears the handle, so a second
 * release does nothing. A static queue lets released wrappers be reused through ReturnPool and
 * GetFromPool. A nested enumerator walks the list by index and stops as soon as the element count
 * differs from the count it started with.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of long; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class LongVector : IDisposable, System.Collections.IEnumerable, IList<long> {
  /// <summary>
  /// Native handle for this wrapper; it becomes the null handle once released, and every release
  /// path tests for that first.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; it is cleared before the delete call, so
  /// one handle is deleted at most once by this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Frees the native vector when owned and clears the handle, as Dispose does, then queues this
  /// wrapper so that GetFromPool can hand it out again instead of allocating a new one.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_LongVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static queue shared by every LongVector; it holds released wrappers until GetFromPool takes
  /// them or ClearPool disposes them.
  /// </summary>
  private static readonly Queue<LongVector> objPool = new Queue<LongVector>();
  /// <summary>
  /// Rebinds a pooled wrapper to the given pointer and ownership flag, or constructs one when the
  /// queue is empty; only the Handle of the passed HandleRef is kept, rewrapped with the returned
  /// object as its owner.
  /// </summary>
  public static LongVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      LongVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new LongVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Wrappers queued by ReturnPool already hold a null handle, so for them Dispose only suppresses
  /// finalization, and this call mainly empties the queue.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn true hands its deletion to this wrapper, and
  /// false leaves it to whoever created it.
  /// </summary>
  public LongVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of a
  /// NullReferenceException being raised here.
  /// </summary>
  internal static HandleRef getCPtr(LongVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes an owned native vector when the object is collected without having been disposed.
  /// </summary>
  ~LongVector() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two threads from deleting the same vector, and the zero-handle check makes
  /// every call after the first do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_LongVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chains to the default constructor for an empty owned vector, then appends items in order;
  /// foreach casts each item to long, so a non-long item throws InvalidCastException partway
  /// through.
  /// </summary>
  public LongVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (long element in c) {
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

  public long this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Setting rejects values below Count and otherwise passes the value to reserve: with Count 5, 3
  /// throws and 10 is reserved. The int and uint are compared as long, so -1 also throws, even on
  /// an empty list.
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

  /// <summary>
  /// Copies every element to the start of array, which must have at least Count slots.
  /// </summary>
  public void CopyTo(long[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(long[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before anything is written: with Count 4, index 2 and count 3 give 5 &gt; 4 and
  /// throw. Each value is then read through getitemcopy at index+i and stored at arrayIndex+i.
  /// </summary>
  public void CopyTo(int index, long[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<long> IEnumerable<long>.GetEnumerator() {
    return new LongVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new LongVectorEnumerator(this);
  }

  /// <summary>
  /// foreach on a LongVector binds to this public overload; the two interface versions return the
  /// same enumerator type.
  /// </summary>
  public LongVectorEnumerator GetEnumerator() {
    return new LongVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class LongVectorEnumerator : System.Collections.IEnumerator, IEnumerator<long> {
    private LongVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Boxed value read at currentIndex; null before the first MoveNext and after any MoveNext that
    /// returned false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count taken at construction; MoveNext and Reset compare the live Count against it.
    /// </summary>
    private int currentSize;

    public LongVectorEnumerator(LongVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Throws while currentIndex is -1 or while currentObject is null after a failed MoveNext;
    /// otherwise it unboxes the value MoveNext cached.
    /// </summary>
    public long Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (long)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Moves only while the next index is below the live Count and that Count still equals the
    /// snapshot. With snapshot 3, one Add makes Count 4, so the next call returns false even though
    /// items remain. The value is read at the moment of the move, so later writes to that slot are
    /// not seen by Current.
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
    /// Rewinds before checking, so the enumerator is rewound even when this throws; the snapshot is
    /// never refreshed, so after a size change every later MoveNext returns false.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds this enumerator; the vector is left as it is.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.LongVector_Clear(swigCPtr);
  }

  public void Add(long x) {
    rogamelibsPINVOKE.LongVector_Add(swigCPtr, x);
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.LongVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.LongVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.LongVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper; the ICollection constructor builds on
  /// it.
  /// </summary>
  public LongVector() : this(rogamelibsPINVOKE.new_LongVector__SWIG_0(), true) {
  }

  /// <summary>
  /// The native side makes a new vector from other's handle, so a null other passes a zero pointer;
  /// an error recorded during that call is rethrown from this constructor's body.
  /// </summary>
  public LongVector(LongVector other) : this(rogamelibsPINVOKE.new_LongVector__SWIG_1(LongVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public LongVector(int capacity) : this(rogamelibsPINVOKE.new_LongVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used only by CopyTo; the indexer reads through getitem instead.
  /// </summary>
  private long getitemcopy(int index) {
    long ret = rogamelibsPINVOKE.LongVector_getitemcopy(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private long getitem(int index) {
    long ret = rogamelibsPINVOKE.LongVector_getitem(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, long val) {
    rogamelibsPINVOKE.LongVector_setitem(swigCPtr, index, val);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(LongVector values) {
    rogamelibsPINVOKE.LongVector_AddRange(swigCPtr, LongVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native vector and is null when the native call returns a zero pointer.
  /// </summary>
  public LongVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.LongVector_GetRange(swigCPtr, index, count);
    LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, long x) {
    rogamelibsPINVOKE.LongVector_Insert(swigCPtr, index, x);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, LongVector values) {
    rogamelibsPINVOKE.LongVector_InsertRange(swigCPtr, index, LongVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.LongVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.LongVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: wraps the native result with ownership, or returns null when the native call gives a
  /// zero pointer.
  /// </summary>
  public static LongVector Repeat(long value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.LongVector_Repeat(value, count);
    LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    rogamelibsPINVOKE.LongVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.LongVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, LongVector values) {
    rogamelibsPINVOKE.LongVector_SetRange(swigCPtr, index, LongVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove run entirely on the native side and return its
  /// answer unchanged.
  /// </summary>
  public bool Contains(long value) {
    bool ret = rogamelibsPINVOKE.LongVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(long value) {
    int ret = rogamelibsPINVOKE.LongVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(long value) {
    int ret = rogamelibsPINVOKE.LongVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(long value) {
    bool ret = rogamelibsPINVOKE.LongVector_Remove(swigCPtr, value);
    return ret;
  }

}

}
