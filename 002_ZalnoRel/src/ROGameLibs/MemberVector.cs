/*
 * Gives managed code a list of Member objects held in native memory, with the same handle,
 * ownership, pooling and error-rethrow rules as LongVector and LongVectorVector. Elements are
 * Member wrappers: getitem, and through it the indexer and the enumerator, builds them with true
 * passed as Member's ownership flag replaced by false, while getitemcopy, used by CopyTo, passes
 * true. Add, Insert, setitem and Repeat pass each element through Member.getCPtr. The static pool,
 * ReturnPool, GetFromPool and ClearPool recycle MemberVector wrappers only, not Member wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of Member; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class MemberVector : IDisposable, System.Collections.IEnumerable, IEnumerable<Member> {
  /// <summary>
  /// Handle of the native Member vector; the null handle after release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper deletes the native vector on release; cleared first so the delete runs
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Frees the owned vector and clears the handle, as Dispose does, then queues the wrapper for
  /// GetFromPool.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_MemberVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static queue of released MemberVector wrappers, shared by all instances.
  /// </summary>
  private static readonly Queue<MemberVector> objPool = new Queue<MemberVector>();
  /// <summary>
  /// A pooled wrapper, when available, is rebound to the passed handle and flag; otherwise a new
  /// wrapper is built from that handle.
  /// </summary>
  public static MemberVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      MemberVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new MemberVector(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Queued wrappers normally hold a null handle, so their Dispose only suppresses finalization.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  /// <summary>
  /// Stores the flag before the handle; cMemoryOwn true makes release delete cPtr.
  /// </summary>
  public MemberVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, which callers pass to native code unchanged.
  /// </summary>
  internal static HandleRef getCPtr(MemberVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Makes sure an owned vector is deleted when no Dispose call happened.
  /// </summary>
  ~MemberVector() {
    Dispose();
  }

  /// <summary>
  /// Locked and guarded by the zero-handle check, so the delete runs at most once however often
  /// this is called.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_MemberVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts empty and owned; foreach casts each item to Member and Add appends it, so a non-Member
  /// item throws InvalidCastException.
  /// </summary>
  public MemberVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Member element in c) {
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
  /// Get builds a new Member wrapper on every call through getitem; set hands value's handle to
  /// setitem.
  /// </summary>
  public Member this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Rejects a capacity below Count: with 3 members, 1 throws and 6 is passed to reserve; -1 throws
  /// too.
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

  public void CopyTo(Member[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Member[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Nothing is written unless all bounds pass; with Count 2, index 1 and count 2 give 3 &gt; 2 and
  /// throw. Each slot gets a Member built by getitemcopy.
  /// </summary>
  public void CopyTo(int index, Member[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<Member> IEnumerable<Member>.GetEnumerator() {
    return new MemberVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new MemberVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public overload; the interface versions return the same enumerator.
  /// </summary>
  public MemberVectorEnumerator GetEnumerator() {
    return new MemberVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class MemberVectorEnumerator : System.Collections.IEnumerator, IEnumerator<Member> {
    private MemberVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Member fetched by the last successful MoveNext, null otherwise.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction; any later difference stops MoveNext.
    /// </summary>
    private int currentSize;

    public MemberVectorEnumerator(MemberVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Throws before the first MoveNext and after a failed one; otherwise it returns the Member
    /// cached by MoveNext.
    /// </summary>
    public Member Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (Member)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Returns false when the next index reaches Count or when Count no longer matches the
    /// snapshot; after Clear on 3 members, Count 0 ends the walk.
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
    /// Rewinds, then throws if the size changed since construction; the snapshot is kept, so later
    /// moves still fail.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Resets the position only; the Member last returned by Current is left alone.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.MemberVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Sends x's handle to the native append and rethrows a recorded error.
  /// </summary>
  public void Add(Member x) {
    rogamelibsPINVOKE.MemberVector_Add(swigCPtr, Member.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.MemberVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.MemberVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.MemberVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// New empty native vector owned by this wrapper.
  /// </summary>
  public MemberVector() : this(rogamelibsPINVOKE.new_MemberVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned vector from other's handle; null passes a zero pointer.
  /// </summary>
  public MemberVector(MemberVector other) : this(rogamelibsPINVOKE.new_MemberVector__SWIG_1(MemberVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public MemberVector(int capacity) : this(rogamelibsPINVOKE.new_MemberVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo; wraps the returned pointer with true as Member's ownership flag.
  /// </summary>
  private Member getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.MemberVector_getitemcopy(swigCPtr, index);
    Member ret = new Member(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by the indexer; wraps the returned pointer with false as Member's ownership flag.
  /// </summary>
  private Member getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.MemberVector_getitem(swigCPtr, index);
    Member ret = new Member(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Member val) {
    rogamelibsPINVOKE.MemberVector_setitem(swigCPtr, index, Member.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(MemberVector values) {
    rogamelibsPINVOKE.MemberVector_AddRange(swigCPtr, MemberVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null when the native call gives a zero pointer; otherwise the new vector is owned by the
  /// returned wrapper.
  /// </summary>
  public MemberVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.MemberVector_GetRange(swigCPtr, index, count);
    MemberVector ret = (cPtr == IntPtr.Zero) ? null : new MemberVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Member x) {
    rogamelibsPINVOKE.MemberVector_Insert(swigCPtr, index, Member.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, MemberVector values) {
    rogamelibsPINVOKE.MemberVector_InsertRange(swigCPtr, index, MemberVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.MemberVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.MemberVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: passes value's handle with count, and returns null for a zero result pointer.
  /// </summary>
  public static MemberVector Repeat(Member value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.MemberVector_Repeat(Member.getCPtr(value), count);
    MemberVector ret = (cPtr == IntPtr.Zero) ? null : new MemberVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    rogamelibsPINVOKE.MemberVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.MemberVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes index and the handle of values to the native call; a null values is sent as a zero
  /// pointer.
  /// </summary>
  public void SetRange(int index, MemberVector values) {
    rogamelibsPINVOKE.MemberVector_SetRange(swigCPtr, index, MemberVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
