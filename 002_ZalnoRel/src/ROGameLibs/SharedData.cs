/*
 * Wraps a native shared-data object so managed code can read and write typed values through
 * P/Invoke calls on rogamelibsPINVOKE. The supported types are bool, int, 64-bit int, float,
 * string, Vector3, transforms, and int, long, float and string lists. Each instance holds a
 * HandleRef to the native object and an ownership flag; Dispose, the finalizer and ReturnPool
 * delete the native object only when that flag is set, then zero the handle. Values are addressed
 * by index handles made by CreateIndexByName from a name and a SharedDataType, and uint properties
 * read and write native fields. A static queue recycles wrappers: ReturnPool releases the native
 * side and enqueues the wrapper, GetFromPool rebinds a queued wrapper to a new pointer, and
 * ClearPool disposes everything queued. The typed getters, setters and parsers check for a pending
 * native exception after each call and rethrow it in managed code.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class SharedData : IDisposable {
  /// <summary>
  /// Native pointer paired with its managed wrapper; HandleRef keeps the wrapper reachable while a
  /// P/Invoke call using it runs. IntPtr.Zero marks a released or not-yet-bound instance.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on release. ReturnPool and Dispose clear
  /// it before calling delete_SharedData, so if that call throws, a later release does not try the
  /// delete again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Releases the native object the same way Dispose does but keeps the wrapper for reuse. It does
  /// not call GC.SuppressFinalize, and it enqueues this instance whether or not a handle was still
  /// set.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_SharedData(swigCPtr);
      }
      // Zeroing the handle makes later Dispose or ReturnPool calls skip the delete, and makes
      // getCPtr hand native code a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Process-wide FIFO of wrappers handed back by ReturnPool; GetFromPool always takes the oldest
  /// one first.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<SharedData> objPool =
      new System.Collections.Generic.Queue<SharedData>();

  /// <summary>
  /// Returns a wrapper bound to swigCPtr.Handle with the given ownership, reusing the oldest queued
  /// instance when there is one. Example: with two instances queued, the first is rebound and one
  /// stays queued; with none queued, a new SharedData is constructed. Only the Handle of the
  /// argument is used; its wrapper reference is discarded.
  /// </summary>
  public static SharedData GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      SharedData res = objPool.Dequeue();
      // The handle passed in is stored in a new HandleRef whose wrapper reference is this instance.
      res.swigCPtr = new HandleRef(res, swigCPtr.Handle);
      // Ownership is reset on every reuse, so a recycled wrapper deletes its new native object on
      // release only if cMemoryOwn is true.
      res.swigCMemOwn = cMemoryOwn;
      return res;
    }
    return new SharedData(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Empties the pool by disposing each queued instance in FIFO order. For an instance whose handle
  /// ReturnPool already zeroed, Dispose finds IntPtr.Zero and only calls GC.SuppressFinalize, so no
  /// native delete happens for it.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Binds to an existing native pointer; cMemoryOwn decides whether Dispose, the finalizer or
  /// ReturnPool will delete it. Passing IntPtr.Zero produces an unbound wrapper.
  /// </summary>
  public SharedData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the current HandleRef, which carries IntPtr.Zero once this instance has been disposed
  /// or returned to the pool.
  /// </summary>
  public HandleRef getPtr() {
      return getCPtr(this);
    }

  /// <summary>
  /// Creates a wrapper of type T over the same native pointer through reflection, so T needs a
  /// public constructor taking (IntPtr, bool); otherwise Activator.CreateInstance throws
  /// MissingMethodException. cMemoryOwn goes to that constructor unchanged. On a released instance
  /// T receives IntPtr.Zero.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
    return obj;
  }

  /// <summary>
  /// Maps null to a zero handle, so CopyFrom(null) and PrintInfoByName with a null shared_data pass
  /// a null native pointer instead of throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(SharedData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose has not already suppressed finalization. It reaches the native delete
  /// only when this wrapper still owns a non-zero handle.
  /// </summary>
  ~SharedData() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so concurrent calls are serialized and only one reaches the delete. The
  /// steps run in order: clear the ownership flag, delete the native object, zero the handle. A
  /// second call finds a zero handle and only repeats GC.SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SharedData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when the handle was already zero, so finalization is skipped for every wrapper
      // that has gone through Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership of it, making this wrapper responsible for
  /// deleting it.
  /// </summary>
  public SharedData() : this(rogamelibsPINVOKE.new_SharedData(), true) {
  }

  /// <summary>
  /// Reads the bool stored under index, with dvalue passed to the native side alongside the index;
  /// the overload without dvalue calls a separate native entry point. The pending-exception check
  /// turns an error recorded natively during the call into a managed throw.
  /// </summary>
  public bool GetBoolByIndex(SWIGTYPE_p_uint16_t index, bool dvalue) {
    bool ret = rogamelibsPINVOKE.SharedData_GetBoolByIndex__SWIG_0(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), dvalue);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolByIndex(SWIGTYPE_p_uint16_t index) {
    bool ret = rogamelibsPINVOKE.SharedData_GetBoolByIndex__SWIG_1(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code yields a null pointer. Otherwise the ROObject is built with
  /// ownership false, so disposing it never deletes the native object. The wrapper is created
  /// before the exception check, so on a pending error it is simply dropped and the exception is
  /// thrown.
  /// </summary>
  public ROObject GetTransformByIndex(SWIGTYPE_p_uint16_t index) {
    IntPtr cPtr = rogamelibsPINVOKE.SharedData_GetTransformByIndex(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index));
    ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as GetBoolByIndex, for float: the value comes straight back from the native call,
  /// then any pending native error is rethrown.
  /// </summary>
  public float GetFloatByIndex(SWIGTYPE_p_uint16_t index, float dvalue) {
    float ret = rogamelibsPINVOKE.SharedData_GetFloatByIndex__SWIG_0(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), dvalue);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetFloatByIndex(SWIGTYPE_p_uint16_t index) {
    float ret = rogamelibsPINVOKE.SharedData_GetFloatByIndex__SWIG_1(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// int variant of the same pattern; the overload below omits dvalue and uses the other native
  /// entry point.
  /// </summary>
  public int GetIntByIndex(SWIGTYPE_p_uint16_t index, int dvalue) {
    int ret = rogamelibsPINVOKE.SharedData_GetIntByIndex__SWIG_0(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), dvalue);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntByIndex(SWIGTYPE_p_uint16_t index) {
    int ret = rogamelibsPINVOKE.SharedData_GetIntByIndex__SWIG_1(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 64-bit variant; long crosses the interop boundary unchanged.
  /// </summary>
  public long GetInt64ByIndex(SWIGTYPE_p_uint16_t index, long dvalue) {
    long ret = rogamelibsPINVOKE.SharedData_GetInt64ByIndex__SWIG_0(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), dvalue);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long GetInt64ByIndex(SWIGTYPE_p_uint16_t index) {
    long ret = rogamelibsPINVOKE.SharedData_GetInt64ByIndex__SWIG_1(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the list getters, the returned pointer is wrapped without a null check. The Vector3 is
  /// built with ownership false, and dvalue is sent as its native pointer, not by value.
  /// </summary>
  public Vector3 GetVector3ByIndex(SWIGTYPE_p_uint16_t index, Vector3 dvalue) {
    Vector3 ret = new Vector3(rogamelibsPINVOKE.SharedData_GetVector3ByIndex__SWIG_0(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), Vector3.getCPtr(dvalue)), false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetVector3ByIndex(SWIGTYPE_p_uint16_t index) {
    Vector3 ret = new Vector3(rogamelibsPINVOKE.SharedData_GetVector3ByIndex__SWIG_1(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index)), false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result string is marshalled from native memory by the interop layer; dvalue is sent as a
  /// managed string.
  /// </summary>
  public string GetStringByIndex(SWIGTYPE_p_uint16_t index, string dvalue) {
    string ret = rogamelibsPINVOKE.SharedData_GetStringByIndex__SWIG_0(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), dvalue);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringByIndex(SWIGTYPE_p_uint16_t index) {
    string ret = rogamelibsPINVOKE.SharedData_GetStringByIndex__SWIG_1(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning IntVector over the native list, or null when the native call returns a
  /// null pointer; dvalue is passed as its native pointer.
  /// </summary>
  public IntVector GetVectorIntByIndex(SWIGTYPE_p_uint16_t index, IntVector dvalue) {
    IntPtr cPtr = rogamelibsPINVOKE.SharedData_GetVectorIntByIndex__SWIG_0(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), IntVector.getCPtr(dvalue));
    IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector GetVectorIntByIndex(SWIGTYPE_p_uint16_t index) {
    IntPtr cPtr = rogamelibsPINVOKE.SharedData_GetVectorIntByIndex__SWIG_1(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index));
    IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-to-null and ownership-false handling as GetVectorIntByIndex, for 64-bit lists.
  /// </summary>
  public LongVector GetVectorInt64ByIndex(SWIGTYPE_p_uint16_t index, LongVector dvalue) {
    IntPtr cPtr = rogamelibsPINVOKE.SharedData_GetVectorInt64ByIndex__SWIG_0(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), LongVector.getCPtr(dvalue));
    LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LongVector GetVectorInt64ByIndex(SWIGTYPE_p_uint16_t index) {
    IntPtr cPtr = rogamelibsPINVOKE.SharedData_GetVectorInt64ByIndex__SWIG_1(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index));
    LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape for float lists: a null pointer gives null, anything else gets a non-owning
  /// FloatVector.
  /// </summary>
  public FloatVector GetVectorFloatByIndex(SWIGTYPE_p_uint16_t index, FloatVector dvalue) {
    IntPtr cPtr = rogamelibsPINVOKE.SharedData_GetVectorFloatByIndex__SWIG_0(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), FloatVector.getCPtr(dvalue));
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FloatVector GetVectorFloatByIndex(SWIGTYPE_p_uint16_t index) {
    IntPtr cPtr = rogamelibsPINVOKE.SharedData_GetVectorFloatByIndex__SWIG_1(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index));
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape for string lists, returning a non-owning StringVector or null.
  /// </summary>
  public StringVector GetVectorStringByIndex(SWIGTYPE_p_uint16_t index, StringVector dvalue) {
    IntPtr cPtr = rogamelibsPINVOKE.SharedData_GetVectorStringByIndex__SWIG_0(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), StringVector.getCPtr(dvalue));
    StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector GetVectorStringByIndex(SWIGTYPE_p_uint16_t index) {
    IntPtr cPtr = rogamelibsPINVOKE.SharedData_GetVectorStringByIndex__SWIG_1(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index));
    StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setters pass every argument wrapper as its native pointer; HandleRef keeps those wrappers
  /// alive only for the duration of the call.
  /// </summary>
  public void SetTransformByIndex(SWIGTYPE_p_uint16_t index, ROObject para) {
    rogamelibsPINVOKE.SharedData_SetTransformByIndex(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), ROObject.getCPtr(para));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like every setter here, nothing is returned, and a native error surfaces only through the
  /// pending-exception check.
  /// </summary>
  public void SetFloatByIndex(SWIGTYPE_p_uint16_t index, float value) {
    rogamelibsPINVOKE.SharedData_SetFloatByIndex(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), value);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIntByIndex(SWIGTYPE_p_uint16_t index, int para) {
    rogamelibsPINVOKE.SharedData_SetIntByIndex(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), para);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetInt64ByIndex(SWIGTYPE_p_uint16_t index, long para) {
    rogamelibsPINVOKE.SharedData_SetInt64ByIndex(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), para);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetStringByIndex(SWIGTYPE_p_uint16_t index, string para) {
    rogamelibsPINVOKE.SharedData_SetStringByIndex(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), para);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBoolByIndex(SWIGTYPE_p_uint16_t index, bool para) {
    rogamelibsPINVOKE.SharedData_SetBoolByIndex(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), para);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// para is sent as a native pointer, so the Vector3 must still be bound to a native object when
  /// this is called.
  /// </summary>
  public void SetVector3ByIndex(SWIGTYPE_p_uint16_t index, Vector3 para) {
    rogamelibsPINVOKE.SharedData_SetVector3ByIndex(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), Vector3.getCPtr(para));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVectorIntByIndex(SWIGTYPE_p_uint16_t index, IntVector para) {
    rogamelibsPINVOKE.SharedData_SetVectorIntByIndex(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), IntVector.getCPtr(para));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVectorInt64ByIndex(SWIGTYPE_p_uint16_t index, LongVector para) {
    rogamelibsPINVOKE.SharedData_SetVectorInt64ByIndex(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), LongVector.getCPtr(para));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVectorFloatByIndex(SWIGTYPE_p_uint16_t index, FloatVector para) {
    rogamelibsPINVOKE.SharedData_SetVectorFloatByIndex(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), FloatVector.getCPtr(para));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVectorStringByIndex(SWIGTYPE_p_uint16_t index, StringVector para) {
    rogamelibsPINVOKE.SharedData_SetVectorStringByIndex(swigCPtr, SWIGTYPE_p_uint16_t.getCPtr(index), StringVector.getCPtr(para));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands both native pointers to native code, this object as the target and other as the source.
  /// A null other becomes a null pointer through getCPtr.
  /// </summary>
  public void CopyFrom(SharedData other) {
    rogamelibsPINVOKE.SharedData_CopyFrom(swigCPtr, SharedData.getCPtr(other));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Print and ClearTransform skip the pending-exception check, so a native error recorded during
  /// them is not rethrown by these methods.
  /// </summary>
  public void Print() {
    rogamelibsPINVOKE.SharedData_Print(swigCPtr);
  }

  public void ClearTransform() {
    rogamelibsPINVOKE.SharedData_ClearTransform(swigCPtr);
  }

  /// <summary>
  /// Static, so it needs no SharedData instance. It returns nothing; the only channel back to the
  /// caller is the object behind the input pointer.
  /// </summary>
  public static void ParseInt64FromString(string str_value, SWIGTYPE_p_long_long input) {
    rogamelibsPINVOKE.SharedData_ParseInt64FromString(str_value, SWIGTYPE_p_long_long.getCPtr(input));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// input_vec is passed as a native pointer; the caller supplies and owns that Vector3.
  /// </summary>
  public static void ParseVector3FromString(string str_value, Vector3 input_vec) {
    rogamelibsPINVOKE.SharedData_ParseVector3FromString(str_value, Vector3.getCPtr(input_vec));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as ParseVector3FromString, targeting a caller-supplied IntVector.
  /// </summary>
  public static void ParseIntListFromString(string str_value, IntVector input_vec) {
    rogamelibsPINVOKE.SharedData_ParseIntListFromString(str_value, IntVector.getCPtr(input_vec));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape, targeting a caller-supplied LongVector.
  /// </summary>
  public static void ParseLongListFromString(string str_value, LongVector input_vec) {
    rogamelibsPINVOKE.SharedData_ParseLongListFromString(str_value, LongVector.getCPtr(input_vec));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape, targeting a caller-supplied StringVector.
  /// </summary>
  public static void ParseStringListFromString(string str_value, StringVector input_vec) {
    rogamelibsPINVOKE.SharedData_ParseStringListFromString(str_value, StringVector.getCPtr(input_vec));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends name and the enum's integer value to native code, for example kSharedDataFloat as 2. The
  /// returned index pointer is wrapped with ownership true. That index is the value the ...ByIndex
  /// methods expect.
  /// </summary>
  public SWIGTYPE_p_uint16_t CreateIndexByName(string name, SharedData.SharedDataType type) {
    SWIGTYPE_p_uint16_t ret = new SWIGTYPE_p_uint16_t(rogamelibsPINVOKE.SharedData_CreateIndexByName(swigCPtr, name, (int)type), true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; a null shared_data is sent as a null pointer via getCPtr, and output is directed to
  /// the stream object ss.
  /// </summary>
  public static void PrintInfoByName(string name, SharedData shared_data, SWIGTYPE_p_std__stringstream ss) {
    rogamelibsPINVOKE.SharedData_PrintInfoByName(name, SharedData.getCPtr(shared_data), SWIGTYPE_p_std__stringstream.getCPtr(ss));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ordinal values run from kSharedDataInt = 0 to kSharedDataCoolDown = 13, and
  /// kSharedDataTypeCount = 14 equals the number of members before it. CreateIndexByName sends
  /// these integers to native code, so inserting or reordering members changes what native code
  /// receives.
  /// </summary>
  public enum SharedDataType {
    kSharedDataInt,
    kSharedDataBool,
    kSharedDataFloat,
    kSharedDataString,
    kSharedDataVector,
    kSharedDataTransform,
    kSharedDataInt64,
    kSharedDataUInt64,
    kSharedDataVectorInt,
    kSharedDataVectorInt64,
    kSharedDataVectorUInt64,
    kSharedDataVectorFloat,
    kSharedDataVectorString,
    kSharedDataCoolDown,
    kSharedDataTypeCount
  }

  /// <summary>
  /// Each uint property below reads and writes its native field through a dedicated getter and
  /// setter. They have no pending-exception check and keep no managed copy, so every access is a
  /// native call.
  /// </summary>
  public uint target_transform_index_ {
    set {
      rogamelibsPINVOKE.SharedData_target_transform_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_target_transform_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint in_fight_pos_vector_index_ {
    set {
      rogamelibsPINVOKE.SharedData_in_fight_pos_vector_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_in_fight_pos_vector_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint out_fight_pos_vector_index_ {
    set {
      rogamelibsPINVOKE.SharedData_out_fight_pos_vector_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_out_fight_pos_vector_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint born_pos_vector_index_ {
    set {
      rogamelibsPINVOKE.SharedData_born_pos_vector_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_born_pos_vector_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint min_keep_range_float_index_ {
    set {
      rogamelibsPINVOKE.SharedData_min_keep_range_float_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_min_keep_range_float_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint attack_range_float_index_ {
    set {
      rogamelibsPINVOKE.SharedData_attack_range_float_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_attack_range_float_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint min_attack_range_float_index_ {
    set {
      rogamelibsPINVOKE.SharedData_min_attack_range_float_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_min_attack_range_float_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint prob_hatred_min_lv_int_index_ {
    set {
      rogamelibsPINVOKE.SharedData_prob_hatred_min_lv_int_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_prob_hatred_min_lv_int_index__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direct native field access like the others; the stored value is a plain uint, and nothing here
  /// checks it against any list.
  /// </summary>
  public uint hatred_list_vector_int64_index_ {
    set {
      rogamelibsPINVOKE.SharedData_hatred_list_vector_int64_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_hatred_list_vector_int64_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint tolerance_range_float_index_ {
    set {
      rogamelibsPINVOKE.SharedData_tolerance_range_float_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_tolerance_range_float_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint friend_target_transform_index_ {
    set {
      rogamelibsPINVOKE.SharedData_friend_target_transform_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_friend_target_transform_index__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each get re-reads the native field, so a value changed natively between reads shows up
  /// immediately.
  /// </summary>
  public uint tick_count_int_index_ {
    set {
      rogamelibsPINVOKE.SharedData_tick_count_int_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_tick_count_int_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint heart_rate_float_index_ {
    set {
      rogamelibsPINVOKE.SharedData_heart_rate_float_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_heart_rate_float_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint idle_heart_rate_float_index_ {
    set {
      rogamelibsPINVOKE.SharedData_idle_heart_rate_float_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_idle_heart_rate_float_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint base_level_int_index_ {
    set {
      rogamelibsPINVOKE.SharedData_base_level_int_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_base_level_int_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint base_exp_int_index_ {
    set {
      rogamelibsPINVOKE.SharedData_base_exp_int_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_base_exp_int_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint job_level_int_index_ {
    set {
      rogamelibsPINVOKE.SharedData_job_level_int_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_job_level_int_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint job_exp_int_index_ {
    set {
      rogamelibsPINVOKE.SharedData_job_exp_int_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_job_exp_int_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint ai_current_state_string_index_ {
    set {
      rogamelibsPINVOKE.SharedData_ai_current_state_string_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_ai_current_state_string_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint ai_previous_state_string_index_ {
    set {
      rogamelibsPINVOKE.SharedData_ai_previous_state_string_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_ai_previous_state_string_index__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same direct get/set pair; setting it affects only the native field, not any value stored under
  /// the index.
  /// </summary>
  public uint fight_target_position_rotation_index_ {
    set {
      rogamelibsPINVOKE.SharedData_fight_target_position_rotation_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_fight_target_position_rotation_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint follow_target_scene_int_index_ {
    set {
      rogamelibsPINVOKE.SharedData_follow_target_scene_int_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_follow_target_scene_int_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint follow_target_position_vector_index_ {
    set {
      rogamelibsPINVOKE.SharedData_follow_target_position_vector_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_follow_target_position_vector_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint follow_target_transform_index_ {
    set {
      rogamelibsPINVOKE.SharedData_follow_target_transform_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_follow_target_transform_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint auto_battle_radius_float_index_ {
    set {
      rogamelibsPINVOKE.SharedData_auto_battle_radius_float_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_auto_battle_radius_float_index__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same direct native access as the other uint properties.
  /// </summary>
  public uint cast_point_cache_index_ {
    set {
      rogamelibsPINVOKE.SharedData_cast_point_cache_index__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.SharedData_cast_point_cache_index__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A 64-bit unsigned native field, read and written with no exception check.
  /// </summary>
  public ulong target_id_cache_ {
    set {
      rogamelibsPINVOKE.SharedData_target_id_cache__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.SharedData_target_id_cache__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter sends the timer as a native pointer. Each get builds a new SWIGTYPE_p_HTIMER
  /// constructed with ownership true around the pointer the native getter returns.
  /// </summary>
  public SWIGTYPE_p_HTIMER normal_skill_timer_ {
    set {
      rogamelibsPINVOKE.SharedData_normal_skill_timer__set(swigCPtr, SWIGTYPE_p_HTIMER.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_HTIMER ret = new SWIGTYPE_p_HTIMER(rogamelibsPINVOKE.SharedData_normal_skill_timer__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the uint properties, both accessors of the two string fields check for a pending native
  /// exception; values cross the boundary as marshalled strings.
  /// </summary>
  public string fighting_in_string_ {
    set {
      rogamelibsPINVOKE.SharedData_fighting_in_string__set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.SharedData_fighting_in_string__get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string fighting_out_string_ {
    set {
      rogamelibsPINVOKE.SharedData_fighting_out_string__set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.SharedData_fighting_out_string__get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
