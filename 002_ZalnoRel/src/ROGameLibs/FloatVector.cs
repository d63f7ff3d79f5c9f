/*
 * Gives managed code a list of floats whose storage lives in a native vector reached through a
 * handle, with each list operation forwarded to a native entry point in rogamelibsPINVOKE.
 * Ownership rides on swigCMemOwn: Dispose, the finalizer and ReturnPool delete the native vector
 * only when that flag is set, and all three then null the handle so later calls delete nothing.
 * ReturnPool and GetFromPool recycle wrapper objects through a static queue, so an instance handed
 * to ReturnPool may later wrap a different handle. Most native calls are followed by a check that
 * rethrows, in managed code, an exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of float; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class FloatVector : IDisposable, System.Collections.IEnumerable, IList<float> {
  /// <summary>
  /// The wrapper is stored as the HandleRef's owner so this object stays reachable for the length
  /// of each native call that receives the handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; it is cleared before the delete, so the
  /// same wrapper never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes the native vector if owned, then queues this object for reuse; the caller must stop
  /// using it afterwards, because a later GetFromPool can rebind it to another handle.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_FloatVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Shared by every caller of this class; queued entries hold a null handle until GetFromPool
  /// rebinds them.
  /// </summary>
  private static readonly Queue<FloatVector> objPool = new Queue<FloatVector>();
  /// <summary>
  /// Only the Handle of the given HandleRef is kept; it is rewrapped with the pooled or new object
  /// as owner. With an empty queue this behaves like the (IntPtr, bool) constructor.
  /// </summary>
  public static FloatVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      FloatVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new FloatVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Pooled objects already have null handles, so Dispose here deletes no native memory; it only
  /// suppresses their finalizers before they are dropped.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// Takes the pointer as is; with cMemoryOwn false the native vector is left for its owner to
  /// delete.
  /// </summary>
  public FloatVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle so it can still be passed to native calls.
  /// </summary>
  internal static HandleRef getCPtr(FloatVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~FloatVector() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a finalizer and an explicit call from deleting at the same time; whichever runs
  /// second finds the null handle and skips the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_FloatVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned vector and appends in the collection's order; each element is
  /// unboxed as float, so any other element type, a boxed double included, throws
  /// InvalidCastException.
  /// </summary>
  public FloatVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (float element in c) {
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

  public float this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The setter compares int with uint in long arithmetic, so a negative value throws too; with
  /// Count 5, setting 3 throws while setting 10 calls reserve(10).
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

  public void CopyTo(float[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(float[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Example: with Count 4, index 1 and count 3 copies items 1 to 3 because 1+3 = 4 is not above 4,
  /// while count 4 gives 5 and throws.
  /// </summary>
  public void CopyTo(int index, float[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<float> IEnumerable<float>.GetEnumerator() {
    return new FloatVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new FloatVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete type lets foreach use this enumerator directly rather than through the
  /// interface.
  /// </summary>
  public FloatVectorEnumerator GetEnumerator() {
    return new FloatVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class FloatVectorEnumerator : System.Collections.IEnumerator, IEnumerator<float> {
    private FloatVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count taken when enumeration starts; MoveNext and Reset compare the live Count against it.
    /// </summary>
    private int currentSize;

    public FloatVectorEnumerator(FloatVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Throws before the first successful MoveNext and after any MoveNext that returned false,
    /// because that call clears currentObject.
    /// </summary>
    public float Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (float)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Reads Count afresh on each call; a size differing from currentSize stops enumeration even if
    /// items remain, but a change that keeps the size, such as setting an element, goes unnoticed.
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
    /// The index is rewound before the size check, so the enumerator is rewound even when this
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
    rogamelibsPINVOKE.FloatVector_Clear(swigCPtr);
  }

  public void Add(float x) {
    rogamelibsPINVOKE.FloatVector_Add(swigCPtr, x);
  }

  /// <summary>
  /// The native size is unsigned; Count casts it to int.
  /// </summary>
  private uint size() {
    uint ret = rogamelibsPINVOKE.FloatVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.FloatVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.FloatVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Owns the new native vector, so Dispose deletes it.
  /// </summary>
  public FloatVector() : this(rogamelibsPINVOKE.new_FloatVector__SWIG_0(), true) {
  }

  /// <summary>
  /// The copy and the int constructors both own their result, and rethrow any native error recorded
  /// while building it.
  /// </summary>
  public FloatVector(FloatVector other) : this(rogamelibsPINVOKE.new_FloatVector__SWIG_1(FloatVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public FloatVector(int capacity) : this(rogamelibsPINVOKE.new_FloatVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo, while getitem serves the indexer; both rethrow a native error, such as one for
  /// a bad index, after the call.
  /// </summary>
  private float getitemcopy(int index) {
    float ret = rogamelibsPINVOKE.FloatVector_getitemcopy(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private float getitem(int index) {
    float ret = rogamelibsPINVOKE.FloatVector_getitem(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, float val) {
    rogamelibsPINVOKE.FloatVector_setitem(swigCPtr, index, val);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(FloatVector values) {
    rogamelibsPINVOKE.FloatVector_AddRange(swigCPtr, FloatVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer yields null; otherwise the result owns the native vector it wraps and its own
  /// Dispose deletes it.
  /// </summary>
  public FloatVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.FloatVector_GetRange(swigCPtr, index, count);
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, float x) {
    rogamelibsPINVOKE.FloatVector_Insert(swigCPtr, index, x);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, FloatVector values) {
    rogamelibsPINVOKE.FloatVector_InsertRange(swigCPtr, index, FloatVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.FloatVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.FloatVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same null and ownership rule as GetRange.
  /// </summary>
  public static FloatVector Repeat(float value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.FloatVector_Repeat(value, count);
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    rogamelibsPINVOKE.FloatVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.FloatVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, FloatVector values) {
    rogamelibsPINVOKE.FloatVector_SetRange(swigCPtr, index, FloatVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This call, like Clear, Add, IndexOf, LastIndexOf, Remove and the whole-vector Reverse, returns
  /// without checking for a pending native exception.
  /// </summary>
  public bool Contains(float value) {
    bool ret = rogamelibsPINVOKE.FloatVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(float value) {
    int ret = rogamelibsPINVOKE.FloatVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(float value) {
    int ret = rogamelibsPINVOKE.FloatVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(float value) {
    bool ret = rogamelibsPINVOKE.FloatVector_Remove(swigCPtr, value);
    return ret;
  }

}

}
