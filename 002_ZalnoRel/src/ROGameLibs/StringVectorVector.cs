/*
 * Exposes a native vector of string vectors as a list of StringVector wrappers. Reads through the
 * indexer or the enumerator return StringVector objects that wrap the pointer from the native
 * getter without owning it, while CopyTo fills the array with owned copies, so the two kinds
 * differ in what Dispose frees. Add, Insert and the indexer setter pass the inner vector's native
 * pointer, and most calls are followed by a rethrow of any exception left pending by the native
 * side. Wrappers of the outer vector can be recycled through a static queue that ReturnPool fills
 * and GetFromPool drains.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of StringVector; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class StringVectorVector : IDisposable, System.Collections.IEnumerable, IEnumerable<StringVector> {
  /// <summary>
  /// Native pointer held through a HandleRef, so this wrapper is not collected while a native call
  /// using it runs; it is set to the null handle once the vector is freed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper deletes the native vector when disposed or returned to the pool.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Releases owned native memory and resets the handle before queueing, so pooled wrappers never
  /// keep a vector alive.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_StringVectorVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<StringVectorVector> objPool = new Queue<StringVectorVector>();
  /// <summary>
  /// Only the handle value of the argument is used; the reused wrapper becomes the HandleRef
  /// wrapper and takes on the stated ownership.
  /// </summary>
  public static StringVectorVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      StringVectorVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new StringVectorVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Each queued wrapper has a null handle, so Dispose just suppresses its finalizer.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public StringVectorVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// A null StringVectorVector becomes a zero handle instead of a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(StringVectorVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringVectorVector() {
    Dispose();
  }

  /// <summary>
  /// The lock, the flag reset and the handle reset together ensure that one wrapper issues at most
  /// one native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_StringVectorVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Appends each item of c to a new empty owned vector in order; items that are not StringVector
  /// fail the foreach cast after earlier ones were added.
  /// </summary>
  public StringVectorVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (StringVector element in c) {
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
  /// The getter yields a non-owning StringVector, and the setter passes the value's native pointer
  /// to setitem.
  /// </summary>
  public StringVector this[int index]  {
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
    // A negative value always throws, because the int and uint comparison widens both to long.
    // Example: size 2 and value 5 reserves 5.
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

  public void CopyTo(StringVector[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(StringVector[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Bounds are checked before the first copy. Example: Count 3, index 0, count 3, arrayIndex 1 and
  /// an array of length 3 throw, since 1 + 3 &gt; 3. The copied StringVector wrappers each own
  /// their native copy.
  /// </summary>
  public void CopyTo(int index, StringVector[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<StringVector> IEnumerable<StringVector>.GetEnumerator() {
    return new StringVectorVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new StringVectorVectorEnumerator(this);
  }

  public StringVectorVectorEnumerator GetEnumerator() {
    return new StringVectorVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class StringVectorVectorEnumerator : System.Collections.IEnumerator, IEnumerator<StringVector> {
    private StringVectorVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count captured at creation; any difference later ends MoveNext and makes Reset throw.
    /// </summary>
    private int currentSize;

    public StringVectorVectorEnumerator(StringVectorVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Returns the non-owning StringVector cached by the last successful MoveNext; once MoveNext
    /// returns false, currentObject is null and this throws.
    /// </summary>
    public StringVector Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (StringVector)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// A size change since creation makes this return false rather than throw. Example: a snapshot
    /// of 2 and a RemoveAt bring the count to 1, so the next call stops.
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
    /// The position is cleared even when the count check then throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Leaves the collection and any StringVector already handed out unchanged.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.StringVectorVector_Clear(swigCPtr);
  }

  /// <summary>
  /// The inner vector is passed by its native pointer, and a null x becomes a zero handle.
  /// </summary>
  public void Add(StringVector x) {
    rogamelibsPINVOKE.StringVectorVector_Add(swigCPtr, StringVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.StringVectorVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.StringVectorVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.StringVectorVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public StringVectorVector() : this(rogamelibsPINVOKE.new_StringVectorVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native vector from other, and native errors are rethrown afterwards.
  /// </summary>
  public StringVectorVector(StringVectorVector other) : this(rogamelibsPINVOKE.new_StringVectorVector__SWIG_1(StringVectorVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringVectorVector(int capacity) : this(rogamelibsPINVOKE.new_StringVectorVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned result: disposing it frees the copy, not the element in this vector.
  /// </summary>
  private StringVector getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.StringVectorVector_getitemcopy(swigCPtr, index);
    StringVector ret = new StringVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Created with ownership false, so disposing the returned StringVector frees nothing.
  /// </summary>
  private StringVector getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.StringVectorVector_getitem(swigCPtr, index);
    StringVector ret = new StringVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, StringVector val) {
    rogamelibsPINVOKE.StringVectorVector_setitem(swigCPtr, index, StringVector.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StringVectorVector values) {
    rogamelibsPINVOKE.StringVectorVector_AddRange(swigCPtr, StringVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer becomes null; otherwise a new wrapper owns the range.
  /// </summary>
  public StringVectorVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.StringVectorVector_GetRange(swigCPtr, index, count);
    StringVectorVector ret = (cPtr == IntPtr.Zero) ? null : new StringVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, StringVector x) {
    rogamelibsPINVOKE.StringVectorVector_Insert(swigCPtr, index, StringVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StringVectorVector values) {
    rogamelibsPINVOKE.StringVectorVector_InsertRange(swigCPtr, index, StringVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.StringVectorVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.StringVectorVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise an owned vector holding count entries built from
  /// value.
  /// </summary>
  public static StringVectorVector Repeat(StringVector value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.StringVectorVector_Repeat(StringVector.getCPtr(value), count);
    StringVectorVector ret = (cPtr == IntPtr.Zero) ? null : new StringVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Reverse(index, count), no pending-exception check follows.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.StringVectorVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.StringVectorVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the elements of values over this vector starting at index; a native failure surfaces
  /// through the pending check.
  /// </summary>
  public void SetRange(int index, StringVectorVector values) {
    rogamelibsPINVOKE.StringVectorVector_SetRange(swigCPtr, index, StringVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
