/*
 * Exposes a native vector of uint as an IList<uint>, with every operation carried out by a
 * rogamelibsPINVOKE call on the held HandleRef; values cross the boundary as plain uints, not
 * wrapped pointers. The swigCMemOwn flag decides whether Dispose, the finalizer or ReturnPool
 * deletes the native vector; the constructors, GetRange and Repeat create owned ones. A static
 * queue lets ReturnPool park released wrappers for GetFromPool to rebind to another pointer.
 * Enumeration reads by index and stops as soon as the size changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of uint; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class UIntVector : IDisposable, System.Collections.IEnumerable, IList<uint> {
  /// <summary>
  /// Native vector pointer; after release it becomes NULL_HANDLEREF, which every release path tests
  /// against IntPtr.Zero before deleting.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; it is cleared before the delete call, so
  /// a second release does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Frees an owned native vector exactly as Dispose would, then queues this instance; until
  /// GetFromPool hands it out again, its pointer is null.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_UIntVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A single queue shared by all callers of this type; only ReturnPool adds to it.
  /// </summary>
  private static readonly Queue<UIntVector> objPool = new Queue<UIntVector>();
  /// <summary>
  /// Reuses a queued instance when there is one, giving it a HandleRef of its own over the passed
  /// handle and the passed ownership flag; otherwise it builds a new wrapper.
  /// </summary>
  public static UIntVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      UIntVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new UIntVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposes queued instances until the queue is empty; their pointers are already null, so this
  /// only suppresses their finalization.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public UIntVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Null becomes a zero handle, which is what AddRange, InsertRange, SetRange and the copy
  /// constructor pass on when given null.
  /// </summary>
  internal static HandleRef getCPtr(UIntVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UIntVector() {
    Dispose();
  }

  /// <summary>
  /// After the first call the handle is zero, so later calls only repeat GC.SuppressFinalize; the
  /// finalizer uses the same path.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_UIntVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned vector and appends each element; a non-uint element makes the
  /// foreach cast throw InvalidCastException.
  /// </summary>
  public UIntVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (uint element in c) {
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

  public uint this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The setter refuses values below Count: with 3 elements, setting 2 throws, and setting 10
  /// reserves room for 10.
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

  public void CopyTo(uint[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(uint[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Bounds are checked before copying: with Count 4, index 2 and count 2 pass because 2+2 is 4,
  /// while count 3 throws ArgumentException; an array too short from arrayIndex throws as well.
  /// </summary>
  public void CopyTo(int index, uint[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<uint> IEnumerable<uint>.GetEnumerator() {
    return new UIntVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new UIntVectorEnumerator(this);
  }

  public UIntVectorEnumerator GetEnumerator() {
    return new UIntVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class UIntVectorEnumerator : System.Collections.IEnumerator, IEnumerator<uint> {
    private UIntVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count captured when the enumerator is made; a different Count later ends or rejects the
    /// walk.
    /// </summary>
    private int currentSize;

    public UIntVectorEnumerator(UIntVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// The order of checks decides the message: -1 means not started, past the captured size means
    /// finished, and a null currentObject after a failed MoveNext means modified.
    /// </summary>
    public uint Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        // Unboxes the uint that MoveNext stored; the null check above guarantees a value is
        // present.
        return (uint)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Moves on only while the next index is below Count and Count still matches the captured size.
    /// With 2 elements it yields indexes 0 and 1, then false; an Add during the walk makes the next
    /// call return false.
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
    /// Resets the position first, then throws if the size changed, leaving the enumerator rewound
    /// either way.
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
    rogamelibsPINVOKE.UIntVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Passes the value itself, with no pointer or ownership involved.
  /// </summary>
  public void Add(uint x) {
    rogamelibsPINVOKE.UIntVector_Add(swigCPtr, x);
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.UIntVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.UIntVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.UIntVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public UIntVector() : this(rogamelibsPINVOKE.new_UIntVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native copy of other's contents; a null other is passed as a zero handle.
  /// </summary>
  public UIntVector(UIntVector other) : this(rogamelibsPINVOKE.new_UIntVector__SWIG_1(UIntVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public UIntVector(int capacity) : this(rogamelibsPINVOKE.new_UIntVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint getitemcopy(int index) {
    uint ret = rogamelibsPINVOKE.UIntVector_getitemcopy(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint getitem(int index) {
    uint ret = rogamelibsPINVOKE.UIntVector_getitem(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, uint val) {
    rogamelibsPINVOKE.UIntVector_setitem(swigCPtr, index, val);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(UIntVector values) {
    rogamelibsPINVOKE.UIntVector_AddRange(swigCPtr, UIntVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public UIntVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.UIntVector_GetRange(swigCPtr, index, count);
    // A zero pointer gives null; otherwise the returned wrapper owns the new vector.
    UIntVector ret = (cPtr == IntPtr.Zero) ? null : new UIntVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, uint x) {
    rogamelibsPINVOKE.UIntVector_Insert(swigCPtr, index, x);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, UIntVector values) {
    rogamelibsPINVOKE.UIntVector_InsertRange(swigCPtr, index, UIntVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.UIntVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.UIntVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned vector of count copies of value; a zero pointer gives null.
  /// </summary>
  public static UIntVector Repeat(uint value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.UIntVector_Repeat(value, count);
    UIntVector ret = (cPtr == IntPtr.Zero) ? null : new UIntVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    rogamelibsPINVOKE.UIntVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.UIntVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, UIntVector values) {
    rogamelibsPINVOKE.UIntVector_SetRange(swigCPtr, index, UIntVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(uint value) {
    bool ret = rogamelibsPINVOKE.UIntVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(uint value) {
    int ret = rogamelibsPINVOKE.UIntVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(uint value) {
    int ret = rogamelibsPINVOKE.UIntVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  /// <summary>
  /// Returns the native call's bool unchanged; Contains, IndexOf and LastIndexOf above likewise
  /// return the native results as they are.
  /// </summary>
  public bool Remove(uint value) {
    bool ret = rogamelibsPINVOKE.UIntVector_Remove(swigCPtr, value);
    return ret;
  }

}

}
