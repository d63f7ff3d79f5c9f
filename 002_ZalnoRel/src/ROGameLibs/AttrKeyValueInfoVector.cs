/*
 * Exposes a native std::vector of AttributeKeyValueInfo as a managed list. Counting, capacity,
 * indexing, range edits and reversal are all passed through the stored pointer, and after most
 * calls a pending native error is rethrown as a managed exception. Indexer reads return non-owning
 * views into the vector, while CopyTo fills the array with owning copies. The nested enumerator
 * walks by index and stops once the element count differs from the count it saw when it was
 * created. Wrappers can be recycled through a static pool, and the vector is deleted only by a
 * wrapper whose ownership flag is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of AttributeKeyValueInfo; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class AttrKeyValueInfoVector : IDisposable, System.Collections.IEnumerable, IEnumerable<AttributeKeyValueInfo> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Frees the native vector only if owned, clearing the flag first, then queues the emptied
  /// wrapper for GetFromPool.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AttrKeyValueInfoVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<AttrKeyValueInfoVector> objPool = new Queue<AttrKeyValueInfoVector>();
  /// <summary>
  /// The reuse path rebinds pointer and flag; the earlier vector is already released, so no
  /// contents carry over.
  /// </summary>
  public static AttrKeyValueInfoVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AttrKeyValueInfoVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AttrKeyValueInfoVector(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public AttrKeyValueInfoVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  internal static HandleRef getCPtr(AttrKeyValueInfoVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AttrKeyValueInfoVector() {
    Dispose();
  }

  /// <summary>
  /// The lock, together with clearing the flag before the delete, means a second Dispose, including
  /// one from the finalizer, skips the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AttrKeyValueInfoVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each element is cast to AttributeKeyValueInfo, so a collection holding other types throws
  /// InvalidCastException partway, keeping the elements already added.
  /// </summary>
  public AttrKeyValueInfoVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (AttributeKeyValueInfo element in c) {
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
  /// Reads go through getitem, which wraps the element without ownership; writes go through
  /// setitem, and native index errors surface as exceptions.
  /// </summary>
  public AttributeKeyValueInfo this[int index]  {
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
    // int and uint are compared as long, so any negative value is below the size and throws; with
    // 5 elements, 3 throws and 8 reserves room for 8.
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is cast to int here.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(AttributeKeyValueInfo[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(AttributeKeyValueInfo[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks run before anything is copied: with Count 4, index 1 and count 3 pass, while index 2
  /// and count 3 give 5 &gt; 4 and throw. Each slot receives an owning wrapper from getitemcopy.
  /// </summary>
  public void CopyTo(int index, AttributeKeyValueInfo[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<AttributeKeyValueInfo> IEnumerable<AttributeKeyValueInfo>.GetEnumerator() {
    return new AttrKeyValueInfoVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new AttrKeyValueInfoVectorEnumerator(this);
  }

  public AttrKeyValueInfoVectorEnumerator GetEnumerator() {
    return new AttrKeyValueInfoVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class AttrKeyValueInfoVectorEnumerator : System.Collections.IEnumerator, IEnumerator<AttributeKeyValueInfo> {
    private AttrKeyValueInfoVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count taken at construction; MoveNext compares against it to detect adds or removals, while
    /// an overwrite that keeps the size goes unnoticed.
    /// </summary>
    private int currentSize;

    public AttrKeyValueInfoVectorEnumerator(AttrKeyValueInfoVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Checked in order: before the first MoveNext, past the snapshot's end, then a cleared object,
    /// which MoveNext leaves whenever it returns false.
    /// </summary>
    public AttributeKeyValueInfo Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (AttributeKeyValueInfo)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is below the live count and that count still equals the
    /// snapshot; otherwise it clears the current object and returns false instead of throwing. With
    /// a snapshot of 3 and one Add since, Count 4 differs from 3, so it returns false.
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
    /// Rewinds first, then throws if the count changed, so the enumerator stays rewound even when
    /// it throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the cursor; the vector is left as it is.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.AttrKeyValueInfoVector_Clear(swigCPtr);
  }

  /// <summary>
  /// A null element is passed as a zero pointer.
  /// </summary>
  public void Add(AttributeKeyValueInfo x) {
    rogamelibsPINVOKE.AttrKeyValueInfoVector_Add(swigCPtr, AttributeKeyValueInfo.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.AttrKeyValueInfoVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.AttrKeyValueInfoVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.AttrKeyValueInfoVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public AttrKeyValueInfoVector() : this(rogamelibsPINVOKE.new_AttrKeyValueInfoVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native vector from the contents of other.
  /// </summary>
  public AttrKeyValueInfoVector(AttrKeyValueInfoVector other) : this(rogamelibsPINVOKE.new_AttrKeyValueInfoVector__SWIG_1(AttrKeyValueInfoVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public AttrKeyValueInfoVector(int capacity) : this(rogamelibsPINVOKE.new_AttrKeyValueInfoVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned wrapper: disposing it deletes this copy, not the element stored in the vector.
  /// </summary>
  private AttributeKeyValueInfo getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.AttrKeyValueInfoVector_getitemcopy(swigCPtr, index);
    AttributeKeyValueInfo ret = new AttributeKeyValueInfo(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not owned, so disposing the returned wrapper never frees memory held by the vector.
  /// </summary>
  private AttributeKeyValueInfo getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.AttrKeyValueInfoVector_getitem(swigCPtr, index);
    AttributeKeyValueInfo ret = new AttributeKeyValueInfo(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, AttributeKeyValueInfo val) {
    rogamelibsPINVOKE.AttrKeyValueInfoVector_setitem(swigCPtr, index, AttributeKeyValueInfo.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(AttrKeyValueInfoVector values) {
    rogamelibsPINVOKE.AttrKeyValueInfoVector_AddRange(swigCPtr, AttrKeyValueInfoVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a new owned vector, or null if the native side returns a zero pointer.
  /// </summary>
  public AttrKeyValueInfoVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.AttrKeyValueInfoVector_GetRange(swigCPtr, index, count);
    AttrKeyValueInfoVector ret = (cPtr == IntPtr.Zero) ? null : new AttrKeyValueInfoVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, AttributeKeyValueInfo x) {
    rogamelibsPINVOKE.AttrKeyValueInfoVector_Insert(swigCPtr, index, AttributeKeyValueInfo.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, AttrKeyValueInfoVector values) {
    rogamelibsPINVOKE.AttrKeyValueInfoVector_InsertRange(swigCPtr, index, AttrKeyValueInfoVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.AttrKeyValueInfoVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.AttrKeyValueInfoVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with GetRange, the caller's new wrapper owns the result; a zero pointer gives null.
  /// </summary>
  public static AttrKeyValueInfoVector Repeat(AttributeKeyValueInfo value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.AttrKeyValueInfoVector_Repeat(AttributeKeyValueInfo.getCPtr(value), count);
    AttrKeyValueInfoVector ret = (cPtr == IntPtr.Zero) ? null : new AttrKeyValueInfoVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    rogamelibsPINVOKE.AttrKeyValueInfoVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.AttrKeyValueInfoVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, AttrKeyValueInfoVector values) {
    rogamelibsPINVOKE.AttrKeyValueInfoVector_SetRange(swigCPtr, index, AttrKeyValueInfoVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
