/*
 * Gives managed code a list-like handle on a native vector of doubles, where each operation is a
 * call through rogamelibsPINVOKE on the pointer held in swigCPtr. The wrapper frees the native
 * vector through delete_DoubleVector only while swigCMemOwn is set, from Dispose, the finalizer or
 * ReturnPool, and it clears the flag before the delete. A static queue lets callers hand back
 * wrappers with ReturnPool and rebind them to another pointer with GetFromPool instead of
 * allocating new ones. Calls that can fail natively check SWIGPendingException afterwards and
 * rethrow its exception in managed code. The nested enumerator walks the vector by index and stops
 * once the element count differs from the count seen when it was created.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of double; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class DoubleVector : IDisposable, System.Collections.IEnumerable, IList<double> {
  /// <summary>
  /// Native vector pointer. The HandleRef names this wrapper as its holder, so the wrapper stays
  /// reachable while the pointer is inside a native call. After Dispose or ReturnPool it is
  /// replaced by rogamelibsPINVOKE.NULL_HANDLEREF.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector. It is set from the constructor or
  /// GetFromPool and cleared right before the delete, so a later Dispose or ReturnPool skips it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Releases the native vector like Dispose does, but instead of ending the wrapper's use it puts
  /// the wrapper in the shared pool for GetFromPool to rebind. It neither takes the lock nor calls
  /// GC.SuppressFinalize, and it enqueues the wrapper whether or not a pointer was still held.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_DoubleVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// One queue for the whole type, filled by ReturnPool and drained by GetFromPool and ClearPool.
  /// </summary>
  private static readonly Queue<DoubleVector> objPool = new Queue<DoubleVector>();
  /// <summary>
  /// Only the Handle is taken from the given HandleRef, and it is rewrapped with the reused or new
  /// wrapper as holder. With an empty pool it falls back to the (IntPtr, bool) constructor, so both
  /// paths end with the same pointer and ownership flag.
  /// </summary>
  public static DoubleVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      DoubleVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new DoubleVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Empties the pool and disposes each wrapper. Since ReturnPool already released their vectors
  /// this deletes nothing, but it does suppress their finalizers.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// Wraps an existing native pointer as given. cMemoryOwn decides whether this wrapper later
  /// deletes it, so passing true for a pointer that something else also frees would delete it
  /// twice.
  /// </summary>
  public DoubleVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Lets other wrappers and the native calls accept a null DoubleVector by turning it into a zero
  /// handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(DoubleVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose has not suppressed finalization, and frees an owned native vector that
  /// nobody disposed.
  /// </summary>
  ~DoubleVector() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two concurrent Dispose calls from both seeing the ownership flag set and
  /// deleting the same vector.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a repeated call finds nothing to free.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_DoubleVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Called on every path, so after any Dispose the finalizer no longer runs, even for a
      // wrapper that never owned its vector.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds an empty owned native vector through the parameterless constructor, then appends each
  /// element with Add. The foreach casts each item to double, so a collection holding anything
  /// else, such as an int boxed as object, fails with InvalidCastException partway through.
  /// </summary>
  public DoubleVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (double element in c) {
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

  public double this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The getter casts the native uint capacity to int.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // C# compares the int with the uint size as long, so any negative value throws here too. For
      // example, with 5 elements, Capacity = 3 or -1 throws, while Capacity = 8 calls reserve(8).
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// Element count from the native size, cast from uint to int.
  /// </summary>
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
  /// Both short overloads copy every element starting at index 0, so the array needs Count free
  /// slots from arrayIndex on.
  /// </summary>
  public void CopyTo(double[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(double[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All bounds are checked before anything is copied, so a rejected request leaves the array
  /// untouched. For example, with Count 4, index 2 and count 3 gives 5 &gt; 4 and throws
  /// ArgumentException, while count 2 copies elements 2 and 3.
  /// </summary>
  public void CopyTo(int index, double[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Makes one native getitemcopy call per element, each checked for a pending native exception,
    // so a failure partway leaves the earlier slots already written.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<double> IEnumerable<double>.GetEnumerator() {
    return new DoubleVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new DoubleVectorEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator type, so foreach over a DoubleVector binds
  /// to it directly, while the two explicit ones serve callers that go through the interfaces.
  /// </summary>
  public DoubleVectorEnumerator GetEnumerator() {
    return new DoubleVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class DoubleVectorEnumerator : System.Collections.IEnumerator, IEnumerator<double> {
    private DoubleVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Boxed copy of the last element read. It is null before the first MoveNext and after a failed
    /// one, and Current uses null to refuse a read.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at creation. MoveNext and Reset compare against it to notice inserts or
    /// removals, but a same-size change such as setting an element leaves it equal.
    /// </summary>
    private int currentSize;

    public DoubleVectorEnumerator(DoubleVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// The checks run in order, so once MoveNext returns false at the end, the index stays on the
    /// last element and the null check fires. With 3 elements, the fourth MoveNext leaves
    /// currentIndex at 2, which passes the finished check, so Current throws "Collection
    /// modified.".
    /// </summary>
    public double Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (double)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Re-reads Count on every step and refuses to move when it differs from the snapshot,
    /// returning false rather than throwing. The element is read through the indexer, and so
    /// through a native getitem call.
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
    /// Resets the position before checking, so even when it throws the enumerator is back at the
    /// start.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position. The enumerator holds nothing native, so the vector is unaffected.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Clear, Add, size, capacity and reserve do not check SWIGPendingException, so a native error
  /// raised by them is not rethrown here.
  /// </summary>
  public void Clear() {
    rogamelibsPINVOKE.DoubleVector_Clear(swigCPtr);
  }

  public void Add(double x) {
    rogamelibsPINVOKE.DoubleVector_Add(swigCPtr, x);
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.DoubleVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.DoubleVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.DoubleVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Allocates a new empty native vector that this wrapper owns.
  /// </summary>
  public DoubleVector() : this(rogamelibsPINVOKE.new_DoubleVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native vector from other's handle. A null other reaches native code as a
  /// zero handle, and any native exception is rethrown after the wrapper exists.
  /// </summary>
  public DoubleVector(DoubleVector other) : this(rogamelibsPINVOKE.new_DoubleVector__SWIG_1(DoubleVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public DoubleVector(int capacity) : this(rogamelibsPINVOKE.new_DoubleVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getitemcopy and getitem differ only in the native entry they call; for double both return the
  /// value itself.
  /// </summary>
  private double getitemcopy(int index) {
    double ret = rogamelibsPINVOKE.DoubleVector_getitemcopy(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private double getitem(int index) {
    double ret = rogamelibsPINVOKE.DoubleVector_getitem(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, double val) {
    rogamelibsPINVOKE.DoubleVector_setitem(swigCPtr, index, val);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DoubleVector values) {
    rogamelibsPINVOKE.DoubleVector_AddRange(swigCPtr, DoubleVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code yields null instead of a wrapper. Otherwise the returned
  /// wrapper owns the new vector and deletes it on Dispose or finalization.
  /// </summary>
  public DoubleVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.DoubleVector_GetRange(swigCPtr, index, count);
    DoubleVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, double x) {
    rogamelibsPINVOKE.DoubleVector_Insert(swigCPtr, index, x);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DoubleVector values) {
    rogamelibsPINVOKE.DoubleVector_InsertRange(swigCPtr, index, DoubleVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.DoubleVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.DoubleVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same null and ownership rule as GetRange.
  /// </summary>
  public static DoubleVector Repeat(double value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.DoubleVector_Repeat(value, count);
    DoubleVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The whole-vector Reverse does not check for a pending native exception, while the ranged
  /// overload does.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.DoubleVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.DoubleVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DoubleVector values) {
    rogamelibsPINVOKE.DoubleVector_SetRange(swigCPtr, index, DoubleVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove compare values natively and return the native result
  /// as is, without a pending-exception check.
  /// </summary>
  public bool Contains(double value) {
    bool ret = rogamelibsPINVOKE.DoubleVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(double value) {
    int ret = rogamelibsPINVOKE.DoubleVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(double value) {
    int ret = rogamelibsPINVOKE.DoubleVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(double value) {
    bool ret = rogamelibsPINVOKE.DoubleVector_Remove(swigCPtr, value);
    return ret;
  }

}

}
