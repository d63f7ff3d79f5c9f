/*
 * Presents a native map from AttrType keys to int values as an IDictionary, forwarding each
 * lookup, insert, removal and count to rogamelibsPINVOKE on the held handle. Keys reads the keys
 * through a native iterator. The enumerator, Values and CopyTo copy those keys first and then
 * fetch each value by indexer. Ownership follows swigCMemOwn, which decides whether Dispose or
 * ReturnPool deletes the native map. A static queue lets ReturnPool, GetFromPool and ClearPool
 * recycle wrappers.
 */
namespace ROGameLibs {

  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Collections.Generic;

public class AttrTypeValueMap : IDisposable, IDictionary<AttrType, int> {
  /// <summary>
  /// Handle to the native map; HandleRef keeps the wrapper alive for the length of each native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether this wrapper deletes the native map when it is disposed or returned to the
  /// pool.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes the owned native map, drops the handle and queues the wrapper; it does not suppress
  /// finalization as Dispose does.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        // Reset before deleting so no later call on this wrapper deletes the map a second time.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AttrTypeValueMap(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static AttrTypeValueMap GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0){
	AttrTypeValueMap value = objPool.Dequeue();
	value.swigCPtr = new HandleRef(value, swigCPtr.Handle);
	value.swigCMemOwn = cMemoryOwn;
	return value;
    }else
    	return new AttrTypeValueMap(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Wrappers in the pool no longer hold handles, so Dispose on them mostly just suppresses
  /// finalization.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0){
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Reused by Values, which clears and refills it, so every call returns this same list.
  /// </summary>
  private readonly List<int> valueList = new List<int>();

  public AttrTypeValueMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
      return getCPtr(this);
  }

  /// <summary>
  /// Uses reflection to call a (IntPtr, bool) constructor of T over the native pointer this wrapper
  /// holds; T must have that constructor or Activator throws.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn){
      IntPtr ip = getCPtr(this).Handle;
      T t = (T)Activator.CreateInstance(typeof(T),ip,cMemoryOwn); 
      return t;
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, which is passed on to native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(AttrTypeValueMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AttrTypeValueMap() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a finalizer call and an explicit call from both reaching the delete.
  /// </summary>
  public virtual void Dispose() {
  lock(this) {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AttrTypeValueMap(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Runs even without a handle, so the finalizer does not run after an explicit Dispose.
    GC.SuppressFinalize(this);
    }
  }

  public int this[AttrType key] {
    get {
      // Any exception left pending by the native lookup is rethrown inside getitem.
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }
    
  public bool TryGetValue(AttrType key, out int value) {
    // A missing key returns 0 with only one native call; a present key takes a second call for the
    // value.
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    } else {
      value = 0;
      return false;
    }
  }
    
  public int Count {
    get {
      // Casts the unsigned native size to the int that ICollection requires.
      return (int)size();
    }
  }
    
  public bool IsReadOnly {
    get {
      return false;
    }
  }
    
  /// <summary>
  /// Returns a new list on each call, so an earlier result does not change.
  /// </summary>
  public ICollection<AttrType> Keys {
    get {
      ICollection<AttrType> keys = new List<AttrType>();
      int size = Count;
      
      if (size > 0) {
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < size; i++){
          keys.Add(get_next_key(iter));
        }
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Enumerates this map to build the values, so they follow the order of Keys.
  /// </summary>
  public ICollection<int> Values {
    get {
      ICollection<int> vals = valueList;
      valueList.Clear();
      foreach (KeyValuePair<AttrType, int> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<AttrType, int> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Only an entry whose key and value both match is removed; otherwise it returns false.
  /// </summary>
  public bool Remove(KeyValuePair<AttrType, int> item) {
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  /// <summary>
  /// A missing key yields false.
  /// </summary>
  public bool Contains(KeyValuePair<AttrType, int> item) {
    if (ContainsKey(item.Key) && this[item.Key] == item.Value) {
      return true;
    } else {
      return false;
    }
  }
    
  public void CopyTo(KeyValuePair<AttrType, int>[] array) {
    CopyTo(array, 0);
  }
    
  public void CopyTo(KeyValuePair<AttrType, int>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: Count 3 copied at arrayIndex 1 into an array of length 3 needs 4 slots, so this
    // throws and nothing is written.
    if (arrayIndex+Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
        
    // Each value is read with a separate indexer lookup over a copy of the keys.
    IList<AttrType> keyList = new List<AttrType>(Keys);
    for (int i = 0; i < keyList.Count; i++) {
      AttrType currentKey = keyList[i];
      array.SetValue(new KeyValuePair<AttrType, int>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<AttrType, int>> IEnumerable<KeyValuePair<AttrType, int>>.GetEnumerator() {
    return new AttrTypeValueMapEnumerator(this);
  }
    
  IEnumerator IEnumerable.GetEnumerator() {
    return new AttrTypeValueMapEnumerator(this);
  }
    
  /// <summary>
  /// foreach binds to this typed form; the explicit interface forms return the same enumerator.
  /// </summary>
  public AttrTypeValueMapEnumerator GetEnumerator() {
    return new AttrTypeValueMapEnumerator(this);
  }
    
  /// <summary>
  /// Holds the key copy made at construction and reads values live; it detects changes only by
  /// comparing counts.
  /// </summary>
  public sealed class AttrTypeValueMapEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<AttrType, int>> {
    private AttrTypeValueMap collectionRef;
    private IList<AttrType> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public AttrTypeValueMapEnumerator(AttrTypeValueMap collection) {
      collectionRef = collection;
      keyCollection = new List<AttrType>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      // Count saved at construction; MoveNext stops and Reset throws when the live count differs.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<AttrType, int> Current {
      get {
	if (currentIndex == -1)
	  throw new InvalidOperationException("Enumeration not started.");
	if (currentIndex > currentSize - 1)
	  throw new InvalidOperationException("Enumeration finished.");
	// A failed MoveNext nulls currentObject while the index stays on the last entry, so reading
	// Current afterwards throws at this check.
	if (currentObject == null)
	  throw new InvalidOperationException("Collection modified.");
	return (KeyValuePair<AttrType, int>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
	return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with 2 entries, the first two calls reach indexes 0 and 1; the third finds 2 < 2
      // false and returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
	currentIndex++;
	AttrType currentKey = keyCollection[currentIndex];
	currentObject = new KeyValuePair<AttrType, int>(currentKey, collectionRef[currentKey]);
      } else {
	currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds first, so the position is reset even when the count check then throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
	throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears the position only; there is no native state to release.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Allocates an empty native map owned by this wrapper.
  /// </summary>
  public AttrTypeValueMap() : this(rogamelibsPINVOKE.new_AttrTypeValueMap__SWIG_0(), true) {
  }

  /// <summary>
  /// Native copy of other; a null other is passed as a zero pointer, and a pending native error is
  /// rethrown.
  /// </summary>
  public AttrTypeValueMap(AttrTypeValueMap other) : this(rogamelibsPINVOKE.new_AttrTypeValueMap__SWIG_1(AttrTypeValueMap.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private UInt32 size() {
    UInt32 ret = rogamelibsPINVOKE.AttrTypeValueMap_size(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = rogamelibsPINVOKE.AttrTypeValueMap_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    rogamelibsPINVOKE.AttrTypeValueMap_Clear(swigCPtr);
  }

  private int getitem(AttrType key) {
    int ret = rogamelibsPINVOKE.AttrTypeValueMap_getitem(swigCPtr, (int)key);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(AttrType key, int x) {
    rogamelibsPINVOKE.AttrTypeValueMap_setitem(swigCPtr, (int)key, x);
  }

  public bool ContainsKey(AttrType key) {
    bool ret = rogamelibsPINVOKE.AttrTypeValueMap_ContainsKey(swigCPtr, (int)key);
    return ret;
  }

  /// <summary>
  /// A native error left pending by the insert is rethrown as a .NET exception.
  /// </summary>
  public void Add(AttrType key, int val) {
    rogamelibsPINVOKE.AttrTypeValueMap_Add(swigCPtr, (int)key, val);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(AttrType key) {
    bool ret = rogamelibsPINVOKE.AttrTypeValueMap_Remove(swigCPtr, (int)key);
    return ret;
  }

  /// <summary>
  /// Keys must pass this iterator to destroy_iterator once it has read Count keys.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = rogamelibsPINVOKE.AttrTypeValueMap_create_iterator_begin(swigCPtr);
    return ret;
  }

  private AttrType get_next_key(IntPtr swigiterator) {
    AttrType ret = (AttrType)rogamelibsPINVOKE.AttrTypeValueMap_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    rogamelibsPINVOKE.AttrTypeValueMap_destroy_iterator(swigCPtr, swigiterator);
  }

 /// <summary>
 /// One static queue is shared by all AttrTypeValueMap wrappers for ReturnPool, GetFromPool and
 /// ClearPool.
 /// </summary>
 private static readonly Queue<AttrTypeValueMap> objPool = new Queue<AttrTypeValueMap>();
}

}
