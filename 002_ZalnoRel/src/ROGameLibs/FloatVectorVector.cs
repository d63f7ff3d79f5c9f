/*
 * Exposes a native vector whose elements are float vectors, so managed code can read, write and
 * reorder rows while the storage stays native. It follows FloatVector's ownership scheme: the
 * swigCMemOwn flag decides whether Dispose, the finalizer or ReturnPool delete the native vector,
 * and a static queue recycles wrapper objects between ReturnPool and GetFromPool. Element access
 * hands out FloatVector wrappers with two ownerships: the indexer and the enumerator return
 * non-owning wrappers, while CopyTo fills arrays with owning ones. Element arguments travel as
 * handles from FloatVector.getCPtr, and most calls rethrow an exception the native side left
 * pending.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of FloatVector; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class FloatVectorVector : IDisposable, System.Collections.IEnumerable, IEnumerable<FloatVector> {
  /// <summary>
  /// Holding this object as the HandleRef owner keeps it from being collected while a native call
  /// uses the handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set for vectors this wrapper built or was handed to own; cleared before the native delete so
  /// no path deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// After this call the instance may be handed out again by GetFromPool with another handle, so
  /// the caller must drop its reference.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_FloatVectorVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static and shared by all users; queued objects carry a null handle.
  /// </summary>
  private static readonly Queue<FloatVectorVector> objPool = new Queue<FloatVectorVector>();
  /// <summary>
  /// Reuses a queued wrapper when one exists, otherwise builds a new one; either way only
  /// swigCPtr.Handle is kept and the returned object becomes the HandleRef owner.
  /// </summary>
  public static FloatVectorVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      FloatVectorVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new FloatVectorVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposing pooled objects deletes nothing native, because their handles are already null; it
  /// only stops their finalizers from running.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public FloatVectorVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Null becomes a zero handle, the form in which a missing argument reaches native calls.
  /// </summary>
  internal static HandleRef getCPtr(FloatVectorVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FloatVectorVector() {
    Dispose();
  }

  /// <summary>
  /// Locked so an explicit call and the finalizer cannot both reach the delete; the handle is
  /// nulled afterwards, so repeat calls do nothing native.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_FloatVectorVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds an empty owned vector, then adds each element in order; an element that is not a
  /// FloatVector makes foreach throw InvalidCastException.
  /// </summary>
  public FloatVectorVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (FloatVector element in c) {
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
  /// The getter returns a wrapper that does not own the element, so disposing it deletes nothing;
  /// the setter passes the given vector's handle to the native setitem.
  /// </summary>
  public FloatVector this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Throws for any value below Count, negatives included, since int and uint compare as long; with
  /// Count 2, setting 1 throws and setting 8 calls reserve(8).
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

  public void CopyTo(FloatVector[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(FloatVector[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Each slot receives an owning wrapper from getitemcopy, which deletes its native object when
  /// disposed. Example: Count 3, index 0, arrayIndex 2 and count 3 need an array of length 5 or
  /// more.
  /// </summary>
  public void CopyTo(int index, FloatVector[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<FloatVector> IEnumerable<FloatVector>.GetEnumerator() {
    return new FloatVectorVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new FloatVectorVectorEnumerator(this);
  }

  /// <summary>
  /// The concrete return type lets foreach bind here without going through the interface.
  /// </summary>
  public FloatVectorVectorEnumerator GetEnumerator() {
    return new FloatVectorVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class FloatVectorVectorEnumerator : System.Collections.IEnumerator, IEnumerator<FloatVector> {
    private FloatVectorVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count at creation; a later MoveNext that sees a different Count returns false.
    /// </summary>
    private int currentSize;

    public FloatVectorVectorEnumerator(FloatVectorVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Returns the wrapper fetched by MoveNext, which came from the indexer and so does not own its
    /// element.
    /// </summary>
    public FloatVector Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (FloatVector)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Each successful step builds a fresh non-owning wrapper through the indexer, so Current
    /// values from different steps are distinct objects.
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
    /// State is rewound first, so the enumerator is back at the start even when the size check
    /// throws.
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
    rogamelibsPINVOKE.FloatVectorVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Passes the element's handle, or a zero handle for null, then rethrows any native error.
  /// </summary>
  public void Add(FloatVector x) {
    rogamelibsPINVOKE.FloatVectorVector_Add(swigCPtr, FloatVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.FloatVectorVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.FloatVectorVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.FloatVectorVector_reserve(swigCPtr, n);
  }

  public FloatVectorVector() : this(rogamelibsPINVOKE.new_FloatVectorVector__SWIG_0(), true) {
  }

  public FloatVectorVector(FloatVectorVector other) : this(rogamelibsPINVOKE.new_FloatVectorVector__SWIG_1(FloatVectorVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public FloatVectorVector(int capacity) : this(rogamelibsPINVOKE.new_FloatVectorVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The true flag makes the returned wrapper own the native object it receives, so disposing it
  /// deletes that object.
  /// </summary>
  private FloatVector getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.FloatVectorVector_getitemcopy(swigCPtr, index);
    FloatVector ret = new FloatVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The false flag means the returned wrapper never deletes the element it points to.
  /// </summary>
  private FloatVector getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.FloatVectorVector_getitem(swigCPtr, index);
    FloatVector ret = new FloatVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, FloatVector val) {
    rogamelibsPINVOKE.FloatVectorVector_setitem(swigCPtr, index, FloatVector.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(FloatVectorVector values) {
    rogamelibsPINVOKE.FloatVectorVector_AddRange(swigCPtr, FloatVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer gives null; otherwise the new wrapper owns the returned native vector.
  /// </summary>
  public FloatVectorVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.FloatVectorVector_GetRange(swigCPtr, index, count);
    FloatVectorVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, FloatVector x) {
    rogamelibsPINVOKE.FloatVectorVector_Insert(swigCPtr, index, FloatVector.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, FloatVectorVector values) {
    rogamelibsPINVOKE.FloatVectorVector_InsertRange(swigCPtr, index, FloatVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.FloatVectorVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.FloatVectorVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// value is passed by handle; the result follows the same null and ownership rule as GetRange.
  /// </summary>
  public static FloatVectorVector Repeat(FloatVector value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.FloatVectorVector_Repeat(FloatVector.getCPtr(value), count);
    FloatVectorVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVectorVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload, this call, like Clear, has no pending-exception check.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.FloatVectorVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.FloatVectorVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed by handle, null becoming a zero handle, and a native error is rethrown
  /// afterwards.
  /// </summary>
  public void SetRange(int index, FloatVectorVector values) {
    rogamelibsPINVOKE.FloatVectorVector_SetRange(swigCPtr, index, FloatVectorVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
