/*
 * Exposes a native vector of 64-bit unsigned integers as an IList of ulong, passing each call
 * through rogamelibsPINVOKE on the handle in swigCPtr. Values cross the boundary directly, so
 * reads return plain ulong results and never wrapper objects. Where a native call can record an
 * error, a pending-exception check rethrows it afterwards. A static queue lets ReturnPool park
 * wrappers with a cleared handle and GetFromPool rebind them. The nested enumerator reads by index
 * and halts when the live count stops matching the count it recorded at construction.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of ulong; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class ULongVector : IDisposable, System.Collections.IEnumerable, IList<ulong> {
  /// <summary>
  /// Native vector handle; HandleRef keeps this wrapper alive during native calls. Set to the null
  /// handle after release, so further releases do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so the vector is deleted at most once however many release
  /// paths run.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Performs the same release as Dispose, minus the lock and SuppressFinalize, and then queues
  /// this wrapper for reuse.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ULongVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Shared by all ULongVector instances. Entries have already had their handle cleared.
  /// </summary>
  private static readonly Queue<ULongVector> objPool = new Queue<ULongVector>();
  /// <summary>
  /// Takes the oldest queued wrapper if the queue is non-empty and points it at the given handle
  /// through a new HandleRef that names it. Otherwise it constructs a new wrapper, with ownership
  /// taken from cMemoryOwn in both cases.
  /// </summary>
  public static ULongVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ULongVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new ULongVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Queued wrappers already hold a null handle, so disposing them here only suppresses
  /// finalization.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public ULongVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Turns a null wrapper into a zero handle, so the native side sees a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ULongVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ULongVector() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes racing Dispose and finalizer calls. Whichever runs first deletes an owned
  /// vector and zeroes the handle, and later calls find nothing to free.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ULongVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Fills a new owned vector one Add at a time. Each item must unbox to ulong, or the foreach cast
  /// throws InvalidCastException.
  /// </summary>
  public ULongVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ulong element in c) {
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

  public ulong this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The int is widened to long before it is compared with the uint size. A negative request such
  /// as -5 is smaller than any size, throws ArgumentOutOfRangeException and never reaches the uint
  /// cast.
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

  /// <summary>
  /// Native size returned as uint and cast to int.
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

  public void CopyTo(ulong[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ulong[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Nothing is written until every check passes. Example: with Count 4, index 2, count 2,
  /// arrayIndex 1 and array length 2, arrayIndex+count is 3 &gt; 2, so it throws before the first
  /// copy.
  /// </summary>
  public void CopyTo(int index, ulong[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<ulong> IEnumerable<ulong>.GetEnumerator() {
    return new ULongVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ULongVectorEnumerator(this);
  }

  public ULongVectorEnumerator GetEnumerator() {
    return new ULongVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class ULongVectorEnumerator : System.Collections.IEnumerator, IEnumerator<ulong> {
    private ULongVector collectionRef;
    /// <summary>
    /// Stays at -1 until the first successful MoveNext, and only a successful MoveNext raises it.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed copy of the last value read. It is null before the first move, after a failed move,
    /// and after Reset or Dispose.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count recorded when the enumerator was created.
    /// </summary>
    private int currentSize;

    public ULongVectorEnumerator(ULongVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// The checks run in order. After MoveNext returns false at the end, the index stays on the
    /// last element, so the null stored value is what makes this throw.
    /// </summary>
    public ulong Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ulong)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Requires both a next index below the live count and an unchanged count. Example: created on
    /// 2 values, a RemoveAt leaves a live count of 1, so the next MoveNext returns false and clears
    /// the value.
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
    /// Rewinds before comparing counts, so a throw still leaves the enumerator rewound.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears only the cursor state and leaves the vector untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.ULongVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Unlike most mutators here, this call is not followed by a pending-exception check.
  /// </summary>
  public void Add(ulong x) {
    rogamelibsPINVOKE.ULongVector_Add(swigCPtr, x);
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.ULongVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.ULongVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.ULongVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Allocates an empty native vector owned by this wrapper.
  /// </summary>
  public ULongVector() : this(rogamelibsPINVOKE.new_ULongVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates an owned vector from other's contents; a null other becomes a zero handle.
  /// </summary>
  public ULongVector(ULongVector other) : this(rogamelibsPINVOKE.new_ULongVector__SWIG_1(ULongVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ULongVector(int capacity) : this(rogamelibsPINVOKE.new_ULongVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private ulong getitemcopy(int index) {
    ulong ret = rogamelibsPINVOKE.ULongVector_getitemcopy(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the element value itself; no wrapper or ownership is involved for ulong elements.
  /// </summary>
  private ulong getitem(int index) {
    ulong ret = rogamelibsPINVOKE.ULongVector_getitem(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ulong val) {
    rogamelibsPINVOKE.ULongVector_setitem(swigCPtr, index, val);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ULongVector values) {
    rogamelibsPINVOKE.ULongVector_AddRange(swigCPtr, ULongVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null is returned when the native side gives a zero pointer; otherwise the caller gets an
  /// owning wrapper.
  /// </summary>
  public ULongVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.ULongVector_GetRange(swigCPtr, index, count);
    ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ulong x) {
    rogamelibsPINVOKE.ULongVector_Insert(swigCPtr, index, x);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ULongVector values) {
    rogamelibsPINVOKE.ULongVector_InsertRange(swigCPtr, index, ULongVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.ULongVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.ULongVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory with the same zero-pointer-to-null rule as GetRange.
  /// </summary>
  public static ULongVector Repeat(ulong value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.ULongVector_Repeat(value, count);
    ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload has no pending-exception check, unlike the ranged Reverse.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.ULongVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.ULongVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ULongVector values) {
    rogamelibsPINVOKE.ULongVector_SetRange(swigCPtr, index, ULongVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove return the native result directly, without a
  /// pending-exception check.
  /// </summary>
  public bool Contains(ulong value) {
    bool ret = rogamelibsPINVOKE.ULongVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(ulong value) {
    int ret = rogamelibsPINVOKE.ULongVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(ulong value) {
    int ret = rogamelibsPINVOKE.ULongVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(ulong value) {
    bool ret = rogamelibsPINVOKE.ULongVector_Remove(swigCPtr, value);
    return ret;
  }

}

}
