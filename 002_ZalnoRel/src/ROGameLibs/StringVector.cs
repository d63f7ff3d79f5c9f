/*
 * Exposes a native vector of strings as an IList<string>, forwarding each call with its handle and
 * rethrowing any exception the native side left pending. The indexer, CopyTo and the enumerator
 * all return plain managed strings, so no element wrappers or element ownership are involved.
 * Contains, IndexOf, LastIndexOf and Remove are all worked out on the native side. The public
 * constructors take ownership of what they allocate, the (IntPtr, bool) constructor and
 * GetFromPool take whatever ownership the caller states, and Dispose or ReturnPool frees owned
 * memory once.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of string; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class StringVector : IDisposable, System.Collections.IEnumerable, IList<string> {
  /// <summary>
  /// Handle to the native vector, tied to this wrapper so the wrapper stays reachable during a
  /// native call; it becomes the null handle after the vector is freed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native vector.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes the native vector if owned and nulls the handle, then parks the wrapper; the queue is
  /// static and unsynchronised.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_StringVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<StringVector> objPool = new Queue<StringVector>();
  /// <summary>
  /// Rebinds a parked wrapper to the given raw handle and ownership, or constructs a new wrapper
  /// when the queue is empty.
  /// </summary>
  public static StringVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      StringVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new StringVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Pooled wrappers carry null handles, so this only runs Dispose for its SuppressFinalize call.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public StringVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Returns a zero handle for null, so null arguments reach native code as null pointers.
  /// </summary>
  internal static HandleRef getCPtr(StringVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose, which deletes the vector only if this wrapper still owns it.
  /// </summary>
  ~StringVector() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the handle is nulled after it, so any
  /// later call finds nothing to free.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_StringVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty owned vector and then adds each item; a non-string item makes the foreach
  /// cast throw partway through.
  /// </summary>
  public StringVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (string element in c) {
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

  public string this[int index]  {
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
    // The comparison is done in long, so negative values throw. Example: a size of 3 and a value
    // of 1 throws; a value of 8 calls reserve(8).
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // Converts the native unsigned count to int.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(string[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(string[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates null, negative arguments and both ranges before copying; Count 4, index 1, count 3,
  /// array length 2 and arrayIndex 0 throw, because 3 &gt; 2.
  /// </summary>
  public void CopyTo(int index, string[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<string> IEnumerable<string>.GetEnumerator() {
    return new StringVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new StringVectorEnumerator(this);
  }

  public StringVectorEnumerator GetEnumerator() {
    return new StringVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class StringVectorEnumerator : System.Collections.IEnumerator, IEnumerator<string> {
    private StringVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Size recorded at construction; a different live size stops MoveNext and makes Reset throw.
    /// </summary>
    private int currentSize;

    public StringVectorEnumerator(StringVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Throws before the first MoveNext, and also once MoveNext has returned false, because
    /// currentObject is then null.
    /// </summary>
    public string Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (string)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Returns false without throwing when the size has changed since construction; otherwise it
    /// advances and caches the string read through the indexer.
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
    /// Rewinds before checking the count, so even a throwing Reset leaves the position before the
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
    /// Clears the position only; nothing native is released.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.StringVector_Clear(swigCPtr);
  }

  /// <summary>
  /// The string is handed to native code by marshalling, and a native failure is rethrown from the
  /// pending-exception slot.
  /// </summary>
  public void Add(string x) {
    rogamelibsPINVOKE.StringVector_Add(swigCPtr, x);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.StringVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.StringVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.StringVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Allocates an empty native vector owned by this wrapper.
  /// </summary>
  public StringVector() : this(rogamelibsPINVOKE.new_StringVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates an owned native vector from other; a null other becomes a zero handle.
  /// </summary>
  public StringVector(StringVector other) : this(rogamelibsPINVOKE.new_StringVector__SWIG_1(StringVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the requested capacity to native code, and any native exception is rethrown right
  /// after.
  /// </summary>
  public StringVector(int capacity) : this(rogamelibsPINVOKE.new_StringVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Feeds CopyTo; the result is a managed string, so there is nothing to own or dispose.
  /// </summary>
  private string getitemcopy(int index) {
    string ret = rogamelibsPINVOKE.StringVector_getitemcopy(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string getitem(int index) {
    string ret = rogamelibsPINVOKE.StringVector_getitem(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, string val) {
    rogamelibsPINVOKE.StringVector_setitem(swigCPtr, index, val);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StringVector values) {
    rogamelibsPINVOKE.StringVector_AddRange(swigCPtr, StringVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Yields null when native code returns a zero pointer; otherwise returns a new wrapper that owns
  /// the range.
  /// </summary>
  public StringVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.StringVector_GetRange(swigCPtr, index, count);
    StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, string x) {
    rogamelibsPINVOKE.StringVector_Insert(swigCPtr, index, x);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StringVector values) {
    rogamelibsPINVOKE.StringVector_InsertRange(swigCPtr, index, StringVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.StringVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.StringVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned vector from count repetitions of value; a zero pointer becomes null.
  /// </summary>
  public static StringVector Repeat(string value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.StringVector_Repeat(value, count);
    StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike the ranged Reverse.
  /// </summary>
  public void Reverse() {
    rogamelibsPINVOKE.StringVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.StringVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, StringVector values) {
    rogamelibsPINVOKE.StringVector_SetRange(swigCPtr, index, StringVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The search runs natively on the marshalled value, and any native exception is rethrown after
  /// it.
  /// </summary>
  public bool Contains(string value) {
    bool ret = rogamelibsPINVOKE.StringVector_Contains(swigCPtr, value);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(string value) {
    int ret = rogamelibsPINVOKE.StringVector_IndexOf(swigCPtr, value);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(string value) {
    int ret = rogamelibsPINVOKE.StringVector_LastIndexOf(swigCPtr, value);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result comes straight from the native removal call.
  /// </summary>
  public bool Remove(string value) {
    bool ret = rogamelibsPINVOKE.StringVector_Remove(swigCPtr, value);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
