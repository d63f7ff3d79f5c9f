/*
 * Exposes a native map, keyed by native pairs of unsigned ints and holding SkillInfo values, as a
 * managed IDictionary. Lookup, insert, remove and clear all go straight to native calls, and each
 * checks for a pending native exception afterwards. Keys are read by walking a native iterator
 * exactly Count times, and the enumerator takes a snapshot of those keys before fetching each
 * value through the indexer. Values, CopyTo and the enumerator all build on Keys and the indexer,
 * so every element costs one native lookup per read. Wrapper objects are reused through a static
 * queue, as with the other wrappers.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class PairUIntSkillInfoMap : IDisposable, IDictionary<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t, SkillInfo> { 
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Releases owned native memory, zeroes the handle and queues the object. The valueList cache is
  /// not cleared here.
  /// </summary>
  public void ReturnPool() {
	if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_PairUIntSkillInfoMap(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue (this);
  }

  /// <summary>
  /// A reused object takes the given handle in a HandleRef rooted to itself. A new one is built
  /// from the raw pointer, so its HandleRef is rooted to itself too.
  /// </summary>
  public static PairUIntSkillInfoMap GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      PairUIntSkillInfoMap obj = objPool.Dequeue ();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new PairUIntSkillInfoMap(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Empties the queue and disposes each pooled map along the way.
  /// </summary>
  public static void ClearPool () {
    while (objPool.Count > 0) {
      PairUIntSkillInfoMap obj = objPool.Dequeue ();
      obj.Dispose ();
    }
  }


  /// <summary>
  /// This list is reused by Values. Each call clears and refills it, so a collection returned
  /// earlier changes under the caller.
  /// </summary>
  readonly List<SkillInfo> valueList = new List<SkillInfo>();

  /// <summary>
  /// Wraps an existing native map pointer. cMemoryOwn decides whether Dispose or ReturnPool deletes
  /// it.
  /// </summary>
  public PairUIntSkillInfoMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T's (IntPtr, bool) constructor receives the same native map pointer, and this wrapper's own
  /// ownership flag is left unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr handle = getCPtr(this).Handle;
    T rslt = (T)Activator.CreateInstance(typeof(T),new object[] { handle, cMemoryOwn });
    return rslt;
  }

  internal static HandleRef getCPtr(PairUIntSkillInfoMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PairUIntSkillInfoMap() {
    Dispose();
  }

  public virtual void Dispose() {
    // The zero-handle check makes repeated Dispose calls harmless, and suppressing finalization
    // stops the finalizer from running this again.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_PairUIntSkillInfoMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Both accessors go through the private native helpers. A key the native side rejects raises
    /// the pending native exception, not KeyNotFoundException.
    /// </summary>
    public SkillInfo this[SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t key]
    {
      get
      {
        return getitem(key);
      }
      set
      {
        setitem(key, value);
      }
    }

    /// <summary>
    /// Makes two native calls, a ContainsKey and then a getitem. A missing key yields false and a
    /// null value.
    /// </summary>
    public bool TryGetValue(SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t key, out SkillInfo value) {
      if (ContainsKey(key))
      {
        value = this[key];
        return true;
      }

      value = null;
      return false;
    }

    public int Count
    {
      // The native size is unsigned and is cast to int, and Keys, CopyTo and the enumerator all
      // use this as their element count.
      get { return (int)size(); }
    }

    public bool IsReadOnly {
      get { return false; }
    }
    public ICollection<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t> Keys
    {
      get
      {
        // Builds a new list on every call, so callers get a snapshot that later map changes do not
        // alter.
        var collection = new List<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t>();
        int numElements = Count;
        // An empty map skips creating a native iterator altogether.
        if (numElements > 0)
        {
          // The iterator is advanced exactly Count times and then destroyed. If the map changed
          // size in between, the loop still runs the old count.
          IntPtr swigiterator = create_iterator_begin();
          for (int i = 0; i < numElements; i++)
          {
            collection.Add(get_next_key(swigiterator));
          }
          destroy_iterator (swigiterator);
        }
        return collection;
      }
    }

    public ICollection<SkillInfo> Values {
      get
      {
        // Enumerates this map, which snapshots its keys and fetches each value through the
        // indexer.
        var collection = valueList;
        collection.Clear();
        foreach (var mapItem in this)
        {
          collection.Add(mapItem.Value);
        }
        return collection;
      }
    }

    public void Add(KeyValuePair<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t, SkillInfo> item)
    {
      Add(item.Key, item.Value);
    }

   public bool Remove(KeyValuePair<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t, SkillInfo> item)
    {
      // Removes the key only when its stored value is the same native object as item.Value; equal
      // contents at a different address return false.
      if (Contains(item))
      {
        return Remove(item.Key);
      }

      return false;
    }


    public bool Contains(KeyValuePair<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t, SkillInfo> item)
    {
      // This compares native addresses, as getitem makes a new SkillInfo wrapper on every call. A
      // missing key yields false.
      if (ContainsKey(item.Key) && SkillInfo.getCPtr(this[item.Key]).Handle == SkillInfo.getCPtr(item.Value).Handle)
      {
        return true;
      }

      return false;
    }



    public void CopyTo(KeyValuePair<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t, SkillInfo>[] array)
    {
      CopyTo(array, 0);
    }

    /// <summary>
    /// Checks run in order: null array, negative index, more than one dimension, then too little
    /// room. For example, Count 3, arrayIndex 2 and array.Length 4 gives 2 + 3 &gt; 4, so it
    /// throws.
    /// </summary>
    public void CopyTo(KeyValuePair<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t, SkillInfo>[] array,
                       int arrayIndex)
    {
      if (array == null)
        throw new ArgumentNullException("array");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      if (arrayIndex + Count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");

      // Keys is read once, into a list of its own, before the values are read.
      IList<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t> keyList = new List<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t>(Keys);
      for (int i = 0; i < keyList.Count; i++)
      {
        var key = keyList[i];
        // Each value is fetched again through the indexer, so it is a fresh non-owning SkillInfo
        // wrapper.
        array.SetValue(new KeyValuePair<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t, SkillInfo>(key, this[key]), arrayIndex + i);
      }
    }


  IEnumerator<KeyValuePair<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t, SkillInfo>> global::System.Collections.Generic.IEnumerable<KeyValuePair<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t,SkillInfo>>.GetEnumerator() {
    return new PairUIntSkillInfoMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new PairUIntSkillInfoMapEnumerator(this);
  }

  /// <summary>
  /// The public method returns the concrete enumerator type, so foreach on this type binds to it
  /// directly.
  /// </summary>
  public PairUIntSkillInfoMapEnumerator GetEnumerator() {
    return new PairUIntSkillInfoMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class PairUIntSkillInfoMapEnumerator : System.Collections.IEnumerator,
      IEnumerator<KeyValuePair<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t, SkillInfo>>
  {
    /// <summary>
    /// collectionRef is the map being walked, and keyCollection is the key snapshot taken when the
    /// enumerator is built.
    /// </summary>
    private PairUIntSkillInfoMap collectionRef;
    private IList<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t> keyCollection;
    /// <summary>
    /// currentIndex starts at -1 before the first MoveNext. currentObject holds the last pair
    /// fetched, or null after a failed move.
    /// </summary>
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// currentSize is the map's Count at construction. MoveNext compares it with the live Count to
    /// detect a change in size.
    /// </summary>
    private int currentSize;

    public PairUIntSkillInfoMapEnumerator(PairUIntSkillInfoMap collection) {
      collectionRef = collection;
      keyCollection = new List<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t, SkillInfo> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // With currentSize 3, an index of 3 or more throws here.
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // After MoveNext returns false, currentObject is null, so reading Current then throws
        // here.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t, SkillInfo>)currentObject;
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
      // A move is allowed only while items remain and the size is unchanged. With 3 items the
      // index goes 0, 1, 2 and the fourth call returns false.
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        var key = keyCollection[currentIndex];
        // The value is read from native code at each step, so a value changed after construction
        // shows up here, but an added or removed key does not.
        currentObject = new KeyValuePair<SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t, SkillInfo>(key, collectionRef[key]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is reset before the size check, so the enumerator is left at the start even
      // when this throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Disposing releases no native memory; it only resets the position and the cached pair.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty native map that this wrapper owns.
  /// </summary>
  public PairUIntSkillInfoMap() : this(rogamelibsPINVOKE.new_PairUIntSkillInfoMap__SWIG_0(), true) {
      }

  /// <summary>
  /// Copies the native map of other into a new native map that this wrapper owns. A native failure
  /// is rethrown once the constructor has run.
  /// </summary>
  public PairUIntSkillInfoMap(PairUIntSkillInfoMap other) : this(rogamelibsPINVOKE.new_PairUIntSkillInfoMap__SWIG_1(PairUIntSkillInfoMap.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.PairUIntSkillInfoMap_size(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = rogamelibsPINVOKE.PairUIntSkillInfoMap_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    rogamelibsPINVOKE.PairUIntSkillInfoMap_Clear(swigCPtr);
  }

  /// <summary>
  /// The SkillInfo wrapper does not own the value, so disposing it leaves the map entry intact.
  /// </summary>
  private SkillInfo getitem(SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t key) {
    SkillInfo ret = new SkillInfo(rogamelibsPINVOKE.PairUIntSkillInfoMap_getitem(swigCPtr, SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t.getCPtr(key)), false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native addresses of key and value. A native error comes back as the pending
  /// exception thrown after the call.
  /// </summary>
  private void setitem(SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t key, SkillInfo x) {
    rogamelibsPINVOKE.PairUIntSkillInfoMap_setitem(swigCPtr, SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t.getCPtr(key), SkillInfo.getCPtr(x));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t key) {
    bool ret = rogamelibsPINVOKE.PairUIntSkillInfoMap_ContainsKey(swigCPtr, SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t.getCPtr(key));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native failures, such as an existing key, surface as the pending exception rethrown here.
  /// </summary>
  public void Add(SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t key, SkillInfo val) {
    rogamelibsPINVOKE.PairUIntSkillInfoMap_Add(swigCPtr, SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t.getCPtr(key), SkillInfo.getCPtr(val));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t key) {
    bool ret = rogamelibsPINVOKE.PairUIntSkillInfoMap_Remove(swigCPtr, SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t.getCPtr(key));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = rogamelibsPINVOKE.PairUIntSkillInfoMap_create_iterator_begin(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call advances the native iterator by one and wraps the key as a non-owning pair.
  /// </summary>
  private SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t get_next_key(IntPtr swigiterator) {
    SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t ret = new SWIGTYPE_p_std__pairT_unsigned_int_unsigned_int_t(rogamelibsPINVOKE.PairUIntSkillInfoMap_get_next_key(swigCPtr, swigiterator), false);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
	rogamelibsPINVOKE.PairUIntSkillInfoMap_destroy_iterator(swigCPtr, swigiterator);
  }


  // Object Pool Logic===========================================
  private static readonly Queue<PairUIntSkillInfoMap> objPool = new Queue<PairUIntSkillInfoMap> ();
  // ============================================================
}
}
