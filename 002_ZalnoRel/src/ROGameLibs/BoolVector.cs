/*
 * Presents a native vector of booleans to .NET code as an IList<bool>, forwarding each operation
 * to rogamelibsPINVOKE with the handle held in swigCPtr. swigCMemOwn records whether this wrapper
 * must delete the native vector. Dispose, the finalizer and ReturnPool free it at most once, by
 * clearing that flag before the delete call and then zeroing the handle. A static queue lets
 * callers recycle wrappers: ReturnPool detaches one and enqueues it, GetFromPool rebinds a queued
 * one to a new handle or builds a fresh one, and ClearPool disposes whatever is left. Calls that
 * can fail on the native side check SWIGPendingException as soon as they return and rethrow it in
 * managed code.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of bool; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class BoolVector : IDisposable, System.Collections.IEnumerable, IList<bool> {
  /// <summary>
  /// Native vector pointer used in every rogamelibsPINVOKE call. A HandleRef that names this object
  /// keeps the wrapper reachable until each native call returns, so the finalizer cannot delete the
  /// vector in the middle of a call. A zero handle marks a released or pooled wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector. The public constructors, GetRange and
  /// Repeat pass true; callers of the IntPtr constructor or GetFromPool choose the value.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Frees an owned vector the way Dispose does, then queues this object for GetFromPool. The
  /// caller must drop its reference, because a later GetFromPool can rebind this same object to a
  /// different vector.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Clearing ownership before the delete means a later Dispose or finalizer run finds
        // nothing to free.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_BoolVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<BoolVector> objPool = new Queue<BoolVector>();
  /// <summary>
  /// Only the Handle is taken from the argument. The new HandleRef names the reused object, so that
  /// object is what stays alive during calls. With an empty pool this is the same as new
  /// BoolVector(handle, cMemoryOwn).
  /// </summary>
  public static BoolVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      BoolVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new BoolVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Pooled wrappers already hold zero handles, so each Dispose here frees nothing and only
  /// suppresses that object's finalizer.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public BoolVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle. This is what AddRange, InsertRange, SetRange and the
  /// copy constructor send to native code when given null.
  /// </summary>
  internal static HandleRef getCPtr(BoolVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BoolVector() {
    Dispose();
  }

  /// <summary>
  /// Safe to call repeatedly: after the first call the handle is zero, so later calls only suppress
  /// finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BoolVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned vector through the parameterless constructor, then appends each
  /// item. An item that is not a bool makes the foreach cast throw InvalidCastException.
  /// </summary>
  public BoolVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (bool element in c) {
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
  /// Both accessors pass the index to native code and rethrow any exception it records, so index
  /// checking happens on the native side.
  /// </summary>
  public bool this[int index]  {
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
    // The int value and the uint size are compared as long, so a negative value is below any size
    // and throws. With 5 elements, setting 3 throws and setting 10 reserves room for 10.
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

  public void CopyTo(bool[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(bool[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every check runs before anything is written, so a failing call leaves array untouched. For
  /// example, index 2 and count 3 on 4 elements fail because 5 &gt; 4. Each element is then fetched
  /// with its own getitemcopy call.
  /// </summary>
  public void CopyTo(int index, bool[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<bool> IEnumerable<bool>.GetEnumerator() {
    return new BoolVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new BoolVectorEnumerator(this);
  }

  public BoolVectorEnumerator GetEnumerator() {
    return new BoolVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class BoolVectorEnumerator : System.Collections.IEnumerator, IEnumerator<bool> {
    private BoolVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count taken when the enumerator was created; MoveNext compares against it to detect a change
    /// in size.
    /// </summary>
    private int currentSize;

    public BoolVectorEnumerator(BoolVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// The checks run in this order: before the first MoveNext, past the end of the snapshot, then
    /// after a MoveNext that returned false.
    /// </summary>
    public bool Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (bool)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Re-reads Count on each call. It stops when the end is reached or when the count differs from
    /// the snapshot, returning false rather than throwing in both cases. With 3 elements the index
    /// moves 0, 1, 2, and the fourth call fails because 3 &lt; 3 is false.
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
    /// Rewinds first and only then checks the size, so the enumerator is left rewound even when
    /// this throws.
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
    rogamelibsPINVOKE.BoolVector_Clear(swigCPtr);
  }

  public void Add(bool x) {
    rogamelibsPINVOKE.BoolVector_Add(swigCPtr, x);
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.BoolVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.BoolVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.BoolVector_reserve(swigCPtr, n);
  }

  public BoolVector() : this(rogamelibsPINVOKE.new_BoolVector__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check runs after the wrapper has already taken ownership of whatever
  /// pointer the native copy returned.
  /// </summary>
  public BoolVector(BoolVector other) : this(rogamelibsPINVOKE.new_BoolVector__SWIG_1(BoolVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public BoolVector(int capacity) : this(rogamelibsPINVOKE.new_BoolVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private bool getitemcopy(int index) {
    bool ret = rogamelibsPINVOKE.BoolVector_getitemcopy(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool getitem(int index) {
    bool ret = rogamelibsPINVOKE.BoolVector_getitem(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, bool val) {
    rogamelibsPINVOKE.BoolVector_setitem(swigCPtr, index, val);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(BoolVector values) {
    rogamelibsPINVOKE.BoolVector_AddRange(swigCPtr, BoolVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned wrapper that the caller must dispose, or null when native code returns a
  /// zero pointer.
  /// </summary>
  public BoolVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.BoolVector_GetRange(swigCPtr, index, count);
    BoolVector ret = (cPtr == IntPtr.Zero) ? null : new BoolVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, bool x) {
    rogamelibsPINVOKE.BoolVector_Insert(swigCPtr, index, x);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, BoolVector values) {
    rogamelibsPINVOKE.BoolVector_InsertRange(swigCPtr, index, BoolVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.BoolVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.BoolVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owned vector holding count copies of value, or returns null on a zero
  /// pointer.
  /// </summary>
  public static BoolVector Repeat(bool value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.BoolVector_Repeat(value, count);
    BoolVector ret = (cPtr == IntPtr.Zero) ? null : new BoolVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload, this method and Clear do not check for a pending native exception.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.BoolVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.BoolVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, BoolVector values) {
    rogamelibsPINVOKE.BoolVector_SetRange(swigCPtr, index, BoolVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove return the native result directly, with no
  /// pending-exception check.
  /// </summary>
  public bool Contains(bool value) {
    bool ret = rogamelibsPINVOKE.BoolVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(bool value) {
    int ret = rogamelibsPINVOKE.BoolVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(bool value) {
    int ret = rogamelibsPINVOKE.BoolVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(bool value) {
    bool ret = rogamelibsPINVOKE.BoolVector_Remove(swigCPtr, value);
    return ret;
  }

}

}
