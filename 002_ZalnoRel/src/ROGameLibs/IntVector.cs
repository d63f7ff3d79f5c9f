/*
 * Presents a native vector of ints to .NET as an IList<int> and forwards each operation to a
 * native entry point through the swigCPtr handle. The swigCMemOwn flag tracks ownership. Dispose,
 * the finalizer and ReturnPool delete the native vector only while the flag is set, and they clear
 * it before deleting, so one binding is freed at most once. A static queue lets callers park
 * wrappers with ReturnPool and rebind them to another handle with GetFromPool instead of
 * allocating new ones. Calls that take an index or another vector check afterwards for a pending
 * native exception and rethrow it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of int; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class IntVector : IDisposable, System.Collections.IEnumerable, IList<int> {
  /// <summary>
  /// Handle of the native vector. HandleRef keeps this wrapper reachable while a native call that
  /// uses it runs. A zero handle marks a wrapper that was released or never bound.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native vector. Wrappers built over a borrowed pointer get
  /// false and never delete it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes the native vector if this wrapper owns it, zeroes the handle, then queues the wrapper.
  /// Its handle stays zero until GetFromPool rebinds it.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // The flag is cleared before the delete call, so a later Dispose or finalizer run skips
        // the delete for this vector.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_IntVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued even when it already held no handle.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Shared by every IntVector and every caller. Wrappers enter only through ReturnPool and leave
  /// through GetFromPool or ClearPool.
  /// </summary>
  private static readonly Queue<IntVector> objPool = new Queue<IntVector>();
  /// <summary>
  /// Takes the oldest parked wrapper if there is one, otherwise constructs a new one. Either way
  /// the result carries the given handle and ownership flag. For example, passing false gives a
  /// wrapper whose Dispose never deletes that vector.
  /// </summary>
  public static IntVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      IntVector obj = objPool.Dequeue();
      // A new HandleRef is built so that the object it records is this reused wrapper, not
      // whatever object the caller's HandleRef names.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new IntVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Parked wrappers already gave up their vector in ReturnPool, so disposing them here mostly just
  /// suppresses their finalizers.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// Binds to an existing native pointer as is. cMemoryOwn decides whether Dispose later deletes
  /// it.
  /// </summary>
  public IntVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which is what native calls receive when null is passed as
  /// a vector argument.
  /// </summary>
  internal static HandleRef getCPtr(IntVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes an owned native vector that was never disposed explicitly.
  /// </summary>
  ~IntVector() {
    Dispose();
  }

  /// <summary>
  /// Can run more than once. After the first run the handle is zero and the flag false, so later
  /// calls only repeat the finalizer suppression.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_IntVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // With the native vector released, the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from a new, empty, owned native vector and appends the items in order. Each item is
  /// unboxed as int, so a non-int item throws InvalidCastException partway through. A null argument
  /// throws only after the empty vector already exists.
  /// </summary>
  public IntVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (int element in c) {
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

  public int this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Setting a value below the current count throws. Negative values always throw, because the int
  /// and the uint are compared as long. Example: with Count 4, 3 and -1 throw, while 10 is passed
  /// to reserve.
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

  public void CopyTo(int[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(int[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before anything is copied, so a rejected call leaves the array untouched.
  /// Example with Count 5 and index 2: count 3 passes (2+3 = 5), but count 4 throws
  /// ArgumentException.
  /// </summary>
  public void CopyTo(int index, int[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Elements are read through getitemcopy, so a native exception stops the loop after the slots
    // already written.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<int> IEnumerable<int>.GetEnumerator() {
    return new IntVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IntVectorEnumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator type, so foreach over an IntVector variable uses it directly
  /// rather than through the interface.
  /// </summary>
  public IntVectorEnumerator GetEnumerator() {
    return new IntVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class IntVectorEnumerator : System.Collections.IEnumerator, IEnumerator<int> {
    private IntVector collectionRef;
    /// <summary>
    /// Starts at -1, meaning no MoveNext has succeeded yet. After that it holds the index of the
    /// last element read.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed copy of the current element. It becomes null after a failed MoveNext, Reset or
    /// Dispose, and Current then reports "Collection modified."
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at construction. MoveNext compares the live count against it, so insertions
    /// and removals are noticed but replacing an element through the indexer is not.
    /// </summary>
    private int currentSize;

    public IntVectorEnumerator(IntVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Example for a 3-element vector: Current is valid after each of the first three MoveNext
    /// calls. The fourth returns false and clears the cached value, so Current then throws.
    /// </summary>
    public int Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (int)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Reads the live count on every call. Any size change since construction makes this return
    /// false and clears the cached value.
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
    /// The index and cache are cleared before the count check, so the enumerator is back at its
    /// start even when this throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Resets only the enumerator's own state and leaves the vector unchanged.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.IntVector_Clear(swigCPtr);
  }

  public void Add(int x) {
    rogamelibsPINVOKE.IntVector_Add(swigCPtr, x);
  }

  /// <summary>
  /// Unsigned count from the native side. Count and Capacity cast it to int.
  /// </summary>
  private uint size() {
    uint ret = rogamelibsPINVOKE.IntVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.IntVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.IntVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates a new, empty native vector that this wrapper owns.
  /// </summary>
  public IntVector() : this(rogamelibsPINVOKE.new_IntVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a separate owned native vector from other. A null other is passed as a zero handle, and
  /// any exception the native side leaves pending is rethrown.
  /// </summary>
  public IntVector(IntVector other) : this(rogamelibsPINVOKE.new_IntVector__SWIG_1(IntVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntVector(int capacity) : this(rogamelibsPINVOKE.new_IntVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo. The indexer reads through getitem instead.
  /// </summary>
  private int getitemcopy(int index) {
    int ret = rogamelibsPINVOKE.IntVector_getitemcopy(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int getitem(int index) {
    int ret = rogamelibsPINVOKE.IntVector_getitem(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, int val) {
    rogamelibsPINVOKE.IntVector_setitem(swigCPtr, index, val);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null argument is passed to the native call as a zero handle.
  /// </summary>
  public void AddRange(IntVector values) {
    rogamelibsPINVOKE.IntVector_AddRange(swigCPtr, IntVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper, or null when the native call returns a zero pointer. The
  /// pending-exception check runs after the wrapper is built, so when it throws the wrapper is left
  /// for the finalizer.
  /// </summary>
  public IntVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.IntVector_GetRange(swigCPtr, index, count);
    IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, int x) {
    rogamelibsPINVOKE.IntVector_Insert(swigCPtr, index, x);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, IntVector values) {
    rogamelibsPINVOKE.IntVector_InsertRange(swigCPtr, index, IntVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.IntVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.IntVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned vector holding count copies of value, or returns null for a zero native
  /// pointer.
  /// </summary>
  public static IntVector Repeat(int value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.IntVector_Repeat(value, count);
    IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    rogamelibsPINVOKE.IntVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.IntVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, IntVector values) {
    rogamelibsPINVOKE.IntVector_SetRange(swigCPtr, index, IntVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass the value straight through and do no
  /// pending-exception check.
  /// </summary>
  public bool Contains(int value) {
    bool ret = rogamelibsPINVOKE.IntVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(int value) {
    int ret = rogamelibsPINVOKE.IntVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(int value) {
    int ret = rogamelibsPINVOKE.IntVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(int value) {
    bool ret = rogamelibsPINVOKE.IntVector_Remove(swigCPtr, value);
    return ret;
  }

}

}
