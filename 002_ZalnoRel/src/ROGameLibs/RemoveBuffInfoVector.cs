/*
 * Presents a native vector of RemoveBuffInfo as a .NET list. Every read, write and resize goes
 * through a rogamelibsPINVOKE call on swigCPtr, and native errors come back as a pending exception
 * that each wrapper rethrows right after the call. swigCMemOwn decides whether Dispose, the
 * finalizer or ReturnPool deletes the native vector; each clears the flag before deleting and
 * nulls the handle after, so the delete runs at most once. ReturnPool frees an instance and parks
 * it in a static queue, and GetFromPool rebinds a parked one to a new pointer. The nested
 * enumerator reads items by index and stops once the count changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of RemoveBuffInfo; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class RemoveBuffInfoVector : IDisposable, System.Collections.IEnumerable, IEnumerable<RemoveBuffInfo> {
  /// <summary>
  /// Native vector address. Its HandleRef wrapper is this object, which keeps the wrapper alive for
  /// the length of each native call that takes the handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector. The constructors that create a vector
  /// set it, and GetRange and Repeat pass true for the vectors they build.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Frees the native vector if it is owned, then parks this object in the pool. After this the
  /// handle is null, so the object should not be used until GetFromPool hands it out again with a
  /// new pointer.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RemoveBuffInfoVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// One static queue shared by every instance of the class. Objects enter it only through
  /// ReturnPool, so each one held here has a zero handle.
  /// </summary>
  private static readonly Queue<RemoveBuffInfoVector> objPool = new Queue<RemoveBuffInfoVector>();
  /// <summary>
  /// Reuses a parked object when there is one, building a fresh HandleRef that ties the given
  /// address to that object; otherwise it constructs a new wrapper. In both cases cMemoryOwn
  /// decides whether the result will delete the vector.
  /// </summary>
  public static RemoveBuffInfoVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RemoveBuffInfoVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RemoveBuffInfoVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Pooled objects already have a zero handle, so Dispose here deletes nothing and mainly calls
  /// GC.SuppressFinalize before the object is dropped.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public RemoveBuffInfoVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call given a null argument receives a null
  /// pointer instead of failing here.
  /// </summary>
  internal static HandleRef getCPtr(RemoveBuffInfoVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RemoveBuffInfoVector() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and nulling the handle after it turn repeated calls,
  /// including the finalizer's, into no-ops. The lock keeps two callers from deleting the same
  /// vector at once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RemoveBuffInfoVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor for a new owned native vector, then appends each item
  /// in order. An item that is not a RemoveBuffInfo throws InvalidCastException from the foreach
  /// cast.
  /// </summary>
  public RemoveBuffInfoVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (RemoveBuffInfo element in c) {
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

  public RemoveBuffInfo this[int index]  {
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
    // Capacity only grows. A value below Count throws, which also rejects negatives before the
    // uint cast. For example, with Count 5, setting 3 throws and setting 8 calls reserve(8).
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

  public void CopyTo(RemoveBuffInfo[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(RemoveBuffInfo[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks all bounds before copying anything, so a failed call leaves the array untouched. For
  /// example, with Count 4, index 2 and count 3 give 5 &gt; 4 and throw. Items come from
  /// getitemcopy, so the array holds owned copies.
  /// </summary>
  public void CopyTo(int index, RemoveBuffInfo[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<RemoveBuffInfo> IEnumerable<RemoveBuffInfo>.GetEnumerator() {
    return new RemoveBuffInfoVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new RemoveBuffInfoVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public overload and gets the sealed enumerator type directly. The two
  /// explicit interface versions return the same kind of object.
  /// </summary>
  public RemoveBuffInfoVectorEnumerator GetEnumerator() {
    return new RemoveBuffInfoVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class RemoveBuffInfoVectorEnumerator : System.Collections.IEnumerator, IEnumerator<RemoveBuffInfo> {
    private RemoveBuffInfoVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count taken when the enumerator is created. MoveNext and Reset compare the live Count
    /// against it to detect a size change.
    /// </summary>
    private int currentSize;

    public RemoveBuffInfoVectorEnumerator(RemoveBuffInfoVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public RemoveBuffInfo Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (RemoveBuffInfo)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is below the live Count and that Count still equals
    /// currentSize. Any size change, even one that leaves room to move, clears currentObject and
    /// returns false, so Current then throws.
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
    /// Rewinds to before the first item, then throws if the size changed since the enumerator was
    /// created. The rewind happens even when it throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.RemoveBuffInfoVector_Clear(swigCPtr);
  }

  public void Add(RemoveBuffInfo x) {
    rogamelibsPINVOKE.RemoveBuffInfoVector_Add(swigCPtr, RemoveBuffInfo.getCPtr(x));
    // Native code reports errors by recording a pending exception, which is rethrown here right
    // after the call. Every fallible wrapper below repeats this check.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.RemoveBuffInfoVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.RemoveBuffInfoVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.RemoveBuffInfoVector_reserve(swigCPtr, n);
  }

  public RemoveBuffInfoVector() : this(rogamelibsPINVOKE.new_RemoveBuffInfoVector__SWIG_0(), true) {
  }

  public RemoveBuffInfoVector(RemoveBuffInfoVector other) : this(rogamelibsPINVOKE.new_RemoveBuffInfoVector__SWIG_1(RemoveBuffInfoVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public RemoveBuffInfoVector(int capacity) : this(rogamelibsPINVOKE.new_RemoveBuffInfoVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private RemoveBuffInfo getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.RemoveBuffInfoVector_getitemcopy(swigCPtr, index);
    // Passes true for ownership, so the returned item frees its own native copy when disposed.
    RemoveBuffInfo ret = new RemoveBuffInfo(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private RemoveBuffInfo getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.RemoveBuffInfoVector_getitem(swigCPtr, index);
    // Passes false for ownership, unlike getitemcopy, so the indexer's result never deletes the
    // native item it refers to.
    RemoveBuffInfo ret = new RemoveBuffInfo(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, RemoveBuffInfo val) {
    rogamelibsPINVOKE.RemoveBuffInfoVector_setitem(swigCPtr, index, RemoveBuffInfo.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(RemoveBuffInfoVector values) {
    rogamelibsPINVOKE.RemoveBuffInfoVector_AddRange(swigCPtr, RemoveBuffInfoVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public RemoveBuffInfoVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.RemoveBuffInfoVector_GetRange(swigCPtr, index, count);
    // A zero pointer from native code gives null instead of a wrapper. Otherwise the new vector is
    // owned by the returned wrapper.
    RemoveBuffInfoVector ret = (cPtr == IntPtr.Zero) ? null : new RemoveBuffInfoVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, RemoveBuffInfo x) {
    rogamelibsPINVOKE.RemoveBuffInfoVector_Insert(swigCPtr, index, RemoveBuffInfo.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, RemoveBuffInfoVector values) {
    rogamelibsPINVOKE.RemoveBuffInfoVector_InsertRange(swigCPtr, index, RemoveBuffInfoVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.RemoveBuffInfoVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.RemoveBuffInfoVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static RemoveBuffInfoVector Repeat(RemoveBuffInfo value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.RemoveBuffInfoVector_Repeat(RemoveBuffInfo.getCPtr(value), count);
    RemoveBuffInfoVector ret = (cPtr == IntPtr.Zero) ? null : new RemoveBuffInfoVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    rogamelibsPINVOKE.RemoveBuffInfoVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.RemoveBuffInfoVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, RemoveBuffInfoVector values) {
    rogamelibsPINVOKE.RemoveBuffInfoVector_SetRange(swigCPtr, index, RemoveBuffInfoVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
