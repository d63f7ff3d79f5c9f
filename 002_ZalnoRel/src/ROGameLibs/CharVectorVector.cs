/*
 * Presents a native vector of char vectors as an enumerable of CharVector wrappers, each operation
 * a rogamelibsPINVOKE call on the held handle. Release and reuse follow the ownership flag and the
 * static queue, as in CharVector. Element ownership differs: the indexer hands out CharVector
 * views that do not own their native element, while CopyTo hands out owning copies that each need
 * Dispose. Elements go to the native side by handle, so a null CharVector arrives there as a zero
 * pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of CharVector; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class CharVectorVector : IDisposable, System.Collections.IEnumerable, IEnumerable<CharVector> {
  /// <summary>
  /// Pointer to the outer native vector; the HandleRef names this wrapper so the wrapper stays
  /// alive during native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose, the finalizer or ReturnPool delete the outer vector or only detach
  /// from it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Does not take the lock that Dispose uses and leaves finalization enabled; the static queue
  /// then keeps the object alive until it is reused or cleared.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_CharVectorVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<CharVectorVector> objPool = new Queue<CharVectorVector>();
  /// <summary>
  /// With wrappers queued, the oldest is rebound to the given pointer and ownership flag; otherwise
  /// a new wrapper is made.
  /// </summary>
  public static CharVectorVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      CharVectorVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new CharVectorVector(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public CharVectorVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// A null argument gives a zero handle, which is how the methods here pass a missing vector to
  /// the native side.
  /// </summary>
  internal static HandleRef getCPtr(CharVectorVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CharVectorVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete so no later release repeats it.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_CharVectorVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds a new owned outer vector and appends each element of c through Add, in order; an
  /// element that is not a CharVector throws InvalidCastException.
  /// </summary>
  public CharVectorVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (CharVector element in c) {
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

  public CharVector this[int index]  {
    get {
      // Each read allocates a new CharVector flagged as not owning its native element, so
      // disposing it frees nothing.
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
    // Negative values throw as well, because the comparison with the unsigned size is done as
    // long, e.g. -3 < 0.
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

  public void CopyTo(CharVector[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(CharVector[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Same bounds rules as the other CopyTo overloads; e.g. arrayIndex 2 with count 4 needs an array
  /// of at least 6.
  /// </summary>
  public void CopyTo(int index, CharVector[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each slot gets an owning copy from getitemcopy, so every CharVector written deletes its
    // native copy when it is disposed or finalized.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<CharVector> IEnumerable<CharVector>.GetEnumerator() {
    return new CharVectorVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new CharVectorVectorEnumerator(this);
  }

  public CharVectorVectorEnumerator GetEnumerator() {
    return new CharVectorVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class CharVectorVectorEnumerator : System.Collections.IEnumerator, IEnumerator<CharVector> {
    private CharVectorVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public CharVectorVectorEnumerator(CharVectorVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Returns the view stored by the last successful MoveNext; it throws before the first MoveNext
    /// and after MoveNext has returned false.
    /// </summary>
    public CharVector Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (CharVector)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with a snapshot of 3, an Add between steps makes the live count 4, so moveOkay is
      // false even though index+1 is below 4.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The indexer is used here, so each step stores a new non-owning view rather than a copy.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Drops the current view without disposing it; the view owns nothing to release.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.CharVectorVector_Clear(swigCPtr);
  }

  /// <summary>
  /// A null x is sent as a zero pointer; any native failure is rethrown after the call.
  /// </summary>
  public void Add(CharVector x) {
    rogamelibsPINVOKE.CharVectorVector_Add(swigCPtr, CharVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.CharVectorVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.CharVectorVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.CharVectorVector_reserve(swigCPtr, n);
  }

  public CharVectorVector() : this(rogamelibsPINVOKE.new_CharVectorVector__SWIG_0(), true) {
  }

  public CharVectorVector(CharVectorVector other) : this(rogamelibsPINVOKE.new_CharVectorVector__SWIG_1(CharVectorVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public CharVectorVector(int capacity) : this(rogamelibsPINVOKE.new_CharVectorVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private CharVector getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.CharVectorVector_getitemcopy(swigCPtr, index);
    // Flagged as owning, so this copy is deleted when it is disposed or finalized.
    CharVector ret = new CharVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private CharVector getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.CharVectorVector_getitem(swigCPtr, index);
    CharVector ret = new CharVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes val's handle; a null val sends a zero pointer, and any native failure is rethrown.
  /// </summary>
  private void setitem(int index, CharVector val) {
    rogamelibsPINVOKE.CharVectorVector_setitem(swigCPtr, index, CharVector.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(CharVectorVector values) {
    rogamelibsPINVOKE.CharVectorVector_AddRange(swigCPtr, CharVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public CharVectorVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.CharVectorVector_GetRange(swigCPtr, index, count);
    // A zero pointer yields null; otherwise the returned wrapper owns the new vector.
    CharVectorVector ret = (cPtr == IntPtr.Zero) ? null : new CharVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, CharVector x) {
    rogamelibsPINVOKE.CharVectorVector_Insert(swigCPtr, index, CharVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, CharVectorVector values) {
    rogamelibsPINVOKE.CharVectorVector_InsertRange(swigCPtr, index, CharVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.CharVectorVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.CharVectorVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the CharVector by handle; the result follows GetRange's rules for null and ownership.
  /// </summary>
  public static CharVectorVector Repeat(CharVector value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.CharVectorVector_Repeat(CharVector.getCPtr(value), count);
    CharVectorVector ret = (cPtr == IntPtr.Zero) ? null : new CharVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    rogamelibsPINVOKE.CharVectorVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.CharVectorVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes values by handle, so a null values sends a zero pointer; any native failure is
  /// rethrown.
  /// </summary>
  public void SetRange(int index, CharVectorVector values) {
    rogamelibsPINVOKE.CharVectorVector_SetRange(swigCPtr, index, CharVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
