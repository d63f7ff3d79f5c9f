/*
 * Exposes a native char vector to managed code as an IList<char>, forwarding each operation to
 * rogamelibsPINVOKE with the held handle. Dispose, the finalizer and ReturnPool delete the native
 * vector only while the ownership flag is set, and a static queue lets GetFromPool rebind released
 * wrappers. Native failures are rethrown after the call, and the nested enumerator walks by index
 * until the count changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of char; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class CharVector : IDisposable, System.Collections.IEnumerable, IList<char> {
  /// <summary>
  /// Native pointer in a HandleRef that names this wrapper, which keeps the wrapper reachable while
  /// a native call uses the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; false when the memory belongs elsewhere
  /// and is only detached.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Frees the native vector as Dispose does, but without the lock or finalizer suppression, then
  /// queues this object for GetFromPool to rebind.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_CharVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<CharVector> objPool = new Queue<CharVector>();
  /// <summary>
  /// Reuses a queued wrapper when there is one, keeping only the Handle of the passed HandleRef and
  /// rewrapping it with the reused object; with an empty queue a new wrapper is made.
  /// </summary>
  public static CharVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      CharVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new CharVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Calls Dispose on each queued wrapper, which deletes only memory that is still owned and stops
  /// that wrapper's finalizer.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn true makes this wrapper delete it on release.
  /// </summary>
  public CharVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer and this
  /// method does not throw.
  /// </summary>
  internal static HandleRef getCPtr(CharVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CharVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops two concurrent calls from both deleting; once ownership is cleared, later
    // calls delete nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_CharVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from a new owned vector and appends elements in the collection's order; an element that
  /// does not unbox to char throws InvalidCastException.
  /// </summary>
  public CharVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (char element in c) {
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

  public char this[int index]  {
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
    // The int is compared with the unsigned size as a long, so a negative value also throws, e.g.
    // -1 against size 0; any other value goes to reserve.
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

  public void CopyTo(char[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(char[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies count elements from vector position index into array, starting at arrayIndex. Example:
  /// Count 5, index 3 and count 3 give 6 &gt; 5, so ArgumentException is thrown before anything is
  /// copied.
  /// </summary>
  public void CopyTo(int index, char[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<char> IEnumerable<char>.GetEnumerator() {
    return new CharVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new CharVectorEnumerator(this);
  }

  public CharVectorEnumerator GetEnumerator() {
    return new CharVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class CharVectorEnumerator : System.Collections.IEnumerator, IEnumerator<char> {
    private CharVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Boxed copy of the current char; null means there is no valid current element.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at construction; overwriting an element in place keeps the count, so only
    /// adds and removals are detected.
    /// </summary>
    private int currentSize;

    public CharVectorEnumerator(CharVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public char Current {
      // Throws before the first MoveNext. After MoveNext returns false at the end, the index stays
      // on the last element and the null check throws; with 3 elements the index is 2, which is
      // not above 2.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (char)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // The count is read again on each step, so a changed size ends the walk with false even
      // while elements remain; an empty vector returns false at once.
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

    public void Reset() {
      // Rewinds before the count check, so the enumerator is back at the start even when this
      // throws.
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
    rogamelibsPINVOKE.CharVector_Clear(swigCPtr);
  }

  public void Add(char x) {
    rogamelibsPINVOKE.CharVector_Add(swigCPtr, x);
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.CharVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.CharVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.CharVector_reserve(swigCPtr, n);
  }

  public CharVector() : this(rogamelibsPINVOKE.new_CharVector__SWIG_0(), true) {
  }

  public CharVector(CharVector other) : this(rogamelibsPINVOKE.new_CharVector__SWIG_1(CharVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public CharVector(int capacity) : this(rogamelibsPINVOKE.new_CharVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private char getitemcopy(int index) {
    char ret = rogamelibsPINVOKE.CharVector_getitemcopy(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the char by value; an index the native side rejects comes back as the rethrown pending
  /// exception.
  /// </summary>
  private char getitem(int index) {
    char ret = rogamelibsPINVOKE.CharVector_getitem(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, char val) {
    rogamelibsPINVOKE.CharVector_setitem(swigCPtr, index, val);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(CharVector values) {
    rogamelibsPINVOKE.CharVector_AddRange(swigCPtr, CharVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned vector, or null for a zero pointer; if an error is pending, the wrapper
  /// just made is dropped and its finalizer frees it.
  /// </summary>
  public CharVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.CharVector_GetRange(swigCPtr, index, count);
    CharVector ret = (cPtr == IntPtr.Zero) ? null : new CharVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, char x) {
    rogamelibsPINVOKE.CharVector_Insert(swigCPtr, index, x);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, CharVector values) {
    rogamelibsPINVOKE.CharVector_InsertRange(swigCPtr, index, CharVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.CharVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.CharVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows GetRange's rules for null results and ownership.
  /// </summary>
  public static CharVector Repeat(char value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.CharVector_Repeat(value, count);
    CharVector ret = (cPtr == IntPtr.Zero) ? null : new CharVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    rogamelibsPINVOKE.CharVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.CharVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, CharVector values) {
    rogamelibsPINVOKE.CharVector_SetRange(swigCPtr, index, CharVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(char value) {
    bool ret = rogamelibsPINVOKE.CharVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(char value) {
    int ret = rogamelibsPINVOKE.CharVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(char value) {
    int ret = rogamelibsPINVOKE.CharVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(char value) {
    bool ret = rogamelibsPINVOKE.CharVector_Remove(swigCPtr, value);
    return ret;
  }

}

}
