/*
 * Exposes a native vector of SkillInfo as a managed list: counting, indexing, range edits and
 * enumeration forward to rogamelibsPINVOKE calls on swigCPtr, and most calls then rethrow any
 * error the native side left in SWIGPendingException. swigCMemOwn decides whether Dispose, the
 * finalizer or ReturnPool deletes the vector, and each clears it before deleting, so one binding
 * is deleted at most once. The indexer wraps elements without ownership, while CopyTo takes owned
 * copies.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of SkillInfo; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class SkillInfoVector : IDisposable, System.Collections.IEnumerable, IEnumerable<SkillInfo> {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, releasing this wrapper deletes the native vector; the constructors and GetFromPool
  /// set it per binding.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes an owned vector before queuing, then nulls the handle, so a queued wrapper gives out a
  /// zero pointer rather than a freed one.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_SkillInfoVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<SkillInfoVector> objPool = new Queue<SkillInfoVector>();
  /// <summary>
  /// Rebinds a queued wrapper to the caller's pointer and ownership flag, with the wrapper itself
  /// as the HandleRef object.
  /// </summary>
  public static SkillInfoVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      SkillInfoVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new SkillInfoVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Queued wrappers already have zero handles, so Dispose here only suppresses their finalizers.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public SkillInfoVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  internal static HandleRef getCPtr(SkillInfoVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SkillInfoVector() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle make a second call skip the
  /// delete; the lock serializes calls on the same wrapper.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SkillInfoVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned vector and adds elements in order; null throws
  /// ArgumentNullException, and an element that is not a SkillInfo fails the foreach cast with
  /// InvalidCastException.
  /// </summary>
  public SkillInfoVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SkillInfo element in c) {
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
  /// The getter wraps getitem's pointer with ownership false, so disposing the result deletes
  /// nothing; the setter hands the value's pointer to setitem.
  /// </summary>
  public SkillInfo this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The setter compares int with uint, which C# widens to long, so negative values also fail: with
  /// size 5, Capacity = -1 or 3 throws ArgumentOutOfRangeException, while Capacity = 10 calls
  /// reserve(10).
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

  public void CopyTo(SkillInfo[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(SkillInfo[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before copying, so a failed call leaves array unchanged. With Count 4, index 1
  /// and count 3 pass (1+3 = 4); count 4 gives 5 &gt; 4 and throws ArgumentException. Each slot
  /// receives an owned copy from getitemcopy.
  /// </summary>
  public void CopyTo(int index, SkillInfo[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<SkillInfo> IEnumerable<SkillInfo>.GetEnumerator() {
    return new SkillInfoVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new SkillInfoVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator lets foreach bind to it directly; the explicit interface
  /// versions build the same kind of object.
  /// </summary>
  public SkillInfoVectorEnumerator GetEnumerator() {
    return new SkillInfoVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class SkillInfoVectorEnumerator : System.Collections.IEnumerator, IEnumerator<SkillInfo> {
    private SkillInfoVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count snapshot taken at construction; MoveNext compares it with the live Count to detect
    /// size changes.
    /// </summary>
    private int currentSize;

    public SkillInfoVectorEnumerator(SkillInfoVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// After MoveNext returns false, currentObject is null and currentIndex stays where it was, so
    /// with 3 elements Current after the loop passes the first two checks at index 2 and throws
    /// "Collection modified."
    /// </summary>
    public SkillInfo Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (SkillInfo)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Moves only while the next index is in range and the size still equals the snapshot;
    /// otherwise it nulls currentObject and returns false instead of throwing. With 3 elements the
    /// calls return true three times, then false; if the vector grew to 4 midway, the next call
    /// returns false.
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
    /// Fields are reset before the size check, and the snapshot is never refreshed, so after a size
    /// change every later Reset throws and MoveNext keeps returning false.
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
    rogamelibsPINVOKE.SkillInfoVector_Clear(swigCPtr);
  }

  /// <summary>
  /// A null x goes to native code as a zero pointer; any error the native side records is rethrown
  /// after the call.
  /// </summary>
  public void Add(SkillInfo x) {
    rogamelibsPINVOKE.SkillInfoVector_Add(swigCPtr, SkillInfo.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.SkillInfoVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.SkillInfoVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.SkillInfoVector_reserve(swigCPtr, n);
  }

  public SkillInfoVector() : this(rogamelibsPINVOKE.new_SkillInfoVector__SWIG_0(), true) {
  }

  public SkillInfoVector(SkillInfoVector other) : this(rogamelibsPINVOKE.new_SkillInfoVector__SWIG_1(SkillInfoVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public SkillInfoVector(int capacity) : this(rogamelibsPINVOKE.new_SkillInfoVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership true means disposing or finalizing the result deletes its native object, unlike
  /// getitem below.
  /// </summary>
  private SkillInfo getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.SkillInfoVector_getitemcopy(swigCPtr, index);
    SkillInfo ret = new SkillInfo(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private SkillInfo getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.SkillInfoVector_getitem(swigCPtr, index);
    SkillInfo ret = new SkillInfo(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SkillInfo val) {
    rogamelibsPINVOKE.SkillInfoVector_setitem(swigCPtr, index, SkillInfo.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(SkillInfoVector values) {
    rogamelibsPINVOKE.SkillInfoVector_AddRange(swigCPtr, SkillInfoVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code becomes null; otherwise the caller receives a new owned
  /// vector.
  /// </summary>
  public SkillInfoVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.SkillInfoVector_GetRange(swigCPtr, index, count);
    SkillInfoVector ret = (cPtr == IntPtr.Zero) ? null : new SkillInfoVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SkillInfo x) {
    rogamelibsPINVOKE.SkillInfoVector_Insert(swigCPtr, index, SkillInfo.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, SkillInfoVector values) {
    rogamelibsPINVOKE.SkillInfoVector_InsertRange(swigCPtr, index, SkillInfoVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.SkillInfoVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.SkillInfoVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SkillInfoVector Repeat(SkillInfo value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.SkillInfoVector_Repeat(SkillInfo.getCPtr(value), count);
    SkillInfoVector ret = (cPtr == IntPtr.Zero) ? null : new SkillInfoVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload, no pending-exception check follows this call, the same as Clear.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.SkillInfoVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.SkillInfoVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, SkillInfoVector values) {
    rogamelibsPINVOKE.SkillInfoVector_SetRange(swigCPtr, index, SkillInfoVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
