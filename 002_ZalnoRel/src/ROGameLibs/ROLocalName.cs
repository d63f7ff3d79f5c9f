/*
 * Wraps a native record that holds a type, a numeric id, a string and extra parameters, and
 * exposes each of these as a property that reads or writes the native field. Constructors build
 * the record from an id, a string, or a type combined with numbers, a string or an IntVector.
 * PB2This and This2PB copy between the record and native message objects. Static helpers fill a
 * message object from an int, a string or a key, and format or serialize a native vector of these
 * records. Lifetime and pooling follow the same owned-handle scheme as ROList. Calls that can
 * raise a native error check SWIGPendingException afterwards and rethrow the error as a managed
 * exception.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROLocalName : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  // static queue of objPool
  private static System.Collections.Generic.Queue<ROLocalName> objPool =
    new System.Collections.Generic.Queue<ROLocalName>();
  public void ReturnPool() {
  if (swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROLocalName(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  objPool.Enqueue(this);
}
  // static get from queue, use this as constructor
  public static ROLocalName GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Only the Handle of the passed HandleRef is used, whether a pooled shell is reused or a new
    // wrapper is built. Its wrapper reference is replaced by the returned object.
    if (objPool.Count > 0) {
    ROLocalName reObj = objPool.Dequeue();
    reObj.swigCPtr = new HandleRef(reObj, swigCPtr.Handle);
    reObj.swigCMemOwn = cMemoryOwn;
    return reObj;
  } else {
    return new ROLocalName(swigCPtr.Handle, cMemoryOwn);
  }
}

  // static clear pool
  public static void ClearPool() {
  while (objPool.Count > 0) {
    ROLocalName reObj = objPool.Dequeue();
    reObj.Dispose();
  }
}
  public ROLocalName(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr swigCPtr = getCPtr(this).Handle;
      T intance = (T) System.Activator.CreateInstance(typeof(T),
        new object[] {swigCPtr, cMemoryOwn});
      return intance;
  }

  internal static HandleRef getCPtr(ROLocalName obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROLocalName() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROLocalName(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The value crosses the native boundary as an int and is cast in both directions. C# enum casts
  /// do no range check, so a native value with no named ROLocalNameType member still comes back
  /// without error.
  /// </summary>
  public ROLocalNameType type {
    set {
      rogamelibsPINVOKE.ROLocalName_type_set(swigCPtr, (int)value);
    } 
    get {
      ROLocalNameType ret = (ROLocalNameType)rogamelibsPINVOKE.ROLocalName_type_get(swigCPtr);
      return ret;
    } 
  }

  public uint id {
    set {
      rogamelibsPINVOKE.ROLocalName_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.ROLocalName_id_get(swigCPtr);
      return ret;
    } 
  }

  public string str {
    set {
      rogamelibsPINVOKE.ROLocalName_str_set(swigCPtr, value);
      // A native failure while storing the string is rethrown here, so the caller never continues
      // past a failed set.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.ROLocalName_str_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ExtraParams extra_params {
    set {
      rogamelibsPINVOKE.ROLocalName_extra_params_set(swigCPtr, ExtraParams.getCPtr(value));
    } 
    // The getter returns null for a zero pointer. Otherwise it returns a non-owning wrapper, so
    // disposing the result leaves the native extra_params intact.
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROLocalName_extra_params_get(swigCPtr);
      ExtraParams ret = (cPtr == IntPtr.Zero) ? null : new ExtraParams(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Every public constructor below passes true, so the new wrapper owns, and later deletes, the
  /// native record it just allocated.
  /// </summary>
  public ROLocalName() : this(rogamelibsPINVOKE.new_ROLocalName__SWIG_0(), true) {
  }

  public ROLocalName(uint integer) : this(rogamelibsPINVOKE.new_ROLocalName__SWIG_1(integer), true) {
  }

  /// <summary>
  /// String-taking constructors check for a native exception once construction returns, and throw
  /// it before the caller receives the object.
  /// </summary>
  public ROLocalName(string s) : this(rogamelibsPINVOKE.new_ROLocalName__SWIG_2(s), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ROLocalName(ROLocalNameType t, string s) : this(rogamelibsPINVOKE.new_ROLocalName__SWIG_3((int)t, s), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ROLocalName(ROLocalNameType t, ulong u, string s) : this(rogamelibsPINVOKE.new_ROLocalName__SWIG_4((int)t, u, s), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ROLocalName(ROLocalNameType t, uint i, ulong u, uint l) : this(rogamelibsPINVOKE.new_ROLocalName__SWIG_5((int)t, i, u, l), true) {
  }

  public ROLocalName(ROLocalNameType t, uint i, ulong u) : this(rogamelibsPINVOKE.new_ROLocalName__SWIG_6((int)t, i, u), true) {
  }

  public ROLocalName(ROLocalNameType t, IntVector i, ulong u) : this(rogamelibsPINVOKE.new_ROLocalName__SWIG_7((int)t, IntVector.getCPtr(i), u), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PB2This(SWIGTYPE_p_TALNEVEX__LocalizationName pb) {
    rogamelibsPINVOKE.ROLocalName_PB2This__SWIG_0(swigCPtr, SWIGTYPE_p_TALNEVEX__LocalizationName.getCPtr(pb));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void This2PB(SWIGTYPE_p_TALNEVEX__LocalizationName pb) {
    rogamelibsPINVOKE.ROLocalName_This2PB__SWIG_0(swigCPtr, SWIGTYPE_p_TALNEVEX__LocalizationName.getCPtr(pb));
  }

  /// <summary>
  /// The AnnounceMsg overloads are virtual and the LocalizationName ones are not, so only the
  /// AnnounceMsg pair can be overridden in a subclass.
  /// </summary>
  public virtual void PB2This(SWIGTYPE_p_TALNEVEX__AnnounceMsg pb) {
    rogamelibsPINVOKE.ROLocalName_PB2This__SWIG_1(swigCPtr, SWIGTYPE_p_TALNEVEX__AnnounceMsg.getCPtr(pb));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void This2PB(SWIGTYPE_p_TALNEVEX__AnnounceMsg pb) {
    rogamelibsPINVOKE.ROLocalName_This2PB__SWIG_1(swigCPtr, SWIGTYPE_p_TALNEVEX__AnnounceMsg.getCPtr(pb));
  }

  public uint ID() {
    uint ret = rogamelibsPINVOKE.ROLocalName_ID(swigCPtr);
    return ret;
  }

  public string CusmStr() {
    string ret = rogamelibsPINVOKE.ROLocalName_CusmStr(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This is declared without override, so it hides object.ToString. A call made through an object
  /// reference still runs the default object.ToString, not the native formatter.
  /// </summary>
  public string ToString() {
    string ret = rogamelibsPINVOKE.ROLocalName_ToString__SWIG_0(swigCPtr);
    return ret;
  }

  public static void GetIntLocalName(int id, SWIGTYPE_p_TALNEVEX__LocalizationName pb) {
    rogamelibsPINVOKE.ROLocalName_GetIntLocalName(id, SWIGTYPE_p_TALNEVEX__LocalizationName.getCPtr(pb));
  }

  public static void GetStringLocalName(string str, SWIGTYPE_p_TALNEVEX__LocalizationName pb) {
    rogamelibsPINVOKE.ROLocalName_GetStringLocalName(str, SWIGTYPE_p_TALNEVEX__LocalizationName.getCPtr(pb));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void GetKeyLocalName(string str, SWIGTYPE_p_TALNEVEX__LocalizationName pb) {
    rogamelibsPINVOKE.ROLocalName_GetKeyLocalName(str, SWIGTYPE_p_TALNEVEX__LocalizationName.getCPtr(pb));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This static overload formats a whole native vector of records rather than this instance, and
  /// rethrows any native error raised while formatting.
  /// </summary>
  public static string ToString(SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t v) {
    string ret = rogamelibsPINVOKE.ROLocalName_ToString__SWIG_1(SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t.getCPtr(v));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void SerializeToContainer(SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t v, SWIGTYPE_p_TALNEVEX__LocalizationNameContainer container_pb) {
    rogamelibsPINVOKE.ROLocalName_SerializeToContainer(SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t.getCPtr(v), SWIGTYPE_p_TALNEVEX__LocalizationNameContainer.getCPtr(container_pb));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership false, so disposing it never deletes the native empty
  /// record it points to.
  /// </summary>
  public static ROLocalName GetEmptyLocalName() {
    ROLocalName ret = new ROLocalName(rogamelibsPINVOKE.ROLocalName_GetEmptyLocalName(), false);
    return ret;
  }

}

}
