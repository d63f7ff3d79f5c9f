/*
 * Presents a native role vector as a .NET list. Counts, indexing, ranges and inserts each forward
 * one call to rogamelibsPINVOKE on the stored handle, and most calls rethrow any error the native
 * side left in SWIGPendingException. Element reads come in two forms: the indexer wraps the
 * element without ownership, while CopyTo asks for copies that the new wrappers own. Enumeration
 * goes through the nested enumerator, which reads by index through the indexer and stops when the
 * count changes. Wrappers can be recycled through the same queue-based pool as the element type.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of NetEventRoleInfo; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class NetEventRoleInfoVector : IDisposable, System.Collections.IEnumerable, IEnumerable<NetEventRoleInfo> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Releases the native vector only if this wrapper owns it, then queues the wrapper for
  /// GetFromPool, so it must not be used afterwards.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_NetEventRoleInfoVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<NetEventRoleInfoVector> objPool = new Queue<NetEventRoleInfoVector>();
  public static NetEventRoleInfoVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      NetEventRoleInfoVector obj = objPool.Dequeue();
      // Rebinding with obj as the HandleRef wrapper keeps the reused object reachable during
      // native calls.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new NetEventRoleInfoVector(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public NetEventRoleInfoVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  internal static HandleRef getCPtr(NetEventRoleInfoVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NetEventRoleInfoVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_NetEventRoleInfoVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned vector and adds the elements one at a time. Each element is cast to
  /// NetEventRoleInfo, so a collection holding any other type throws InvalidCastException partway
  /// through, after the earlier elements were already added.
  /// </summary>
  public NetEventRoleInfoVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (NetEventRoleInfo element in c) {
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

  public NetEventRoleInfo this[int index]  {
    get {
      // getitem wraps the element with ownership off, so disposing the returned wrapper deletes
      // nothing, and each read builds a new wrapper.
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
    set {
      // The int is compared with the uint size as a long, so a negative value also throws here.
      // For example, with 5 elements, 3 or -1 throws and 10 reserves room for 10.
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

  public void CopyTo(NetEventRoleInfo[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(NetEventRoleInfo[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, NetEventRoleInfo[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    // Example: with Count 4, index 2 and count 3 pass the earlier checks, but 2+3 > 4 throws here.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each slot gets a fresh owned copy from getitemcopy, so the array shares no wrapper with the
    // vector.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<NetEventRoleInfo> IEnumerable<NetEventRoleInfo>.GetEnumerator() {
    return new NetEventRoleInfoVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new NetEventRoleInfoVectorEnumerator(this);
  }

  public NetEventRoleInfoVectorEnumerator GetEnumerator() {
    return new NetEventRoleInfoVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class NetEventRoleInfoVectorEnumerator : System.Collections.IEnumerator, IEnumerator<NetEventRoleInfo> {
    private NetEventRoleInfoVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Null means there is no valid current element: before the start, after the end or after a
    /// size change.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// The Count at the time enumeration began; MoveNext compares the live Count with it.
    /// </summary>
    private int currentSize;

    public NetEventRoleInfoVectorEnumerator(NetEventRoleInfoVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public NetEventRoleInfo Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // After a normal end, MoveNext leaves currentIndex on the last element and clears
        // currentObject, so Current then fails on the null check below rather than here.
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (NetEventRoleInfo)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // A changed size ends the walk: MoveNext returns false rather than throwing and clears
      // currentObject, so Current reports the change. For an empty vector, 0 < 0 is false and the
      // first call returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so each step yields a new non-owning wrapper.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The state is reset before the check, so even when this throws the enumerator is back at
      // its start.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the position; the vector and its elements are left untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.NetEventRoleInfoVector_Clear(swigCPtr);
  }

  public void Add(NetEventRoleInfo x) {
    rogamelibsPINVOKE.NetEventRoleInfoVector_Add(swigCPtr, NetEventRoleInfo.getCPtr(x));
    // Any error the native call recorded is raised here as a .NET exception after the call
    // returns.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.NetEventRoleInfoVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.NetEventRoleInfoVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.NetEventRoleInfoVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Owns the new native vector, so Dispose, the finalizer or ReturnPool deletes it.
  /// </summary>
  public NetEventRoleInfoVector() : this(rogamelibsPINVOKE.new_NetEventRoleInfoVector__SWIG_0(), true) {
  }

  /// <summary>
  /// The copy is made on the native side; getCPtr turns a null other into a zero handle.
  /// </summary>
  public NetEventRoleInfoVector(NetEventRoleInfoVector other) : this(rogamelibsPINVOKE.new_NetEventRoleInfoVector__SWIG_1(NetEventRoleInfoVector.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public NetEventRoleInfoVector(int capacity) : this(rogamelibsPINVOKE.new_NetEventRoleInfoVector__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private NetEventRoleInfo getitemcopy(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.NetEventRoleInfoVector_getitemcopy(swigCPtr, index);
    // Ownership is on, so this wrapper is responsible for the copy it receives.
    NetEventRoleInfo ret = new NetEventRoleInfo(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private NetEventRoleInfo getitem(int index) {
    IntPtr cPtr = rogamelibsPINVOKE.NetEventRoleInfoVector_getitem(swigCPtr, index);
    NetEventRoleInfo ret = new NetEventRoleInfo(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, NetEventRoleInfo val) {
    rogamelibsPINVOKE.NetEventRoleInfoVector_setitem(swigCPtr, index, NetEventRoleInfo.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(NetEventRoleInfoVector values) {
    rogamelibsPINVOKE.NetEventRoleInfoVector_AddRange(swigCPtr, NetEventRoleInfoVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public NetEventRoleInfoVector GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.NetEventRoleInfoVector_GetRange(swigCPtr, index, count);
    // A zero pointer yields null; otherwise the caller gets an owning wrapper for the vector the
    // native call returned.
    NetEventRoleInfoVector ret = (cPtr == IntPtr.Zero) ? null : new NetEventRoleInfoVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, NetEventRoleInfo x) {
    rogamelibsPINVOKE.NetEventRoleInfoVector_Insert(swigCPtr, index, NetEventRoleInfo.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, NetEventRoleInfoVector values) {
    rogamelibsPINVOKE.NetEventRoleInfoVector_InsertRange(swigCPtr, index, NetEventRoleInfoVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.NetEventRoleInfoVector_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.NetEventRoleInfoVector_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static NetEventRoleInfoVector Repeat(NetEventRoleInfo value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.NetEventRoleInfoVector_Repeat(NetEventRoleInfo.getCPtr(value), count);
    // As in GetRange, a zero pointer yields null and any other result is owned by the caller.
    NetEventRoleInfoVector ret = (cPtr == IntPtr.Zero) ? null : new NetEventRoleInfoVector(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Unlike the ranged overload, no pending native error is checked after this call.
    rogamelibsPINVOKE.NetEventRoleInfoVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.NetEventRoleInfoVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, NetEventRoleInfoVector values) {
    rogamelibsPINVOKE.NetEventRoleInfoVector_SetRange(swigCPtr, index, NetEventRoleInfoVector.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
