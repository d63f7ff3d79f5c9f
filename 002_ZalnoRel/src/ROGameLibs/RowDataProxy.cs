/*
 * Wraps a native row-data proxy object behind a managed handle, and offers static readers that
 * each fetch one typed value from a native table row, looked up by a uint name hash. Each instance
 * holds a native pointer and a flag saying whether it must delete that native object. Dispose, the
 * finalizer and ReturnPool all release it the same way: they delete only when owned, then zero the
 * handle. ReturnPool parks the emptied wrapper in a per-type static queue, and GetFromPool hands
 * it out again with a new pointer, so pooled use pairs GetFromPool with ReturnPool rather than
 * Dispose. The static readers never touch instance state; they pass the row's handle and the hash
 * to native code and wrap what comes back.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class RowDataProxy : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. The HandleRef keeps this managed object reachable
  /// while a native call is using the pointer, and a zero Handle marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Every release path clears it before
  /// deleting, so a second release through the same wrapper skips the delete.
  /// </summary>
  protected bool swigCMemOwn;
    //对象池
    public void ReturnPool()
    {
        // A wrapper that was already released (zero handle) skips straight to enqueueing, so a
        // disposed wrapper can still be returned to the pool.
        if (swigCPtr.Handle != IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                // The flag is cleared before the native delete so that a later Dispose or
                // finalizer run on this same object cannot delete again.
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RowDataProxy(swigCPtr);
            }
            // Resetting to the null handle is what lets GetFromPool and Dispose treat the wrapper
            // as empty.
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // The static queue holds a strong reference, so a queued wrapper stays reachable and its
        // finalizer cannot run while it waits.
        objPool.Enqueue(this);
    }
    
    /// <summary>
    /// One queue shared by every RowDataProxy and separate from the other wrapper types' queues. It
    /// grows only through ReturnPool and shrinks only through GetFromPool and ClearPool.
    /// </summary>
    private static readonly Queue<RowDataProxy> objPool = new Queue<RowDataProxy>();
    /// <summary>
    /// Only the Handle of the passed HandleRef is used; its wrapper field is dropped, and ownership
    /// comes solely from cMemoryOwn. Example: with two wrappers queued, two calls reuse them and a
    /// third call builds a new RowDataProxy through the constructor.
    /// </summary>
    public static RowDataProxy GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            // A pooled wrapper takes the given handle in a new HandleRef whose wrapper field names
            // this object.
            var obj = objPool.Dequeue();
            obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
            obj.swigCMemOwn = cMemoryOwn;
            return obj;
        }
        return new RowDataProxy(swigCPtr.Handle, cMemoryOwn);
    }

    /// <summary>
    /// Empties the queue and lets the wrappers go. ReturnPool already zeroed their handles, so
    /// Dispose on each one deletes nothing native and only suppresses finalization.
    /// </summary>
    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }
    
    /// <summary>
    /// Stores the given native pointer as is. Pass true only when this wrapper should delete the
    /// native object on release.
    /// </summary>
    public RowDataProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the same HandleRef that native calls receive, so this object can be passed to native
  /// functions outside this class.
  /// </summary>
  public HandleRef getPtr() {
      return getCPtr(this);
  }
    
    /// <summary>
    /// Reinterprets the same native pointer as another wrapper type through reflection. T needs a
    /// public constructor taking (IntPtr, bool), otherwise Activator.CreateInstance throws. The new
    /// wrapper gets the ownership given here, while this wrapper keeps its own flag unchanged, so
    /// which of the two deletes the native object depends entirely on the arguments passed.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        var cPtr = getCPtr(this).Handle;
        var convertedObject = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return convertedObject;
    }

  internal static HandleRef getCPtr(RowDataProxy obj) {
    // A null wrapper maps to a zero pointer, so native functions receive a null argument instead
    // of a managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs when a wrapper becomes unreachable without Dispose having been called. It reuses Dispose
  /// so that owned native memory is still freed.
  /// </summary>
  ~RowDataProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this object keeps two concurrent Dispose calls from both passing the zero-handle
    // check and deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RowDataProxy(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Finalization is suppressed even when nothing was released, so the finalizer never runs
      // after any Dispose on this object.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads a row field by name hash as an untyped pointer. A zero result becomes null; otherwise
  /// the wrapper does not own the memory it points to, so disposing it frees nothing native.
  /// </summary>
  public static SWIGTYPE_p_void GetValue(TableDataRowValue row_data, uint name_hash) {
    IntPtr cPtr = rogamelibsPINVOKE.RowDataProxy_GetValue(TableDataRowValue.getCPtr(row_data), name_hash);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The scalar readers from here through GetValueDouble return the native result by value. What
  /// comes back for an unknown hash is decided in native code.
  /// </summary>
  public static char GetValueChar(TableDataRowValue row_data, uint name_hash) {
    char ret = rogamelibsPINVOKE.RowDataProxy_GetValueChar(TableDataRowValue.getCPtr(row_data), name_hash);
    return ret;
  }

  public static bool GetValueBool(TableDataRowValue row_data, uint name_hash) {
    bool ret = rogamelibsPINVOKE.RowDataProxy_GetValueBool(TableDataRowValue.getCPtr(row_data), name_hash);
    return ret;
  }

  public static int GetValueInt(TableDataRowValue row_data, uint name_hash) {
    int ret = rogamelibsPINVOKE.RowDataProxy_GetValueInt(TableDataRowValue.getCPtr(row_data), name_hash);
    return ret;
  }

  public static uint GetValueUInt(TableDataRowValue row_data, uint name_hash) {
    uint ret = rogamelibsPINVOKE.RowDataProxy_GetValueUInt(TableDataRowValue.getCPtr(row_data), name_hash);
    return ret;
  }

  public static long GetValueLong(TableDataRowValue row_data, uint name_hash) {
    long ret = rogamelibsPINVOKE.RowDataProxy_GetValueLong(TableDataRowValue.getCPtr(row_data), name_hash);
    return ret;
  }

  public static float GetValueFloat(TableDataRowValue row_data, uint name_hash) {
    float ret = rogamelibsPINVOKE.RowDataProxy_GetValueFloat(TableDataRowValue.getCPtr(row_data), name_hash);
    return ret;
  }

  public static double GetValueDouble(TableDataRowValue row_data, uint name_hash) {
    double ret = rogamelibsPINVOKE.RowDataProxy_GetValueDouble(TableDataRowValue.getCPtr(row_data), name_hash);
    return ret;
  }

  /// <summary>
  /// The result is a managed string, so it does not depend on the native row staying alive.
  /// </summary>
  public static string GetValueString(TableDataRowValue row_data, uint name_hash) {
    string ret = rogamelibsPINVOKE.RowDataProxy_GetValueString(TableDataRowValue.getCPtr(row_data), name_hash);
    return ret;
  }

  /// <summary>
  /// From here on, every reader wraps the returned pointer with ownership false and without a zero
  /// check. The result is therefore never null, and the wrapper never deletes the native collection
  /// it views.
  /// </summary>
  public static CharVector GetValueCharVector(TableDataRowValue row_data, uint name_hash) {
    CharVector ret = new CharVector(rogamelibsPINVOKE.RowDataProxy_GetValueCharVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static BoolVector GetValueBoolVector(TableDataRowValue row_data, uint name_hash) {
    BoolVector ret = new BoolVector(rogamelibsPINVOKE.RowDataProxy_GetValueBoolVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static IntVector GetValueIntVector(TableDataRowValue row_data, uint name_hash) {
    IntVector ret = new IntVector(rogamelibsPINVOKE.RowDataProxy_GetValueIntVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static UIntVector GetValueUIntVector(TableDataRowValue row_data, uint name_hash) {
    UIntVector ret = new UIntVector(rogamelibsPINVOKE.RowDataProxy_GetValueUIntVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static LongVector GetValueLongVector(TableDataRowValue row_data, uint name_hash) {
    LongVector ret = new LongVector(rogamelibsPINVOKE.RowDataProxy_GetValueLongVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static FloatVector GetValueFloatVector(TableDataRowValue row_data, uint name_hash) {
    FloatVector ret = new FloatVector(rogamelibsPINVOKE.RowDataProxy_GetValueFloatVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static DoubleVector GetValueDoubleVector(TableDataRowValue row_data, uint name_hash) {
    DoubleVector ret = new DoubleVector(rogamelibsPINVOKE.RowDataProxy_GetValueDoubleVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static StringVector GetValueStringVector(TableDataRowValue row_data, uint name_hash) {
    StringVector ret = new StringVector(rogamelibsPINVOKE.RowDataProxy_GetValueStringVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  /// <summary>
  /// The SequenceVector readers return native collections of sequences, wrapped in the same
  /// non-owning way.
  /// </summary>
  public static CharSequenceVector GetValueCharSequenceVector(TableDataRowValue row_data, uint name_hash) {
    CharSequenceVector ret = new CharSequenceVector(rogamelibsPINVOKE.RowDataProxy_GetValueCharSequenceVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static BoolSequenceVector GetValueBoolSequenceVector(TableDataRowValue row_data, uint name_hash) {
    BoolSequenceVector ret = new BoolSequenceVector(rogamelibsPINVOKE.RowDataProxy_GetValueBoolSequenceVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static IntSequenceVector GetValueIntSequenceVector(TableDataRowValue row_data, uint name_hash) {
    IntSequenceVector ret = new IntSequenceVector(rogamelibsPINVOKE.RowDataProxy_GetValueIntSequenceVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static UIntSequenceVector GetValueUIntSequenceVector(TableDataRowValue row_data, uint name_hash) {
    UIntSequenceVector ret = new UIntSequenceVector(rogamelibsPINVOKE.RowDataProxy_GetValueUIntSequenceVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static LongSequenceVector GetValueLongSequenceVector(TableDataRowValue row_data, uint name_hash) {
    LongSequenceVector ret = new LongSequenceVector(rogamelibsPINVOKE.RowDataProxy_GetValueLongSequenceVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static FloatSequenceVector GetValueFloatSequenceVector(TableDataRowValue row_data, uint name_hash) {
    FloatSequenceVector ret = new FloatSequenceVector(rogamelibsPINVOKE.RowDataProxy_GetValueFloatSequenceVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static DoubleSequenceVector GetValueDoubleSequenceVector(TableDataRowValue row_data, uint name_hash) {
    DoubleSequenceVector ret = new DoubleSequenceVector(rogamelibsPINVOKE.RowDataProxy_GetValueDoubleSequenceVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static StringSequenceVector GetValueStringSequenceVector(TableDataRowValue row_data, uint name_hash) {
    StringSequenceVector ret = new StringSequenceVector(rogamelibsPINVOKE.RowDataProxy_GetValueStringSequenceVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  /// <summary>
  /// The Sequence readers return opaque pointer wrappers that have no element access of their own
  /// in this class.
  /// </summary>
  public static SWIGTYPE_p_TableLib__SequenceT_char_t GetValueCharSequence(TableDataRowValue row_data, uint name_hash) {
    SWIGTYPE_p_TableLib__SequenceT_char_t ret = new SWIGTYPE_p_TableLib__SequenceT_char_t(rogamelibsPINVOKE.RowDataProxy_GetValueCharSequence(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static SWIGTYPE_p_TableLib__SequenceT_bool_t GetValueBoolSequence(TableDataRowValue row_data, uint name_hash) {
    SWIGTYPE_p_TableLib__SequenceT_bool_t ret = new SWIGTYPE_p_TableLib__SequenceT_bool_t(rogamelibsPINVOKE.RowDataProxy_GetValueBoolSequence(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static SWIGTYPE_p_TableLib__SequenceT_int_t GetValueIntSequence(TableDataRowValue row_data, uint name_hash) {
    SWIGTYPE_p_TableLib__SequenceT_int_t ret = new SWIGTYPE_p_TableLib__SequenceT_int_t(rogamelibsPINVOKE.RowDataProxy_GetValueIntSequence(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t GetValueUIntSequence(TableDataRowValue row_data, uint name_hash) {
    SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t ret = new SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t(rogamelibsPINVOKE.RowDataProxy_GetValueUIntSequence(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static SWIGTYPE_p_TableLib__SequenceT_long_long_t GetValueLongSequence(TableDataRowValue row_data, uint name_hash) {
    SWIGTYPE_p_TableLib__SequenceT_long_long_t ret = new SWIGTYPE_p_TableLib__SequenceT_long_long_t(rogamelibsPINVOKE.RowDataProxy_GetValueLongSequence(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static SWIGTYPE_p_TableLib__SequenceT_float_t GetValueFloatSequence(TableDataRowValue row_data, uint name_hash) {
    SWIGTYPE_p_TableLib__SequenceT_float_t ret = new SWIGTYPE_p_TableLib__SequenceT_float_t(rogamelibsPINVOKE.RowDataProxy_GetValueFloatSequence(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static SWIGTYPE_p_TableLib__SequenceT_double_t GetValueDoubleSequence(TableDataRowValue row_data, uint name_hash) {
    SWIGTYPE_p_TableLib__SequenceT_double_t ret = new SWIGTYPE_p_TableLib__SequenceT_double_t(rogamelibsPINVOKE.RowDataProxy_GetValueDoubleSequence(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  /// <summary>
  /// This result's type matches the StringSequence constructor parameter, so it can be passed there
  /// to get a sequence with GetItem and Size.
  /// </summary>
  public static SWIGTYPE_p_TableLib__SequenceT_std__string_t GetValueStringSequence(TableDataRowValue row_data, uint name_hash) {
    SWIGTYPE_p_TableLib__SequenceT_std__string_t ret = new SWIGTYPE_p_TableLib__SequenceT_std__string_t(rogamelibsPINVOKE.RowDataProxy_GetValueStringSequence(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  /// <summary>
  /// The VectorVector readers return nested native vectors, also wrapped without ownership.
  /// </summary>
  public static CharVectorVector GetValueCharVectorVector(TableDataRowValue row_data, uint name_hash) {
    CharVectorVector ret = new CharVectorVector(rogamelibsPINVOKE.RowDataProxy_GetValueCharVectorVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static BoolVectorVector GetValueBoolVectorVector(TableDataRowValue row_data, uint name_hash) {
    BoolVectorVector ret = new BoolVectorVector(rogamelibsPINVOKE.RowDataProxy_GetValueBoolVectorVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static IntVectorVector GetValueIntVectorVector(TableDataRowValue row_data, uint name_hash) {
    IntVectorVector ret = new IntVectorVector(rogamelibsPINVOKE.RowDataProxy_GetValueIntVectorVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static UIntVectorVector GetValueUIntVectorVector(TableDataRowValue row_data, uint name_hash) {
    UIntVectorVector ret = new UIntVectorVector(rogamelibsPINVOKE.RowDataProxy_GetValueUIntVectorVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static LongVectorVector GetValueLongVectorVector(TableDataRowValue row_data, uint name_hash) {
    LongVectorVector ret = new LongVectorVector(rogamelibsPINVOKE.RowDataProxy_GetValueLongVectorVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static FloatVectorVector GetValueFloatVectorVector(TableDataRowValue row_data, uint name_hash) {
    FloatVectorVector ret = new FloatVectorVector(rogamelibsPINVOKE.RowDataProxy_GetValueFloatVectorVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static DoubleVectorVector GetValueDoubleVectorVector(TableDataRowValue row_data, uint name_hash) {
    DoubleVectorVector ret = new DoubleVectorVector(rogamelibsPINVOKE.RowDataProxy_GetValueDoubleVectorVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  public static StringVectorVector GetValueStringVectorVector(TableDataRowValue row_data, uint name_hash) {
    StringVectorVector ret = new StringVectorVector(rogamelibsPINVOKE.RowDataProxy_GetValueStringVectorVector(TableDataRowValue.getCPtr(row_data), name_hash), false);
    return ret;
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership of it, so Dispose, ReturnPool or the
  /// finalizer will delete it.
  /// </summary>
  public RowDataProxy() : this(rogamelibsPINVOKE.new_RowDataProxy(), true) {
  }

}

}
