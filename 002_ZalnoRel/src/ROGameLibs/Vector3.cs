/*
 * Wraps a native three-component vector, which also carries a layer and a view layer, behind a
 * handle and an ownership flag. Every operation forwards the handle to a native entry point. After
 * calls that take wrapper arguments, a pending native exception is rethrown here. Constructors and
 * the static helpers that return a vector hand ownership of the new native object to the returned
 * wrapper. The static direction properties return non-owning wrappers. Disposal, finalization and
 * the static reuse queue follow one rule: the native object is deleted only while the flag is set,
 * and the handle is then cleared. As a result, a wrapper deletes its object at most once.
 */
namespace ROGameLibs
{
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class Vector3 : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that received its handle is still
  /// running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  
  
  public void ReturnPool(){
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_Vector3(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // No lock is taken and finalization stays armed. A queued wrapper that is later finalized sees
    // a zero handle and deletes nothing.
    objPool.Enqueue(this);
    
  }

  /// <summary>
  /// A pooled instance wraps the caller's handle in itself, as a new one does.
  /// </summary>
  public static Vector3 GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){
    if(objPool.Count > 0){
      var temp = objPool.Dequeue();
      // Only the raw address of the incoming HandleRef is kept; its target is replaced by temp so
      // that temp stays alive during native calls.
      temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.swigCMemOwn = cMemoryOwn;
      return temp;
    }
    else
      return new Vector3(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      // Queued wrappers already hold zero handles, so each Dispose here only suppresses
      // finalization.
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly Queue<Vector3> objPool = new Queue<Vector3>();

  public Vector3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr _swigCPtr = getCPtr(this).Handle;

        // T must expose an (IntPtr, bool) constructor. The result shares this native address, and
        // cMemoryOwn decides whether the result's Dispose deletes it.
        T rs = (T)Activator.CreateInstance(typeof(T), _swigCPtr, cMemoryOwn);
        return rs;
    }

    internal static HandleRef getCPtr(Vector3 obj) {
    // Passing a null Vector3 sends a null native pointer rather than failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector3() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete makes a second Dispose, or the finalizer after
          // Dispose, a no-op.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_Vector3(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Every constructor passes true, so the wrapper deletes its native vector when disposed or
  /// finalized.
  /// </summary>
  public Vector3() : this(rogamelibsPINVOKE.new_Vector3__SWIG_0(), true) {
    
  }

  public Vector3(float x, float y, float z, uint layer, SWIGTYPE_p_uint8_t view_layer) : this(rogamelibsPINVOKE.new_Vector3__SWIG_1(x, y, z, layer, SWIGTYPE_p_uint8_t.getCPtr(view_layer)), true) {
    // Entry points that take wrapper arguments can record an exception natively. This check turns
    // it into a managed throw right after the call returns. Calls that take only numbers skip the
    // check.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3(float x, float y, float z, uint layer) : this(rogamelibsPINVOKE.new_Vector3__SWIG_2(x, y, z, layer), true) {
  }

  public Vector3(float x, float y, float z) : this(rogamelibsPINVOKE.new_Vector3__SWIG_3(x, y, z), true) {
  }

  /// <summary>
  /// The native object returned from v belongs to this wrapper; v keeps its own handle and
  /// ownership unchanged.
  /// </summary>
  public Vector3(Vector3 v) : this(rogamelibsPINVOKE.new_Vector3__SWIG_4(Vector3.getCPtr(v)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each field has two overloads: the no-argument one reads through the native getter, and the
  /// one-argument one writes the value.
  /// </summary>
  public float x() {
    float ret = rogamelibsPINVOKE.Vector3_x__SWIG_0(swigCPtr);
    return ret;
  }

  public float y() {
    float ret = rogamelibsPINVOKE.Vector3_y__SWIG_0(swigCPtr);
    return ret;
  }

  public float z() {
    float ret = rogamelibsPINVOKE.Vector3_z__SWIG_0(swigCPtr);
    return ret;
  }

  public uint layer() {
    uint ret = rogamelibsPINVOKE.Vector3_layer__SWIG_0(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_uint8_t view_layer() {
    // The returned pointer wrapper is marked as owning, so disposing or finalizing it deletes the
    // native value it points to.
    SWIGTYPE_p_uint8_t ret = new SWIGTYPE_p_uint8_t(rogamelibsPINVOKE.Vector3_view_layer__SWIG_0(swigCPtr), true);
    return ret;
  }

  public void x(float value) {
    rogamelibsPINVOKE.Vector3_x__SWIG_1(swigCPtr, value);
  }

  public void y(float value) {
    rogamelibsPINVOKE.Vector3_y__SWIG_1(swigCPtr, value);
  }

  public void z(float value) {
    rogamelibsPINVOKE.Vector3_z__SWIG_1(swigCPtr, value);
  }

  public void layer(uint value) {
    rogamelibsPINVOKE.Vector3_layer__SWIG_1(swigCPtr, value);
  }

  public void view_layer(SWIGTYPE_p_uint8_t value) {
    rogamelibsPINVOKE.Vector3_view_layer__SWIG_1(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(value));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads differ only in how many fields they pass. Only the overload taking a view_layer
  /// wrapper checks for a pending native exception.
  /// </summary>
  public void Set(float x, float y, float z, uint layer, SWIGTYPE_p_uint8_t view_layer) {
    rogamelibsPINVOKE.Vector3_Set__SWIG_0(swigCPtr, x, y, z, layer, SWIGTYPE_p_uint8_t.getCPtr(view_layer));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(float x, float y, float z, uint layer) {
    rogamelibsPINVOKE.Vector3_Set__SWIG_1(swigCPtr, x, y, z, layer);
  }

  public void Set(float x, float y, float z) {
    rogamelibsPINVOKE.Vector3_Set__SWIG_2(swigCPtr, x, y, z);
  }

  public void SetX(float x) {
    rogamelibsPINVOKE.Vector3_SetX(swigCPtr, x);
  }

  public void SetY(float y) {
    rogamelibsPINVOKE.Vector3_SetY(swigCPtr, y);
  }

  public void SetZ(float z) {
    rogamelibsPINVOKE.Vector3_SetZ(swigCPtr, z);
  }

  public void SetLayer(uint layer) {
    rogamelibsPINVOKE.Vector3_SetLayer(swigCPtr, layer);
  }

  public void SetViewLayer(SWIGTYPE_p_uint8_t view_layer) {
    rogamelibsPINVOKE.Vector3_SetViewLayer(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(view_layer));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The buffer goes across as a raw address with no length, so the caller must supply storage for
  /// every value the native side writes.
  /// </summary>
  public void VectorToFloat(SWIGTYPE_p_float float_array) {
    rogamelibsPINVOKE.Vector3_VectorToFloat(swigCPtr, SWIGTYPE_p_float.getCPtr(float_array));
  }

  public void HorizontalRotate(float degree, bool normalized) {
    rogamelibsPINVOKE.Vector3_HorizontalRotate__SWIG_0(swigCPtr, degree, normalized);
  }

  /// <summary>
  /// This overload leaves out normalized, so the native side chooses its behavior for that
  /// argument.
  /// </summary>
  public void HorizontalRotate(float degree) {
    rogamelibsPINVOKE.Vector3_HorizontalRotate__SWIG_1(swigCPtr, degree);
  }

  /// <summary>
  /// Static helpers take their operands by handle and leave both inputs as they are. For example,
  /// Distance(a, b) returns a float computed natively from a and b.
  /// </summary>
  public static float Angle(Vector3 v, Vector3 u) {
    float ret = rogamelibsPINVOKE.Vector3_Angle(Vector3.getCPtr(v), Vector3.getCPtr(u));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3 ClampMagnitude(Vector3 v, float maxLength) {
    // The native result is wrapped with ownership true, so each call yields a separate object that
    // the caller should Dispose.
    Vector3 ret = new Vector3(rogamelibsPINVOKE.Vector3_ClampMagnitude(Vector3.getCPtr(v), maxLength), true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3 Cross(Vector3 v, Vector3 u) {
    Vector3 ret = new Vector3(rogamelibsPINVOKE.Vector3_Cross(Vector3.getCPtr(v), Vector3.getCPtr(u)), true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float Distance(Vector3 v, Vector3 u) {
    float ret = rogamelibsPINVOKE.Vector3_Distance(Vector3.getCPtr(v), Vector3.getCPtr(u));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float HorizontaledDistance(Vector3 v, Vector3 u) {
    float ret = rogamelibsPINVOKE.Vector3_HorizontaledDistance(Vector3.getCPtr(v), Vector3.getCPtr(u));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float Dot(Vector3 v, Vector3 u) {
    float ret = rogamelibsPINVOKE.Vector3_Dot__SWIG_0(Vector3.getCPtr(v), Vector3.getCPtr(u));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float Magnitude(Vector3 v) {
    float ret = rogamelibsPINVOKE.Vector3_Magnitude(Vector3.getCPtr(v));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float sqrtMagnitude(Vector3 v) {
    float ret = rogamelibsPINVOKE.Vector3_sqrtMagnitude(Vector3.getCPtr(v));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3 Normalized(Vector3 v) {
    Vector3 ret = new Vector3(rogamelibsPINVOKE.Vector3_Normalized(Vector3.getCPtr(v)), true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3 Horizontaled(Vector3 v) {
    Vector3 ret = new Vector3(rogamelibsPINVOKE.Vector3_Horizontaled(Vector3.getCPtr(v)), true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Clockwise(Vector3 fiduciary, Vector3 relativity) {
    bool ret = rogamelibsPINVOKE.Vector3_Clockwise(Vector3.getCPtr(fiduciary), Vector3.getCPtr(relativity));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload works on four plain floats, with no wrappers involved, so no pending-exception
  /// check follows.
  /// </summary>
  public static float Dot(float v1, float u1, float v2, float u2) {
    float ret = rogamelibsPINVOKE.Vector3_Dot__SWIG_1(v1, u1, v2, u2);
    return ret;
  }

  public static float AngleToFloat(Vector3 dir) {
    float ret = rogamelibsPINVOKE.Vector3_AngleToFloat(Vector3.getCPtr(dir));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3 FloatToAngle(float angle) {
    // The returned wrapper owns a freshly created native vector, so the caller should Dispose it.
    Vector3 ret = new Vector3(rogamelibsPINVOKE.Vector3_FloatToAngle(angle), true);
    return ret;
  }

  public static bool SameLayer(Vector3 v, Vector3 u) {
    bool ret = rogamelibsPINVOKE.Vector3_SameLayer(Vector3.getCPtr(v), Vector3.getCPtr(u));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool SameViewLayer(Vector3 v, Vector3 u) {
    bool ret = rogamelibsPINVOKE.Vector3_SameViewLayer(Vector3.getCPtr(v), Vector3.getCPtr(u));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Normalize, Zero and Horizontal change this vector in place, while the static Normalized and
  /// Horizontaled return new owned vectors.
  /// </summary>
  public void Normalize() {
    rogamelibsPINVOKE.Vector3_Normalize(swigCPtr);
  }

  public void Zero() {
    rogamelibsPINVOKE.Vector3_Zero(swigCPtr);
  }

  public bool IsZero() {
    bool ret = rogamelibsPINVOKE.Vector3_IsZero(swigCPtr);
    return ret;
  }

  public bool IsRealZero() {
    bool ret = rogamelibsPINVOKE.Vector3_IsRealZero(swigCPtr);
    return ret;
  }

  public bool IsDefaultLayer() {
    bool ret = rogamelibsPINVOKE.Vector3_IsDefaultLayer(swigCPtr);
    return ret;
  }

  public bool IsDefaultViewLayer() {
    bool ret = rogamelibsPINVOKE.Vector3_IsDefaultViewLayer(swigCPtr);
    return ret;
  }

  public void Horizontal() {
    rogamelibsPINVOKE.Vector3_Horizontal(swigCPtr);
  }

  /// <summary>
  /// Declared without override, this hides Object.ToString. Only calls through a Vector3-typed
  /// reference reach the native text, while string formatting through object uses the default.
  /// </summary>
  public string ToString() {
    string ret = rogamelibsPINVOKE.Vector3_ToString(swigCPtr);
    return ret;
  }

  public static Vector3 back {
    get {
      IntPtr cPtr = rogamelibsPINVOKE.Vector3_back_get();
      // Each get builds a new wrapper without ownership, so disposing it never deletes the native
      // value. A zero native pointer yields null.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public static Vector3 down {
    get {
      IntPtr cPtr = rogamelibsPINVOKE.Vector3_down_get();
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public static Vector3 forward {
    get {
      IntPtr cPtr = rogamelibsPINVOKE.Vector3_forward_get();
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public static Vector3 up {
    get {
      IntPtr cPtr = rogamelibsPINVOKE.Vector3_up_get();
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public static Vector3 left {
    get {
      IntPtr cPtr = rogamelibsPINVOKE.Vector3_left_get();
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public static Vector3 right {
    get {
      IntPtr cPtr = rogamelibsPINVOKE.Vector3_right_get();
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public static Vector3 one {
    get {
      IntPtr cPtr = rogamelibsPINVOKE.Vector3_one_get();
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public static Vector3 zero {
    get {
      IntPtr cPtr = rogamelibsPINVOKE.Vector3_zero_get();
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      // The zero property returns a non-owning wrapper, while Zero() clears this instance in
      // place.
      return ret;
    } 
  }

}

}
