/*
 * Gives managed code a list of native double vectors, with each element surfaced as a DoubleVector
 * wrapper around a native pointer returned by the element accessors. Ownership, disposal and the
 * static wrapper pool follow the same pattern as DoubleVector: delete_DoubleVectorVector runs only
 * while swigCMemOwn is set, and the flag is cleared before it. Element access comes in two forms.
 * The indexer and enumerator hand out wrappers that do not own their native object, while CopyTo
 * hands out owning ones. Elements go in by passing each DoubleVector's handle through
 * DoubleVector.getCPtr, and calls that can fail natively rethrow any pending SWIGPendingException.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of DoubleVector; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class DoubleVectorVector : IDisposable, System.Collections.IEnumerable, IEnumerable<DoubleVector> {
  /// <summary>
  /// Pointer to the native outer vector. After Dispose or ReturnPool it is set to
  /// rogamelibsPINVOKE.NULL_HANDLEREF, and every later call passes that instead.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether this wrapper deletes the outer vector. Wrappers returned by the indexer carry
  /// their own flag, which is set to false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes the outer vector only if it is owned, then queues the wrapper for reuse. DoubleVector
  /// wrappers read from it earlier are separate objects and are not touched.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_DoubleVectorVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// One queue for the whole type, separate from DoubleVector's pool, filled by ReturnPool and
  /// drained by GetFromPool and ClearPool.
  /// </summary>
  private static readonly Queue<DoubleVectorVector> objPool = new Queue<DoubleVectorVector>();
  /// <summary>
  /// Reuses a pooled wrapper when one exists, giving it the pointer and ownership flag passed in.
  /// The new HandleRef names the wrapper itself as holder, so it stays reachable during native
  /// calls.
  /// </summary>
  public static DoubleVectorVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      DoubleVectorVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new DoubleVectorVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposes every queued wrapper so that none keeps a pending finalizer.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// Stores the pointer as is. Passing cMemoryOwn true hands the delete to this wrapper.
  /// </summary>
  public DoubleVectorVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, which is what the native calls receive for a missing
  /// argument.
  /// </summary>
  internal static HandleRef getCPtr(DoubleVectorVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DoubleVectorVector() {
    Dispose();
  }

  /// <summary>
  /// Follows the same delete-once rule as DoubleVector.Dispose, under a lock on this wrapper.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DoubleVectorVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned outer vector and adds each element in turn. Every non-null item
  /// must be a DoubleVector or the foreach cast throws InvalidCastException, and a null item
  /// reaches Add as a zero handle.
  /// </summary>
  public DoubleVectorVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (DoubleVector element in c) {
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
  /// The getter returns a new non-owning wrapper on each read, so two reads of the same index give
  /// different objects and disposing either deletes nothing. The setter passes the value's handle
  /// to native setitem.
  /// </summary>
  public DoubleVector this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Negative and below-size values throw because the int is compared with the uint size as long.
  /// For example, with 2 inner vectors, Capacity = 1 throws and Capacity = 4 calls reserve(4).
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
  /// Both short overloads copy all Count elements starting at index 0.
  /// </summary>
  public void CopyTo(DoubleVector[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(DoubleVector[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All bounds are checked first. Then each slot gets an owning wrapper from getitemcopy, which
  /// deletes its inner vector on Dispose or finalization. For example, with Count 3, CopyTo(1,
  /// array, 0, 2) fills array[0] and array[1] from elements 1 and 2.
  /// </summary>
  public void CopyTo(int index, DoubleVector[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<DoubleVector> IEnumerable<DoubleVector>.GetEnumerator() {
    return new DoubleVectorVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new DoubleVectorVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this typed overload; the explicit ones above return the same enumerator for
  /// interface callers.
  /// </summary>
  public DoubleVectorVectorEnumerator GetEnumerator() {
    return new DoubleVectorVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class DoubleVectorVectorEnumerator : System.Collections.IEnumerator, IEnumerator<DoubleVector> {
    private DoubleVectorVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the non-owning DoubleVector wrapper from the indexer for the current position, or null
    /// when no element is current.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count recorded at construction. Any later size change stops MoveNext, while replacing an
    /// element in place keeps the same count.
    /// </summary>
    private int currentSize;

    public DoubleVectorVectorEnumerator(DoubleVectorVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Every element read through MoveNext is a new wrapper, so a null here means there was no
    /// successful step, not a null element. After the last element the index stays put, so this
    /// throws "Collection modified." rather than "Enumeration finished.".
    /// </summary>
    public DoubleVector Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (DoubleVector)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Each successful step makes a native getitem call and creates a new wrapper. A size mismatch
    /// returns false and clears the current element.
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
    /// The position is reset before the size check, so the enumerator is rewound even when Reset
    /// throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Drops the current wrapper without disposing it. That wrapper does not own its native object,
    /// so there is nothing to delete.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Clear, size, capacity and reserve skip the pending-exception check, unlike Add.
  /// </summary>
  public void Clear() {
    rogamelibsPINVOKE.DoubleVectorVector_Clear(swigCPtr);
  }

  /// <summary>
  /// The element goes to native code as DoubleVector.getCPtr(x), so a null x arrives as a zero
  /// handle. Any native error for it surfaces here only through a pending exception.
  /// </summary>
  public void Add(DoubleVector x) {
    rogamelibsPINVOKE.DoubleVectorVector_Add(swigCPtr, DoubleVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.DoubleVectorVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.DoubleVectorVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.DoubleVectorVector_reserve(swigCPtr, n);
  }

  public DoubleVectorVector() : this(rogamelibsPINVOKE.new_DoubleVectorVector__SWIG_0(), true) {
  }

  public DoubleVectorVector(DoubleVectorVector other) : this(rogamelibsPINVOKE.new_DoubleVectorVector__SWIG_1(DoubleVectorVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public DoubleVectorVector(int capacity) : this(rogamelibsPINVOKE.new_DoubleVectorVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership, so the caller's wrapper deletes that inner vector
  /// on Dispose.
  /// </summary>
  private DoubleVector getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.DoubleVectorVector_getitemcopy(swigCPtr, index);
    DoubleVector ret = new DoubleVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer without ownership, so disposing the result only clears its handle
  /// and deletes nothing.
  /// </summary>
  private DoubleVector getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.DoubleVectorVector_getitem(swigCPtr, index);
    DoubleVector ret = new DoubleVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, DoubleVector val) {
    rogamelibsPINVOKE.DoubleVectorVector_setitem(swigCPtr, index, DoubleVector.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DoubleVectorVector values) {
    rogamelibsPINVOKE.DoubleVectorVector_AddRange(swigCPtr, DoubleVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero pointer, and otherwise a new outer vector owned by the returned
  /// wrapper.
  /// </summary>
  public DoubleVectorVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.DoubleVectorVector_GetRange(swigCPtr, index, count);
    DoubleVectorVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, DoubleVector x) {
    rogamelibsPINVOKE.DoubleVectorVector_Insert(swigCPtr, index, DoubleVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DoubleVectorVector values) {
    rogamelibsPINVOKE.DoubleVectorVector_InsertRange(swigCPtr, index, DoubleVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.DoubleVectorVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.DoubleVectorVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes value's handle and count to native code. The result follows the same null and ownership
  /// rule as GetRange.
  /// </summary>
  public static DoubleVectorVector Repeat(DoubleVector value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.DoubleVectorVector_Repeat(DoubleVector.getCPtr(value), count);
    DoubleVectorVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the ranged overload checks for a pending native exception afterwards.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.DoubleVectorVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.DoubleVectorVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both this vector and values as handles; a null values arrives as a zero handle.
  /// </summary>
  public void SetRange(int index, DoubleVectorVector values) {
    rogamelibsPINVOKE.DoubleVectorVector_SetRange(swigCPtr, index, DoubleVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
