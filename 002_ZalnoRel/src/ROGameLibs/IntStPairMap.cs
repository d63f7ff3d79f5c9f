/*
 * Presents a native map from int keys to StPair values as a .NET dictionary, sending lookups,
 * inserts, removals and size queries to native calls. Key lists come from a native iterator that
 * Keys creates, advances Count times and destroys. Values, CopyTo and the enumerator all build on
 * Keys plus the indexer, so each one fetches values one key at a time. Wrappers are recycled
 * through a static queue, and the native map is deleted only when the wrapper owns it.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class IntStPairMap : IDisposable
	, System.Collections.Generic.IDictionary<int, StPair>
	, System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<int, StPair>>
	, System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, StPair>>
{
	//对象池相关--------------------------
	private static readonly System.Collections.Generic.Queue<IntStPairMap> objPool = new System.Collections.Generic.Queue<IntStPairMap>();

	/// <summary>
	/// Deletes the native map only if owned, clears the handle so later Dispose calls do nothing,
	/// then queues the wrapper for GetFromPool.
	/// </summary>
	public void ReturnPool(){
		if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				rogamelibsPINVOKE.delete_IntStPairMap(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
		objPool.Enqueue(this);
	}
	public static IntStPairMap GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){
		if (objPool.Count > 0) {
			IntStPairMap item = objPool.Dequeue ();
			// The pooled wrapper rewraps this handle with itself as the handle's wrapper, as the
			// constructor does.
			item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
			item.swigCMemOwn = cMemoryOwn;
			return item;
		} else {
			return new IntStPairMap (swigCPtr.Handle, cMemoryOwn);
		}
	}
	public static void ClearPool(){
		while (objPool.Count > 0) {
			objPool.Dequeue ().Dispose ();
		}
	}

	/// <summary>
	/// Shared buffer that Values clears and refills on every read, so every Values result is this
	/// same list object.
	/// </summary>
	readonly List<StPair> valueList = new List<StPair>();

  public IntStPairMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T> (bool cMemoryOwn)
  {
    IntPtr rawPointer = getCPtr(this).Handle;
    T converted = (T)Activator.CreateInstance(typeof(T), rawPointer, cMemoryOwn);
    return converted;
  }
  
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(IntStPairMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntStPairMap() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_IntStPairMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads go through getitem and return a new non-owning wrapper each time; writes pass the
  /// value's native address to setitem.
  /// </summary>
  public StPair this[int key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }
  /// <summary>
  /// Costs two native lookups, ContainsKey then the indexer; a missing key gives null without
  /// calling getitem.
  /// </summary>
  public bool TryGetValue(int key, out StPair value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    } else {
      value = null;
      return false;
    }
  }
  /// <summary>
  /// The native size is unsigned and is cast to int here.
  /// </summary>
  public int Count { get { return (int)size(); } }
  public bool IsReadOnly { get { return false; } }

  public System.Collections.Generic.ICollection<int> Keys {
    get {
      // Keys fills a new list on each read, so a caller holding an earlier Keys result does not
      // see it change.
      System.Collections.Generic.ICollection<int> keys = new List<int>();
      // Count is read once and the iterator is advanced exactly that many times, then destroyed;
      // an empty map never creates an iterator.
      int size = Count;
      if (size > 0) {
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < size; i++)
        {
          keys.Add(get_next_key(iter));
        }  
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  public System.Collections.Generic.ICollection<StPair> Values {
    get {
      // Because the shared list is reused, a Values result taken earlier is emptied and refilled
      // by this read as well.
      System.Collections.Generic.ICollection<StPair> vals = valueList;
      valueList.Clear();
      foreach (System.Collections.Generic.KeyValuePair<int, StPair> item in this) {
        vals.Add(item.Value);
      }
      return vals;
    }
  }

  public void Add(System.Collections.Generic.KeyValuePair<int, StPair> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the entry only when the key exists and its stored value has the same native address as
  /// item.Value.
  /// </summary>
  public bool Remove(System.Collections.Generic.KeyValuePair<int, StPair> item) {
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  public bool Contains(System.Collections.Generic.KeyValuePair<int, StPair> item) {
    // A missing key yields false, and StPair values are compared by native address, so two
    // wrappers over separate copies of equal data may not match.
    if (ContainsKey(item.Key) && StPair.getCPtr(this[item.Key]).Handle == StPair.getCPtr(item.Value).Handle) {
      return true;
    } else {
      return false;
    }
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<int, StPair>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<int, StPair>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: array length 5, arrayIndex 3, Count 3 gives 3 + 3 = 6 > 5, so this throws before
    // anything is written.
    if (arrayIndex+Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys is snapshotted once, then each value is read through the indexer and placed at
    // arrayIndex + i.
    System.Collections.Generic.IList<int> keyList = new System.Collections.Generic.List<int>(Keys);
    for (int i = 0; i < keyList.Count; i++) {
      int currentKey = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<int, StPair>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<int, StPair>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, StPair>>.GetEnumerator() {
    return new IntStPairMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new IntStPairMapEnumerator(this);
  }

  public IntStPairMapEnumerator GetEnumerator() {
    return new IntStPairMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IntStPairMapEnumerator : IEnumerator
    , System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<int, StPair>>
  {
    IntStPairMap collectionRef;
    System.Collections.Generic.IList<int> keyCollection;
    int currentIndex;
    object currentObject;
    /// <summary>
    /// Count at construction; MoveNext stops as soon as the live Count differs from it.
    /// </summary>
    int currentSize;

    public IntStPairMapEnumerator(IntStPairMap collection) {
      collectionRef = collection;
      // Keys is copied here so the enumerator holds its own list of keys.
      keyCollection = new System.Collections.Generic.List<int>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public System.Collections.Generic.KeyValuePair<int, StPair> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<int, StPair>)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: built over 2 entries; if one is added, size 3 differs from currentSize 2, so
      // MoveNext returns false and clears currentObject, making Current throw.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        int currentKey = keyCollection[currentIndex];
        // The value is read from the map at this step, not from the key snapshot taken in the
        // constructor.
        currentObject = new System.Collections.Generic.KeyValuePair<int, StPair>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Position is cleared before the size check, so the enumerator is rewound even when this
      // throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public IntStPairMap() : this(rogamelibsPINVOKE.new_IntStPairMap__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native map held by other; an error left pending by the native call is rethrown
  /// here.
  /// </summary>
  public IntStPairMap(IntStPairMap other) : this(rogamelibsPINVOKE.new_IntStPairMap__SWIG_1(IntStPairMap.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.IntStPairMap_size(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = rogamelibsPINVOKE.IntStPairMap_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    rogamelibsPINVOKE.IntStPairMap_Clear(swigCPtr);
  }

  private StPair getitem(int key) {
    // Passing false means disposing the returned StPair never deletes the native value it points
    // at.
    StPair ret = new StPair(rogamelibsPINVOKE.IntStPairMap_getitem(swigCPtr, key), false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int key, StPair x) {
    rogamelibsPINVOKE.IntStPairMap_setitem(swigCPtr, key, StPair.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(int key) {
    bool ret = rogamelibsPINVOKE.IntStPairMap_ContainsKey(swigCPtr, key);
    return ret;
  }

  public void Add(int key, StPair val) {
    rogamelibsPINVOKE.IntStPairMap_Add(swigCPtr, key, StPair.getCPtr(val));
    // Errors reported by the native insert surface as the exception left pending by the native
    // side.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(int key) {
    bool ret = rogamelibsPINVOKE.IntStPairMap_Remove(swigCPtr, key);
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = rogamelibsPINVOKE.IntStPairMap_create_iterator_begin(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Keys calls this once per element on the iterator returned by create_iterator_begin.
  /// </summary>
  private int get_next_key(IntPtr swigiterator) {
    int ret = rogamelibsPINVOKE.IntStPairMap_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    rogamelibsPINVOKE.IntStPairMap_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
