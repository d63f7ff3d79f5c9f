/*
 * Gives managed code list-style access to a native vector of UIntVector elements, forwarding each
 * operation through rogamelibsPINVOKE on the handle held in swigCPtr. Calls that can fail on the
 * native side are followed by a pending-exception check, which rethrows the stored error as a
 * managed exception. ReturnPool and GetFromPool recycle wrappers through a static queue:
 * ReturnPool releases the native vector and enqueues the wrapper, and GetFromPool rebinds a queued
 * wrapper to a new handle. The nested enumerator walks the elements by index through the indexer
 * and stops once the live size differs from the size it recorded at creation.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of UIntVector; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class UIntVectorVector : IDisposable, System.Collections.IEnumerable, IEnumerable<UIntVector> {
  /// <summary>
  /// Native vector address. HandleRef keeps this wrapper reachable while a native call that uses it
  /// is running. After release it is set to the null handle, which turns later releases into
  /// no-ops.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector. It is cleared before the delete, so a
  /// repeated release never deletes the vector twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Releases the native vector the same way Dispose does, but without the lock or
  /// SuppressFinalize. It then queues the wrapper for GetFromPool, holding no handle.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_UIntVectorVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// One queue per wrapper type, shared by every instance; it holds wrappers whose handle
  /// ReturnPool has already cleared.
  /// </summary>
  private static readonly Queue<UIntVectorVector> objPool = new Queue<UIntVectorVector>();
  /// <summary>
  /// Reuses the oldest queued wrapper when there is one and rebinds it with a fresh HandleRef that
  /// names that wrapper; otherwise it builds a new wrapper. In both cases ownership follows
  /// cMemoryOwn.
  /// </summary>
  public static UIntVectorVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      UIntVectorVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new UIntVectorVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposes each queued wrapper until the queue is empty. Their handles are already null, so
  /// Dispose only suppresses their finalizers.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, neither Dispose nor ReturnPool ever
  /// deletes it.
  /// </summary>
  public UIntVectorVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing here with NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(UIntVectorVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UIntVectorVector() {
    Dispose();
  }

  /// <summary>
  /// The lock makes the check, clear and delete steps run as one unit. The first call zeroes the
  /// handle, and every later call skips the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_UIntVectorVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned vector through the parameterless constructor and then appends each
  /// item. An item that is not a UIntVector fails the foreach cast with InvalidCastException.
  /// </summary>
  public UIntVectorVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (UIntVector element in c) {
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

  public UIntVector this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The int value is compared with the uint size after both are widened to long. A negative value
  /// such as -1 is therefore below any size and throws before it reaches the uint cast.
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

  public void CopyTo(UIntVector[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(UIntVector[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before anything is copied, so a failure leaves the array untouched. Example:
  /// with Count 5, index 3 and count 3, the sum is 6 &gt; 5, so it throws. Each copied element
  /// comes from getitemcopy, so every array entry is an owning wrapper.
  /// </summary>
  public void CopyTo(int index, UIntVector[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<UIntVector> IEnumerable<UIntVector>.GetEnumerator() {
    return new UIntVectorVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new UIntVectorVectorEnumerator(this);
  }

  public UIntVectorVectorEnumerator GetEnumerator() {
    return new UIntVectorVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class UIntVectorVectorEnumerator : System.Collections.IEnumerator, IEnumerator<UIntVector> {
    private UIntVectorVector collectionRef;
    /// <summary>
    /// -1 means positioned before the first element. Only a successful MoveNext advances it.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Element fetched by the last successful MoveNext. It becomes null after a failed MoveNext,
    /// Reset or Dispose, and Current reads it.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Element count taken at construction, which MoveNext compares against the live count.
    /// </summary>
    private int currentSize;

    public UIntVectorVectorEnumerator(UIntVectorVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// The checks run in order: not started, index past the snapshot, then no stored element. Once
    /// MoveNext has returned false at the end, the index stays on the last element, so the third
    /// check is the one that throws.
    /// </summary>
    public UIntVector Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (UIntVector)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is below the live count and the count still equals the
    /// snapshot. Example: an enumerator created on 3 elements sees a live count of 4 after one Add.
    /// MoveNext then returns false and clears the stored element rather than throwing.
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
    /// Rewinds first and only then checks the size, so the enumerator is rewound even when this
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
    /// Resets only the cursor; the vector it walks is left alone.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.UIntVectorVector_Clear(swigCPtr);
  }

  public void Add(UIntVector x) {
    rogamelibsPINVOKE.UIntVectorVector_Add(swigCPtr, UIntVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.UIntVectorVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.UIntVectorVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.UIntVectorVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates a new empty native vector that this wrapper owns.
  /// </summary>
  public UIntVectorVector() : this(rogamelibsPINVOKE.new_UIntVectorVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned vector from other's contents. A null other is passed as a zero handle, and any
  /// native error is rethrown.
  /// </summary>
  public UIntVectorVector(UIntVectorVector other) : this(rogamelibsPINVOKE.new_UIntVectorVector__SWIG_1(UIntVectorVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public UIntVectorVector(int capacity) : this(rogamelibsPINVOKE.new_UIntVectorVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is created with ownership true, so disposing it frees that native element object.
  /// </summary>
  private UIntVector getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.UIntVectorVector_getitemcopy(swigCPtr, index);
    UIntVector ret = new UIntVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps the native pointer without ownership, so disposing it never frees anything.
  /// </summary>
  private UIntVector getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.UIntVectorVector_getitem(swigCPtr, index);
    UIntVector ret = new UIntVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, UIntVector val) {
    rogamelibsPINVOKE.UIntVectorVector_setitem(swigCPtr, index, UIntVector.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(UIntVectorVector values) {
    rogamelibsPINVOKE.UIntVectorVector_AddRange(swigCPtr, UIntVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from the native side yields null rather than an empty wrapper. Otherwise the
  /// returned wrapper owns the new vector.
  /// </summary>
  public UIntVectorVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.UIntVectorVector_GetRange(swigCPtr, index, count);
    UIntVectorVector ret = (cPtr == IntPtr.Zero) ? null : new UIntVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, UIntVector x) {
    rogamelibsPINVOKE.UIntVectorVector_Insert(swigCPtr, index, UIntVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, UIntVectorVector values) {
    rogamelibsPINVOKE.UIntVectorVector_InsertRange(swigCPtr, index, UIntVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.UIntVectorVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.UIntVectorVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static constructor-style helper that follows GetRange's rules: it returns null on a zero
  /// pointer and otherwise an owning wrapper.
  /// </summary>
  public static UIntVectorVector Repeat(UIntVector value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.UIntVectorVector_Repeat(UIntVector.getCPtr(value), count);
    UIntVectorVector ret = (cPtr == IntPtr.Zero) ? null : new UIntVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload, this call is not followed by a pending-exception check.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.UIntVectorVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.UIntVectorVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes values as a raw handle; a null values becomes a zero handle, and any native error is
  /// rethrown.
  /// </summary>
  public void SetRange(int index, UIntVectorVector values) {
    rogamelibsPINVOKE.UIntVectorVector_SetRange(swigCPtr, index, UIntVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
