/*
 * Presents a native vector whose elements are BoolVector values as an indexable, enumerable
 * collection, forwarding every operation to rogamelibsPINVOKE with swigCPtr. Ownership, release
 * and the static wrapper pool work as in BoolVector: swigCMemOwn decides whether Dispose, the
 * finalizer or ReturnPool deletes the native vector, and GetFromPool rebinds queued wrappers.
 * Element reads come in two kinds. The indexer and the enumerator hand out BoolVector wrappers
 * created without ownership, while CopyTo fills arrays with owned copies. Each call that can raise
 * a native error checks SWIGPendingException afterwards and rethrows it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of BoolVector; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class BoolVectorVector : IDisposable, System.Collections.IEnumerable, IEnumerable<BoolVector> {
  /// <summary>
  /// Pointer to the native outer vector. The HandleRef keeps this wrapper alive across each native
  /// call; a zero handle means released or pooled.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Frees an owned vector, zeroes the handle and queues this object. A later GetFromPool may
  /// rebind the object, so the caller must stop using it.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_BoolVectorVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<BoolVectorVector> objPool = new Queue<BoolVectorVector>();
  /// <summary>
  /// Reuses a queued wrapper when one exists, taking only the Handle from the argument. Otherwise
  /// it builds a new wrapper with the same handle and flag.
  /// </summary>
  public static BoolVectorVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      BoolVectorVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new BoolVectorVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Pooled wrappers hold zero handles, so disposing them frees nothing and only suppresses their
  /// finalizers.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public BoolVectorVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  internal static HandleRef getCPtr(BoolVectorVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BoolVectorVector() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls do no harm: the first releases the vector and zeroes the handle, and later ones
  /// find zero and skip the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BoolVectorVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each item of c must be a BoolVector, or the foreach cast throws. Items are passed to Add one
  /// by one, in enumeration order.
  /// </summary>
  public BoolVectorVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (BoolVector element in c) {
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
  /// Each read returns a new wrapper built with ownership false, so two reads of one index give two
  /// distinct objects, and disposing either frees nothing.
  /// </summary>
  public BoolVector this[int index]  {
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
    // Rejects values below Count, including any negative value, since int and uint compare as
    // long. It then reserves the requested room.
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

  public void CopyTo(BoolVector[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(BoolVector[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Bounds are checked before any write. For example, arrayIndex 1 and count 4 into an array of
  /// length 4 fail because 5 &gt; 4. Each slot then receives an owned copy from getitemcopy, so
  /// every copied element needs its own Dispose.
  /// </summary>
  public void CopyTo(int index, BoolVector[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<BoolVector> IEnumerable<BoolVector>.GetEnumerator() {
    return new BoolVectorVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new BoolVectorVectorEnumerator(this);
  }

  public BoolVectorVectorEnumerator GetEnumerator() {
    return new BoolVectorVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class BoolVectorVectorEnumerator : System.Collections.IEnumerator, IEnumerator<BoolVector> {
    private BoolVectorVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Element wrapper for the current position; null after a MoveNext that returned false.
    /// </summary>
    private object currentObject;
    private int currentSize;

    public BoolVectorVectorEnumerator(BoolVectorVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// The checks run in this order: not yet started, past the end of the snapshot, then cleared by
    /// a failed MoveNext.
    /// </summary>
    public BoolVector Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (BoolVector)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Reads through the indexer, so each step creates a new non-owning wrapper. A change in size
    /// makes it return false, not throw.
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
    /// Rewinds before checking the size, so the enumerator stays rewound even when this throws.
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
    rogamelibsPINVOKE.BoolVectorVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Sends the element's handle; a null element goes to native code as a zero handle, and any
  /// native error is rethrown.
  /// </summary>
  public void Add(BoolVector x) {
    rogamelibsPINVOKE.BoolVectorVector_Add(swigCPtr, BoolVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.BoolVectorVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.BoolVectorVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.BoolVectorVector_reserve(swigCPtr, n);
  }

  public BoolVectorVector() : this(rogamelibsPINVOKE.new_BoolVectorVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Ownership of the returned pointer is taken before the pending exception is checked.
  /// </summary>
  public BoolVectorVector(BoolVectorVector other) : this(rogamelibsPINVOKE.new_BoolVectorVector__SWIG_1(BoolVectorVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public BoolVectorVector(int capacity) : this(rogamelibsPINVOKE.new_BoolVectorVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapper built with ownership true and used only by CopyTo. Disposing it deletes the pointer
  /// that getitemcopy returned.
  /// </summary>
  private BoolVector getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.BoolVectorVector_getitemcopy(swigCPtr, index);
    BoolVector ret = new BoolVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapper built with ownership false. Its Dispose finds the flag clear and deletes nothing.
  /// </summary>
  private BoolVector getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.BoolVectorVector_getitem(swigCPtr, index);
    BoolVector ret = new BoolVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends val's handle, with null becoming a zero handle, and rethrows any native error.
  /// </summary>
  private void setitem(int index, BoolVector val) {
    rogamelibsPINVOKE.BoolVectorVector_setitem(swigCPtr, index, BoolVector.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(BoolVectorVector values) {
    rogamelibsPINVOKE.BoolVectorVector_AddRange(swigCPtr, BoolVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// New owned outer vector that the caller disposes, or null when the native pointer is zero.
  /// </summary>
  public BoolVectorVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.BoolVectorVector_GetRange(swigCPtr, index, count);
    BoolVectorVector ret = (cPtr == IntPtr.Zero) ? null : new BoolVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, BoolVector x) {
    rogamelibsPINVOKE.BoolVectorVector_Insert(swigCPtr, index, BoolVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, BoolVectorVector values) {
    rogamelibsPINVOKE.BoolVectorVector_InsertRange(swigCPtr, index, BoolVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.BoolVectorVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.BoolVectorVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: passes value's handle and count to native code and wraps the result as an owned
  /// vector, or returns null on a zero pointer.
  /// </summary>
  public static BoolVectorVector Repeat(BoolVector value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.BoolVectorVector_Repeat(BoolVector.getCPtr(value), count);
    BoolVectorVector ret = (cPtr == IntPtr.Zero) ? null : new BoolVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload, this method has no pending-exception check.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.BoolVectorVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.BoolVectorVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands both handles and the start index to native code, then rethrows any error it recorded.
  /// </summary>
  public void SetRange(int index, BoolVectorVector values) {
    rogamelibsPINVOKE.BoolVectorVector_SetRange(swigCPtr, index, BoolVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
