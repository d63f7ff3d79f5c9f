/*
 * Wraps a native map from AttrType keys to bool values behind the .NET IDictionary interface, and
 * each lookup, insert, removal and count goes through a rogamelibsPINVOKE call on the held handle.
 * Keys walks a native iterator. The enumerator, Values and CopyTo all take a snapshot of those
 * keys and then look up each value through the indexer. Whether the native map gets deleted
 * follows swigCMemOwn: Dispose and ReturnPool delete it only when that flag is set. ReturnPool,
 * GetFromPool and ClearPool recycle wrappers through a static queue.
 */
namespace ROGameLibs {

  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Collections.Generic;

public class AttrTypeBoolMap : IDisposable, IDictionary<AttrType, bool> {
  /// <summary>
  /// Native handle of the wrapped map; HandleRef keeps this wrapper reachable while a native call
  /// is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose and ReturnPool delete the native map; a wrapper built with false leaves it
  /// alive.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes the native map if owned, drops the handle and queues the wrapper for GetFromPool; only
  /// Dispose calls GC.SuppressFinalize, so a pooled wrapper is still registered for finalization.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        // Cleared before the delete so a later Dispose on this wrapper cannot delete the same map
        // again.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AttrTypeBoolMap(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuses a pooled wrapper by swapping in the new handle; a reused wrapper gets a HandleRef
  /// around itself, as the constructor builds one.
  /// </summary>
  public static AttrTypeBoolMap GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0){
	AttrTypeBoolMap value = objPool.Dequeue();
	value.swigCPtr = new HandleRef(value, swigCPtr.Handle);
	value.swigCMemOwn = cMemoryOwn;
	return value;
    }else
    	return new AttrTypeBoolMap(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// ReturnPool already dropped the handles of pooled wrappers, so Dispose here mainly suppresses
  /// their finalizers.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0){
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Buffer that Values refills and returns on every call, so each result is the same list
  /// instance.
  /// </summary>
  private readonly List<bool> valueList = new List<bool>();

  public AttrTypeBoolMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
      return getCPtr(this);
  }

  /// <summary>
  /// Builds a T by reflection through a (IntPtr, bool) constructor over the same native pointer
  /// this wrapper holds; Activator throws when T has no such constructor.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn){
      IntPtr ip = getCPtr(this).Handle;
      T t = (T)Activator.CreateInstance(typeof(T),ip,cMemoryOwn); 
      return t;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
  /// the call failing here.
  /// </summary>
  internal static HandleRef getCPtr(AttrTypeBoolMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AttrTypeBoolMap() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so a finalizer call and a user call do not both reach the delete.
  /// </summary>
  public virtual void Dispose() {
  lock(this) {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AttrTypeBoolMap(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Runs even when no handle was held, so the finalizer never runs after an explicit Dispose.
    GC.SuppressFinalize(this);
    }
  }

  public bool this[AttrType key] {
    get {
      // getitem rethrows any exception the native side left pending, so a failed lookup surfaces
      // here.
      return getitem(key);
    }
    set {
      // setitem does not check for a pending native exception.
      setitem(key, value);
    }
  }
    
  /// <summary>
  /// Takes two native calls when the key exists; a missing key yields false without calling
  /// getitem.
  /// </summary>
  public bool TryGetValue(AttrType key, out bool value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    } else {
      value = false;
      return false;
    }
  }
    
  public int Count {
    get {
      // The native size is unsigned and is cast to int for the ICollection contract.
      return (int)size();
    }
  }
    
  public bool IsReadOnly {
    get {
      return false;
    }
  }
    
  /// <summary>
  /// Returns a new list on every call, so a caller holding an earlier result does not see it
  /// change.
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
  /// Fills the list by enumerating this map, which snapshots Keys and looks up each value, so the
  /// order matches Keys.
  /// </summary>
  public ICollection<bool> Values {
    get {
      ICollection<bool> vals = valueList;
      valueList.Clear();
      foreach (KeyValuePair<AttrType, bool> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<AttrType, bool> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes only when the key exists and its stored value equals item.Value; the same key with
  /// another value returns false and keeps the entry.
  /// </summary>
  public bool Remove(KeyValuePair<AttrType, bool> item) {
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  /// <summary>
  /// A missing key yields false.
  /// </summary>
  public bool Contains(KeyValuePair<AttrType, bool> item) {
    if (ContainsKey(item.Key) && this[item.Key] == item.Value) {
      return true;
    } else {
      return false;
    }
  }
    
  public void CopyTo(KeyValuePair<AttrType, bool>[] array) {
    CopyTo(array, 0);
  }
    
  public void CopyTo(KeyValuePair<AttrType, bool>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: arrayIndex 2, Count 3 and an array of length 4 give 5 > 4, so it throws before
    // writing anything.
    if (arrayIndex+Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
        
    // Copies from a key snapshot and fetches each value through the indexer, one native lookup per
    // entry.
    IList<AttrType> keyList = new List<AttrType>(Keys);
    for (int i = 0; i < keyList.Count; i++) {
      AttrType currentKey = keyList[i];
      array.SetValue(new KeyValuePair<AttrType, bool>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<AttrType, bool>> IEnumerable<KeyValuePair<AttrType, bool>>.GetEnumerator() {
    return new AttrTypeBoolMapEnumerator(this);
  }
    
  IEnumerator IEnumerable.GetEnumerator() {
    return new AttrTypeBoolMapEnumerator(this);
  }
    
  /// <summary>
  /// With this typed public form, foreach binds directly to AttrTypeBoolMapEnumerator; the two
  /// explicit forms return the same type to interface callers.
  /// </summary>
  public AttrTypeBoolMapEnumerator GetEnumerator() {
    return new AttrTypeBoolMapEnumerator(this);
  }
    
  /// <summary>
  /// Walks the key snapshot taken at construction and reads each value live from the map; the only
  /// change it checks for is a change in the entry count.
  /// </summary>
  public sealed class AttrTypeBoolMapEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<AttrType, bool>> {
    private AttrTypeBoolMap collectionRef;
    private IList<AttrType> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public AttrTypeBoolMapEnumerator(AttrTypeBoolMap collection) {
      collectionRef = collection;
      keyCollection = new List<AttrType>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      // Count at construction; MoveNext and Reset compare the live count against it.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<AttrType, bool> Current {
      get {
	if (currentIndex == -1)
	  throw new InvalidOperationException("Enumeration not started.");
	if (currentIndex > currentSize - 1)
	  throw new InvalidOperationException("Enumeration finished.");
	// A failed MoveNext sets currentObject to null but leaves the index in place, so on a
	// three-entry map the index stays 2 after the fourth MoveNext and this check throws.
	if (currentObject == null)
	  throw new InvalidOperationException("Collection modified.");
	return (KeyValuePair<AttrType, bool>)currentObject;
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
      // Example: with 3 entries, calls one to three move to index 0, 1 and 2; the fourth finds 3 <
      // 3 false. If an entry is added mid-loop, size no longer equals currentSize and the walk
      // stops.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
	currentIndex++;
	AttrType currentKey = keyCollection[currentIndex];
	currentObject = new KeyValuePair<AttrType, bool>(currentKey, collectionRef[currentKey]);
      } else {
	currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is cleared before the check, so the enumerator is rewound even when it throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
	throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds the position; the enumerator holds no native resource.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty native map that this wrapper owns.
  /// </summary>
  public AttrTypeBoolMap() : this(rogamelibsPINVOKE.new_AttrTypeBoolMap__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native contents of other; a null other passes a zero pointer, and any pending
  /// native error is rethrown.
  /// </summary>
  public AttrTypeBoolMap(AttrTypeBoolMap other) : this(rogamelibsPINVOKE.new_AttrTypeBoolMap__SWIG_1(AttrTypeBoolMap.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private UInt32 size() {
    UInt32 ret = rogamelibsPINVOKE.AttrTypeBoolMap_size(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = rogamelibsPINVOKE.AttrTypeBoolMap_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    rogamelibsPINVOKE.AttrTypeBoolMap_Clear(swigCPtr);
  }

  private bool getitem(AttrType key) {
    bool ret = rogamelibsPINVOKE.AttrTypeBoolMap_getitem(swigCPtr, (int)key);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(AttrType key, bool x) {
    rogamelibsPINVOKE.AttrTypeBoolMap_setitem(swigCPtr, (int)key, x);
  }

  public bool ContainsKey(AttrType key) {
    bool ret = rogamelibsPINVOKE.AttrTypeBoolMap_ContainsKey(swigCPtr, (int)key);
    return ret;
  }

  /// <summary>
  /// The native insert may leave an exception pending, and that exception is rethrown here.
  /// </summary>
  public void Add(AttrType key, bool val) {
    rogamelibsPINVOKE.AttrTypeBoolMap_Add(swigCPtr, (int)key, val);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(AttrType key) {
    bool ret = rogamelibsPINVOKE.AttrTypeBoolMap_Remove(swigCPtr, (int)key);
    return ret;
  }

  /// <summary>
  /// The returned iterator must be passed to destroy_iterator afterwards; Keys pairs the two calls.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = rogamelibsPINVOKE.AttrTypeBoolMap_create_iterator_begin(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Advances the native iterator and casts the integer key it returns to AttrType.
  /// </summary>
  private AttrType get_next_key(IntPtr swigiterator) {
    AttrType ret = (AttrType)rogamelibsPINVOKE.AttrTypeBoolMap_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    rogamelibsPINVOKE.AttrTypeBoolMap_destroy_iterator(swigCPtr, swigiterator);
  }

 /// <summary>
 /// Static, so all AttrTypeBoolMap wrappers share one queue; it holds wrappers from ReturnPool
 /// until GetFromPool takes them or ClearPool drains them.
 /// </summary>
 private static readonly Queue<AttrTypeBoolMap> objPool = new Queue<AttrTypeBoolMap>();
}

}
