/*
 * Wraps a native pair of a ulong buff_uuid_ and an int attr_value_, and forwards both properties
 * to rogamelibsPINVOKE. Unlike the event and state wrappers, it has no base class, so it keeps its
 * own swigCMemOwn and GetFromPool sets no base handle. Wrappers are reused through a static queue
 * or released by Dispose and the finalizer.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
public class BuffAttrData : IDisposable 
{
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Dispose and ReturnPool
  /// set it false before deleting, so the delete happens at most once per binding.
  /// </summary>
  protected bool swigCMemOwn;
  public void ReturnPool()
  {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BuffAttrData(swigCPtr);
        }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
          objPool.Enqueue(this);
  }

  public static BuffAttrData GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
          if (objPool.Count > 0) {
              BuffAttrData _obj = objPool.Dequeue();
              _obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(_obj, swigCPtr.Handle);
              _obj.swigCMemOwn = cMemoryOwn;
              return _obj;
          }
          else
              return new BuffAttrData(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly Queue<BuffAttrData> objPool = new Queue<BuffAttrData>();

  /// <summary>
  /// Takes the raw pointer as is; a zero pointer yields a wrapper whose Dispose and ReturnPool skip
  /// the delete.
  /// </summary>
  public BuffAttrData(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T newObject = (T) Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return newObject;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BuffAttrData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BuffAttrData() {
    Dispose();
  }

  /// <summary>
  /// Virtual so subclasses can release their own part. This root version has no base to call and
  /// ends with SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BuffAttrData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ulong buff_uuid_ {
    set {
      rogamelibsPINVOKE.BuffAttrData_buff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.BuffAttrData_buff_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public int attr_value_ {
    set {
      rogamelibsPINVOKE.BuffAttrData_attr_value__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.BuffAttrData_attr_value__get(swigCPtr);
      return ret;
    } 
  }

  public BuffAttrData() : this(rogamelibsPINVOKE.new_BuffAttrData__SWIG_0(), true) {
  }

  /// <summary>
  /// Passes buff_uuid and attr_value to the native constructor and owns the result.
  /// </summary>
  public BuffAttrData(ulong buff_uuid, int attr_value) : this(rogamelibsPINVOKE.new_BuffAttrData__SWIG_1(buff_uuid, attr_value), true) {
  }

}

}
