/*
 * Presents a native vector whose elements are native int vectors as an enumerable of IntVector
 * wrappers, forwarding each operation through swigCPtr. Ownership, disposal and pooling follow the
 * same scheme as IntVector: swigCMemOwn gates the native delete, and a static queue recycles
 * wrappers between ReturnPool and GetFromPool. Elements cross the boundary as IntVector wrappers.
 * The indexer returns wrappers that do not own their pointer, while CopyTo fills arrays with
 * owning ones from getitemcopy. The declared interfaces are IDisposable and the two enumerables,
 * so the list-style members are reached through the class itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of IntVector; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class IntVectorVector : IDisposable, System.Collections.IEnumerable, IEnumerable<IntVector> {
  /// <summary>
  /// Handle of the outer native vector. A zero value marks a released or unbound wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only when this wrapper must delete the outer vector. Element wrappers handed out by the
  /// indexer carry their own flag, which is false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes the outer vector if owned, zeroes the handle and parks the wrapper. Nothing is done to
  /// IntVector wrappers previously read from it.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // Ownership is dropped before the delete, so Dispose or the finalizer will skip this
        // vector afterwards.
        rogamelibsPINVOKE.delete_IntVectorVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// One queue shared by all IntVectorVector instances, separate from the IntVector queue.
  /// </summary>
  private static readonly Queue<IntVectorVector> objPool = new Queue<IntVectorVector>();
  /// <summary>
  /// Reuses a parked wrapper when one is queued, otherwise allocates. The returned wrapper carries
  /// exactly the handle and ownership flag passed in.
  /// </summary>
  public static IntVectorVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      IntVectorVector obj = objPool.Dequeue();
      // Rebuilt so the HandleRef records the reused wrapper as its owner object.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new IntVectorVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposing wrappers that ReturnPool already emptied only suppresses their finalizers.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// Wraps an existing outer vector pointer. cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public IntVectorVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Maps null to a zero handle for native calls that take an outer vector.
  /// </summary>
  internal static HandleRef getCPtr(IntVectorVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees an owned outer vector that was never disposed explicitly.
  /// </summary>
  ~IntVectorVector() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls are harmless, because the first call zeroes the handle and clears the flag.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_IntVectorVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty owned outer vector, then appends each item. Items must be IntVector, or the
  /// cast throws InvalidCastException. A null item reaches Add and is sent as a zero handle.
  /// </summary>
  public IntVectorVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (IntVector element in c) {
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
  /// The getter wraps the element through getitem without ownership, so disposing the returned
  /// IntVector deletes nothing. The setter sends the given wrapper's handle to native setitem.
  /// </summary>
  public IntVector this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Rejects any value below the current count, including every negative value, since the
  /// comparison is done as long. Example: with Count 2, 1 throws and 8 reserves room for 8.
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

  public void CopyTo(IntVector[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(IntVector[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validation happens before copying. Each slot then receives a new owning IntVector from
  /// getitemcopy, which the caller is responsible for disposing. Example with Count 3: index 1 and
  /// count 2 passes, but index 2 and count 2 throws.
  /// </summary>
  public void CopyTo(int index, IntVector[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<IntVector> IEnumerable<IntVector>.GetEnumerator() {
    return new IntVectorVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IntVectorVectorEnumerator(this);
  }

  /// <summary>
  /// Concrete return type, so foreach over this class avoids the interface call.
  /// </summary>
  public IntVectorVectorEnumerator GetEnumerator() {
    return new IntVectorVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class IntVectorVectorEnumerator : System.Collections.IEnumerator, IEnumerator<IntVector> {
    private IntVectorVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the IntVector wrapper returned by the indexer, which does not own its pointer. A null
    /// value is what Current reports as a modified collection.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Captured count, used to detect insertions or removals made while enumerating.
    /// </summary>
    private int currentSize;

    public IntVectorVectorEnumerator(IntVectorVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Valid only between a successful MoveNext and the next failed one. Example: with 2 elements,
    /// the third MoveNext returns false and Current throws afterwards.
    /// </summary>
    public IntVector Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (IntVector)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Each successful step builds a fresh non-owning IntVector through the indexer. A changed
    /// count or the end of the vector returns false and drops the cached element.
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
    /// Clears the position first, then throws if the count has changed since construction.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Drops only the cached element wrapper and leaves the vector unchanged.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.IntVectorVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Sends the element's handle, or a zero handle for null, and rethrows any native exception left
  /// pending.
  /// </summary>
  public void Add(IntVector x) {
    rogamelibsPINVOKE.IntVectorVector_Add(swigCPtr, IntVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native unsigned count. Count and Capacity cast it to int.
  /// </summary>
  private uint size() {
    uint ret = rogamelibsPINVOKE.IntVectorVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.IntVectorVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.IntVectorVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Allocates a new empty outer vector owned by this wrapper.
  /// </summary>
  public IntVectorVector() : this(rogamelibsPINVOKE.new_IntVectorVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates a new owned outer vector from other, passing null as a zero handle and rethrowing any
  /// pending native exception.
  /// </summary>
  public IntVectorVector(IntVectorVector other) : this(rogamelibsPINVOKE.new_IntVectorVector__SWIG_1(IntVectorVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntVectorVector(int capacity) : this(rogamelibsPINVOKE.new_IntVectorVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps whatever pointer the native call returns and takes ownership of it. Unlike GetRange,
  /// there is no zero-pointer check here.
  /// </summary>
  private IntVector getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.IntVectorVector_getitemcopy(swigCPtr, index);
    IntVector ret = new IntVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element wrapper does not own its pointer, so disposing it never deletes that element.
  /// </summary>
  private IntVector getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.IntVectorVector_getitem(swigCPtr, index);
    IntVector ret = new IntVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the given wrapper's handle, or a zero handle for null, to the native setter.
  /// </summary>
  private void setitem(int index, IntVector val) {
    rogamelibsPINVOKE.IntVectorVector_setitem(swigCPtr, index, IntVector.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(IntVectorVector values) {
    rogamelibsPINVOKE.IntVectorVector_AddRange(swigCPtr, IntVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives back a new owned outer vector, or null for a zero native pointer. Any pending exception
  /// is thrown after the wrapper exists.
  /// </summary>
  public IntVectorVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.IntVectorVector_GetRange(swigCPtr, index, count);
    IntVectorVector ret = (cPtr == IntPtr.Zero) ? null : new IntVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, IntVector x) {
    rogamelibsPINVOKE.IntVectorVector_Insert(swigCPtr, index, IntVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, IntVectorVector values) {
    rogamelibsPINVOKE.IntVectorVector_InsertRange(swigCPtr, index, IntVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.IntVectorVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.IntVectorVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned outer vector from value and count, returning null when the native call
  /// yields a zero pointer. A null value is passed as a zero handle.
  /// </summary>
  public static IntVectorVector Repeat(IntVector value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.IntVectorVector_Repeat(IntVector.getCPtr(value), count);
    IntVectorVector ret = (cPtr == IntPtr.Zero) ? null : new IntVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload, this call does no pending-exception check.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.IntVectorVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.IntVectorVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, IntVectorVector values) {
    rogamelibsPINVOKE.IntVectorVector_SetRange(swigCPtr, index, IntVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
