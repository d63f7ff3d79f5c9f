/*
 * Gives managed code list-style access to a native vector whose elements are native sequence
 * objects, each reached through a SWIGTYPE_p_TableLib__SequenceT_std__string_t wrapper. Every
 * operation forwards this wrapper's handle to a native function, and most then rethrow any
 * exception the native side left pending. Element reads come in two kinds: the indexer and the
 * enumerator hand out wrappers that do not own the element, while CopyTo hands out owned copies.
 * Wrappers of the vector itself can be parked in and taken from a static queue, and the public
 * constructors take ownership of the vector they create.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of SWIGTYPE_p_TableLib__SequenceT_std__string_t; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class StringSequenceVector : IDisposable, System.Collections.IEnumerable, IEnumerable<SWIGTYPE_p_TableLib__SequenceT_std__string_t> {
  /// <summary>
  /// Pairs the native vector pointer with this wrapper, so the wrapper stays reachable while a
  /// native call using the handle runs; it becomes the null handle once the vector is freed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose and ReturnPool delete the native vector; the allocating constructors
  /// set it to true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Frees owned native memory and nulls the handle before queueing, so a parked wrapper holds no
  /// native memory until GetFromPool rebinds it.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_StringSequenceVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<StringSequenceVector> objPool = new Queue<StringSequenceVector>();
  /// <summary>
  /// Keeps only the raw handle of the argument and rebuilds the HandleRef around the reused
  /// wrapper; with an empty queue this behaves like the (IntPtr, bool) constructor.
  /// </summary>
  public static StringSequenceVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      StringSequenceVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new StringSequenceVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Parked wrappers already have null handles, so Dispose here only suppresses their finalizers.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public StringSequenceVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so methods that take another vector pass a null pointer
  /// on to the native side rather than throwing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(StringSequenceVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringSequenceVector() {
    Dispose();
  }

  /// <summary>
  /// Locking on the instance keeps two Dispose calls on one wrapper from both reaching the native
  /// delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_StringSequenceVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned vector and appends the items in enumeration order; foreach casts
  /// each item, so an item of another type throws InvalidCastException after the earlier items have
  /// already been added.
  /// </summary>
  public StringSequenceVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SWIGTYPE_p_TableLib__SequenceT_std__string_t element in c) {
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

  public SWIGTYPE_p_TableLib__SequenceT_std__string_t this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    // The int value is compared with the uint size as a long, so any negative value is below the
    // size and throws. Example: with size 4, a value of 2 throws and a value of 10 reserves 10.
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // Narrows the native unsigned size to int.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(SWIGTYPE_p_TableLib__SequenceT_std__string_t[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(SWIGTYPE_p_TableLib__SequenceT_std__string_t[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All bounds are checked before anything is copied. Example: Count 5, index 3 and count 3 give 6
  /// &gt; 5, so it throws ArgumentException. Each slot gets a wrapper from getitemcopy that owns
  /// its own native copy.
  /// </summary>
  public void CopyTo(int index, SWIGTYPE_p_TableLib__SequenceT_std__string_t[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<SWIGTYPE_p_TableLib__SequenceT_std__string_t> IEnumerable<SWIGTYPE_p_TableLib__SequenceT_std__string_t>.GetEnumerator() {
    return new StringSequenceVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new StringSequenceVectorEnumerator(this);
  }

  public StringSequenceVectorEnumerator GetEnumerator() {
    return new StringSequenceVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class StringSequenceVectorEnumerator : System.Collections.IEnumerator, IEnumerator<SWIGTYPE_p_TableLib__SequenceT_std__string_t> {
    private StringSequenceVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count taken when the enumerator is created; MoveNext and Reset compare the live count
    /// against it.
    /// </summary>
    private int currentSize;

    public StringSequenceVectorEnumerator(StringSequenceVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// After MoveNext returns false, currentObject is null, so reading Current at that point throws
    /// the Collection modified message.
    /// </summary>
    public SWIGTYPE_p_TableLib__SequenceT_std__string_t Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (SWIGTYPE_p_TableLib__SequenceT_std__string_t)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Reads the live count on every step. A size change makes it return false rather than throw.
    /// Example: with a snapshot of 3, an Add raises the count to 4, so the next call returns false.
    /// A successful step reads through the indexer, which yields a non-owning wrapper.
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
    /// Clears the position first, so the enumerator is back before the start even when it then
    /// throws because the count no longer matches the snapshot.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the collection and its native vector are left untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.StringSequenceVector_Clear(swigCPtr);
  }

  public void Add(SWIGTYPE_p_TableLib__SequenceT_std__string_t x) {
    rogamelibsPINVOKE.StringSequenceVector_Add(swigCPtr, SWIGTYPE_p_TableLib__SequenceT_std__string_t.getCPtr(x));
    // Native calls that fail leave an exception pending, and it is checked right after the call
    // and rethrown in managed code.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.StringSequenceVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.StringSequenceVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.StringSequenceVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Allocates an empty native vector and owns it; the ICollection constructor builds on this one.
  /// </summary>
  public StringSequenceVector() : this(rogamelibsPINVOKE.new_StringSequenceVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native vector from other; a null other is passed on as a zero handle.
  /// </summary>
  public StringSequenceVector(StringSequenceVector other) : this(rogamelibsPINVOKE.new_StringSequenceVector__SWIG_1(StringSequenceVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringSequenceVector(int capacity) : this(rogamelibsPINVOKE.new_StringSequenceVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is created with ownership, so disposing it frees this copy and never the element
  /// stored in the vector.
  /// </summary>
  private SWIGTYPE_p_TableLib__SequenceT_std__string_t getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.StringSequenceVector_getitemcopy(swigCPtr, index);
    SWIGTYPE_p_TableLib__SequenceT_std__string_t ret = new SWIGTYPE_p_TableLib__SequenceT_std__string_t(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is created without ownership, so disposing it frees nothing in the vector.
  /// </summary>
  private SWIGTYPE_p_TableLib__SequenceT_std__string_t getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.StringSequenceVector_getitem(swigCPtr, index);
    SWIGTYPE_p_TableLib__SequenceT_std__string_t ret = new SWIGTYPE_p_TableLib__SequenceT_std__string_t(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SWIGTYPE_p_TableLib__SequenceT_std__string_t val) {
    rogamelibsPINVOKE.StringSequenceVector_setitem(swigCPtr, index, SWIGTYPE_p_TableLib__SequenceT_std__string_t.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StringSequenceVector values) {
    rogamelibsPINVOKE.StringSequenceVector_AddRange(swigCPtr, StringSequenceVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from the native side yields null; any other pointer becomes a new owned vector.
  /// </summary>
  public StringSequenceVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.StringSequenceVector_GetRange(swigCPtr, index, count);
    StringSequenceVector ret = (cPtr == IntPtr.Zero) ? null : new StringSequenceVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SWIGTYPE_p_TableLib__SequenceT_std__string_t x) {
    rogamelibsPINVOKE.StringSequenceVector_Insert(swigCPtr, index, SWIGTYPE_p_TableLib__SequenceT_std__string_t.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StringSequenceVector values) {
    rogamelibsPINVOKE.StringSequenceVector_InsertRange(swigCPtr, index, StringSequenceVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.StringSequenceVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.StringSequenceVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same null-or-owned rule as GetRange; the value is passed by its native pointer.
  /// </summary>
  public static StringSequenceVector Repeat(SWIGTYPE_p_TableLib__SequenceT_std__string_t value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.StringSequenceVector_Repeat(SWIGTYPE_p_TableLib__SequenceT_std__string_t.getCPtr(value), count);
    StringSequenceVector ret = (cPtr == IntPtr.Zero) ? null : new StringSequenceVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload, this one checks for no pending exception after the native call.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.StringSequenceVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.StringSequenceVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements starting at index with the contents of values; native range errors surface
  /// through the pending-exception check.
  /// </summary>
  public void SetRange(int index, StringSequenceVector values) {
    rogamelibsPINVOKE.StringSequenceVector_SetRange(swigCPtr, index, StringSequenceVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
