/*
 * Presents a native int-to-float map as a .NET IDictionary, sending each lookup, insert, removal
 * and size query through rogamelibsPINVOKE. Keys are read with a native iterator into a fresh
 * list. The nested enumerator snapshots those keys but fetches each value live through the
 * indexer. Native failures are surfaced by checking SWIGPendingException after the calls that can
 * raise one. Ownership, disposal and the static reuse queue work as in the other wrappers:
 * ReturnPool releases memory and queues the object, and GetFromPool rebinds it.
 */
namespace ROGameLibs {

using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using ROGameLibs;
using ROGameLibs;


   public class IntFloatMap : System.IDisposable, IDictionary<int, float>, ICollection<KeyValuePair<int, float>>, IEnumerable<KeyValuePair<int, float> >, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

      /// <summary>
      /// Walks a key snapshot taken at construction and detects changes only by comparing the map's
      /// Count with the size recorded then. A change that keeps the count the same goes unnoticed.
      /// </summary>
      public sealed class IntFloatMapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<int, float> >
      {
         private IntFloatMap collectionRef;
         private IList<int> keyCollection;
         private int currentIndex;
         private object currentObject;
         private int currentSize;

         public IntFloatMapEnumerator(IntFloatMap collection)
         {
            collectionRef = collection;
            // Keys already returns a new list. Copying it into another List gives the enumerator
            // an indexable snapshot for MoveNext.
            keyCollection = new List<int>(collection.Keys);
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
         }

         public KeyValuePair<int, float> Current 
         {
            get 
            {
               if (currentIndex == -1)
                  throw new System.InvalidOperationException("Enumeration not started.");
               if (currentIndex > currentSize - 1)
                  throw new System.InvalidOperationException("Enumeration finished.");
               // Every failed MoveNext sets currentObject to null, so reading Current after one
               // lands here.
               if (currentObject == null)
                  throw new System.InvalidOperationException("Collection modified.");
               return (KeyValuePair<int, float>)currentObject;
            }
         }

         System.Object System.Collections.IEnumerator.Current 
         {
            get 
            {
               return Current;
            }
         }

         public bool MoveNext()
         {
            int size = collectionRef.Count;
            // Moving on requires both a next index and an unchanged count. For example, with 3
            // keys recorded, removing one makes size 2, so the next call returns false even if the
            // index is still in range.
            bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
            if (moveOkay) 
            {
               currentIndex++;
               int k = keyCollection[currentIndex];
               // The value is read from the map at this moment, not from the snapshot, so a value
               // changed earlier in the loop is seen.
               currentObject = new KeyValuePair<int, float>(k, collectionRef[k]);
            } 
            else 
            {
               currentObject = null;
            }
            return moveOkay;
         }

         public void Reset()
         {
            currentIndex = -1;
            currentObject = null;
            // The position is reset before the check, so the enumerator is already rewound when
            // the exception is thrown.
            if (collectionRef.Count != currentSize) 
            {
               throw new System.InvalidOperationException("Collection modified.");	
            }
         }

          public void Dispose() 
         {
            currentIndex = -1;
            currentObject = null;
         }
      }
      private readonly List<float> valueList = new List<float>();
    /// <summary>
    /// Frees owned native memory and queues the wrapper without suppressing finalization.
    /// GetFromPool later points it at a new handle.
    /// </summary>
    public void ReturnPool()
    {
        if (swigCPtr.Handle != System.IntPtr.Zero){
            if (swigCMemOwn) {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_IntFloatMap(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }
    
    public static IntFloatMap GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            IntFloatMap pooledObj = objPool.Dequeue();
            pooledObj.swigCPtr = new System.Runtime.InteropServices.HandleRef(pooledObj, swigCPtr.Handle);
            pooledObj.swigCMemOwn = cMemoryOwn;
            return pooledObj;
        }
        else
            return new IntFloatMap(swigCPtr.Handle, cMemoryOwn);
    }
    
    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            IntFloatMap pooledObj = objPool.Dequeue();
            pooledObj.Dispose();
        }
    }
    private static readonly Queue<IntFloatMap> objPool  = new Queue<IntFloatMap>();

  public IntFloatMap(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  	public System.Runtime.InteropServices.HandleRef getPtr() {return getCPtr(this);}
	public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		T ret = (T)System.Activator.CreateInstance (typeof(T), cPtr, cMemoryOwn);
		return ret;
	}
  internal static HandleRef getCPtr(IntFloatMap obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntFloatMap() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_IntFloatMap(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
    }
  }

   
    /// <summary>
    /// Both accessors go through the private native helpers. Only the getter checks for a pending
    /// native exception.
    /// </summary>
    public float this[int key] {
       
       get {
          float ret = getitem(key);
          return ret;
       }
    
       set {
          setitem(key, value);
       }
    }

    /// <summary>
    /// Uses two native calls, a key test and then a read. A missing key yields false with value set
    /// to 0.
    /// </summary>
    public bool TryGetValue(int key, out float value) {
       if (ContainsKey(key)) {
          value = this[key];
          return true;
       }
       else {
          value = new float();
          return false;
       }
    }

   	public int Count {
      get {
        // The native size is unsigned and is cast straight to int.
        return (int)size();
      }
    }

    public bool IsReadOnly {
      get {
        return false;	
      }
    }
	
    /// <summary>
    /// Fills a new list from a native iterator, reading exactly Count keys, so a caller holding an
    /// earlier Keys result does not see it change.
    /// </summary>
    public System.Collections.Generic.ICollection<int> Keys {
      get {
        ICollection<int> keys = new List<int>();
        int size = Count;
        if (size > 0) {
          // The iterator is created only when the map is non-empty, advanced exactly size times
          // and then destroyed. For example, a map with 3 entries makes one begin call, 3
          // get_next_key calls and one destroy call.
          System.IntPtr iter = create_iterator_begin();
          for (int i = 0; i < size; i++) {
            keys.Add(get_next_key(iter));
          }
          destroy_iterator(iter);
        }
        return keys;
      }
    }

    /// <summary>
    /// Refills the shared valueList by enumerating, which itself reads Keys.
    /// </summary>
    public System.Collections.Generic.ICollection<float> Values {
      get {
        // The same valueList instance is returned on every call. A caller that keeps it will see
        // it cleared and refilled by the next call to Values.
        ICollection<float> vals = valueList;
        valueList.Clear();
        foreach (KeyValuePair<int, float> val in this) {
          vals.Add(val.Value);
        }
        return vals;
      }
    }

    public void Add(KeyValuePair<int, float> item) {
      Add(item.Key, item.Value);
    }

    public bool Remove(KeyValuePair<int, float> item) {
      // Removes only when both the key and its value match, as judged by Contains.
      if (Contains(item)) {
        return Remove(item.Key);
      }
      else {
        return false;
      }	
    }

    /// <summary>
    /// Compares only the value at the key with exact float equality; a missing key yields false.
    /// </summary>
    public bool Contains(KeyValuePair<int, float> item) {
      if (ContainsKey(item.Key) && this[item.Key] == item.Value) {
	return true;
      }
      else {
	return false;
      }	
    }

    public void CopyTo(KeyValuePair<int, float>[] array) {
      CopyTo(array, 0);
    }

    public void CopyTo(KeyValuePair<int, float>[] array, int arrayIndex) {
      if (array == null)
        throw new System.ArgumentNullException("array");
      if (arrayIndex < 0)
        throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (array.Rank > 1)
        throw new System.ArgumentException("Multi dimensional array.", "array");
      // For example, with Count 3 and an array of length 5, an arrayIndex of 2 passes because 2+3
      // is not over 5, while an arrayIndex of 3 throws.
      if (arrayIndex+Count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");

      // Keys is read once, into a list of its own.
      IList<int> keyList = new List<int>(this.Keys);
      for (int i = 0; i < keyList.Count; i++) {
        int k = keyList[i];
        // Each value is fetched by a separate indexer call while copying.
        array.SetValue(new KeyValuePair<int, float>(k, this[k]), arrayIndex+i);
      }
    }
	
	/// <summary>
	/// All three GetEnumerator forms build the same enumerator. The public one returns the concrete
	/// type, so foreach binds to it directly.
	/// </summary>
	System.Collections.Generic.IEnumerator<KeyValuePair<int, float> > System.Collections.Generic.IEnumerable<KeyValuePair<int, float> >.GetEnumerator() {
      return new IntFloatMapEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new IntFloatMapEnumerator(this);
    }

    public IntFloatMapEnumerator GetEnumerator() {
      return new IntFloatMapEnumerator(this);
    }

    public IntFloatMap() : this(rogamelibsPINVOKE.new_IntFloatMap__SWIG_0(), true) {
    }

    public IntFloatMap(IntFloatMap other) : this(rogamelibsPINVOKE.new_IntFloatMap__SWIG_1(IntFloatMap.getCPtr(other)), true) {
      // Any exception recorded by the native copy is rethrown here, after the base constructor has
      // already wrapped the new pointer with ownership.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = rogamelibsPINVOKE.IntFloatMap_size(swigCPtr);
      return ret;
    }

    public bool empty() {
      bool ret = rogamelibsPINVOKE.IntFloatMap_empty(swigCPtr);
      return ret;
    }

    public void Clear() {
      rogamelibsPINVOKE.IntFloatMap_Clear(swigCPtr);
    }

    private float getitem(int key) {
      float ret = rogamelibsPINVOKE.IntFloatMap_getitem(swigCPtr, key);
      // A native error during lookup, for example on a key the native side rejects, is turned into
      // a managed exception here.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int key, float x) {
      rogamelibsPINVOKE.IntFloatMap_setitem(swigCPtr, key, x);
    }

    public bool ContainsKey(int key) {
      bool ret = rogamelibsPINVOKE.IntFloatMap_ContainsKey(swigCPtr, key);
      return ret;
    }

    public void Add(int key, float val) {
      rogamelibsPINVOKE.IntFloatMap_Add(swigCPtr, key, val);
      // As with getitem, a pending native exception is rethrown. The indexer setter goes through
      // setitem instead, which has no such check.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Remove(int key) {
      bool ret = rogamelibsPINVOKE.IntFloatMap_Remove(swigCPtr, key);
      return ret;
    }

    /// <summary>
    /// Used only by Keys, which pairs each begin call with destroy_iterator.
    /// </summary>
    private System.IntPtr create_iterator_begin() {
      System.IntPtr ret = rogamelibsPINVOKE.IntFloatMap_create_iterator_begin(swigCPtr);
      return ret;
    }

    private int get_next_key(System.IntPtr swigiterator) {
      int ret = rogamelibsPINVOKE.IntFloatMap_get_next_key(swigCPtr, swigiterator);
      return ret;
    }

    private void destroy_iterator(System.IntPtr swigiterator) {
      rogamelibsPINVOKE.IntFloatMap_destroy_iterator(swigCPtr, swigiterator);
    }

   }

}
