/*
 * Lets managed code use a native vector of Vector3 elements like a list, sending each operation
 * through rogamelibsPINVOKE on the handle kept in swigCPtr. Most native calls are followed by a
 * pending-exception check that rethrows a stored native error. Element reads produce Vector3
 * wrappers: the indexer's wrappers do not own their element, while those used by CopyTo do. A
 * static queue lets released wrappers be rebound to new handles through GetFromPool. The nested
 * enumerator reads through the indexer and ends early if the vector's size changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of Vector3; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class Vector3Vector : IDisposable, System.Collections.IEnumerable, IEnumerable<Vector3> {
  /// <summary>
  /// Handle of the native vector. HandleRef keeps the wrapper reachable across native calls.
  /// Replaced by the null handle on release, so repeated releases do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag, reset before the delete so that no release path deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Frees an owned vector as Dispose does, without locking or suppressing the finalizer, then
  /// queues the wrapper with no handle.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_Vector3Vector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Per-type queue shared by every Vector3Vector, holding wrappers already released by ReturnPool.
  /// </summary>
  private static readonly Queue<Vector3Vector> objPool = new Queue<Vector3Vector>();
  /// <summary>
  /// Rebinds the oldest queued wrapper when available, using a HandleRef that names that wrapper;
  /// otherwise it constructs one. The ownership flag comes from cMemoryOwn either way.
  /// </summary>
  public static Vector3Vector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      Vector3Vector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new Vector3Vector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposes each queued wrapper in turn. Their handles are already null, so Dispose only
  /// suppresses their finalizers.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public Vector3Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// A null wrapper yields a zero handle for the native call instead of a managed exception.
  /// </summary>
  internal static HandleRef getCPtr(Vector3Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector3Vector() {
    Dispose();
  }

  /// <summary>
  /// Locking keeps a racing finalizer and explicit Dispose from both reaching the delete. The first
  /// call zeroes the handle, and later ones skip it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_Vector3Vector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Uses the parameterless constructor for an empty owned vector, then adds each item. Items that
  /// are not Vector3 throw InvalidCastException in the foreach cast.
  /// </summary>
  public Vector3Vector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Vector3 element in c) {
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

  public Vector3 this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// value is widened to long for the comparison with the uint size. A negative value such as -2
  /// therefore throws ArgumentOutOfRangeException and is never cast to uint.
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

  public void CopyTo(Vector3[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Vector3[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validation comes before any copy, so a rejected call changes nothing. Example: with Count 3,
  /// index 1 and count 3, the sum is 4 &gt; 3, so it throws. Entries are filled from getitemcopy,
  /// so each one is an owning wrapper.
  /// </summary>
  public void CopyTo(int index, Vector3[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<Vector3> IEnumerable<Vector3>.GetEnumerator() {
    return new Vector3VectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new Vector3VectorEnumerator(this);
  }

  public Vector3VectorEnumerator GetEnumerator() {
    return new Vector3VectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class Vector3VectorEnumerator : System.Collections.IEnumerator, IEnumerator<Vector3> {
    private Vector3Vector collectionRef;
    /// <summary>
    /// -1 until the first successful MoveNext.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Last element read, or null after a failed MoveNext, Reset or Dispose; Current depends on it.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Size snapshot taken when the enumerator was created.
    /// </summary>
    private int currentSize;

    public Vector3VectorEnumerator(Vector3Vector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// When MoveNext has returned false at the end, the index remains on the last element. The
    /// stored element is null, so the third check throws.
    /// </summary>
    public Vector3 Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (Vector3)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Moves only if the next index fits in the live count and that count still matches the
    /// snapshot. Example: created on 5 elements, after a Clear the live count is 0, so MoveNext
    /// returns false instead of throwing.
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
    /// Sets the cursor back before checking the size, so the enumerator is rewound even when this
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
    /// Resets cursor state only; the underlying vector is not released.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.Vector3Vector_Clear(swigCPtr);
  }

  public void Add(Vector3 x) {
    rogamelibsPINVOKE.Vector3Vector_Add(swigCPtr, Vector3.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.Vector3Vector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.Vector3Vector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.Vector3Vector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Allocates an empty native vector that this wrapper owns.
  /// </summary>
  public Vector3Vector() : this(rogamelibsPINVOKE.new_Vector3Vector__SWIG_0(), true) {
  }

  /// <summary>
  /// Owned vector built from other's contents; a null other is passed as a zero handle.
  /// </summary>
  public Vector3Vector(Vector3Vector other) : this(rogamelibsPINVOKE.new_Vector3Vector__SWIG_1(Vector3Vector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3Vector(int capacity) : this(rogamelibsPINVOKE.new_Vector3Vector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is created with ownership true, so disposing it frees the native Vector3 it holds.
  /// </summary>
  private Vector3 getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.Vector3Vector_getitemcopy(swigCPtr, index);
    Vector3 ret = new Vector3(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing it never frees the native element.
  /// </summary>
  private Vector3 getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.Vector3Vector_getitem(swigCPtr, index);
    Vector3 ret = new Vector3(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Vector3 val) {
    rogamelibsPINVOKE.Vector3Vector_setitem(swigCPtr, index, Vector3.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(Vector3Vector values) {
    rogamelibsPINVOKE.Vector3Vector_AddRange(swigCPtr, Vector3Vector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null on a zero native pointer; any other result is an owning wrapper.
  /// </summary>
  public Vector3Vector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.Vector3Vector_GetRange(swigCPtr, index, count);
    Vector3Vector ret = (cPtr == IntPtr.Zero) ? null : new Vector3Vector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Vector3 x) {
    rogamelibsPINVOKE.Vector3Vector_Insert(swigCPtr, index, Vector3.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, Vector3Vector values) {
    rogamelibsPINVOKE.Vector3Vector_InsertRange(swigCPtr, index, Vector3Vector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.Vector3Vector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.Vector3Vector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory following GetRange's rule: null for a zero pointer, otherwise an owning
  /// wrapper.
  /// </summary>
  public static Vector3Vector Repeat(Vector3 value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.Vector3Vector_Repeat(Vector3.getCPtr(value), count);
    Vector3Vector ret = (cPtr == IntPtr.Zero) ? null : new Vector3Vector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike the ranged overload below.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.Vector3Vector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.Vector3Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed as a raw handle; null becomes a zero handle, and any native error is
  /// rethrown.
  /// </summary>
  public void SetRange(int index, Vector3Vector values) {
    rogamelibsPINVOKE.Vector3Vector_SetRange(swigCPtr, index, Vector3Vector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
