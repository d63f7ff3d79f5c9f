/*
 * Wraps a native holder for one Vector3. assign stores a value through it, value returns an owning
 * wrapper, cast exposes the holder as a non-owning Vector3 pointer, and frompointer goes the other
 * way, wrapping an existing Vector3 pointer as a non-owning holder. The default constructor
 * allocates and owns, Dispose deletes only owned objects, and a static queue recycles instances
 * through ReturnPool and GetFromPool.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class Vector3Pointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose and ReturnPool delete the native holder; false for wrappers made by
  /// frompointer.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// 回收到资源池
  /// </summary>
  public void ReturnPool()
  {
        // Zeroing the handle even when not owned keeps a pooled wrapper from reaching its old
        // native holder.
        if(swigCPtr.Handle != System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_Vector3Pointer(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
    objPool.Enqueue(this);
  }
  
  static readonly System.Collections.Generic.Queue<Vector3Pointer> objPool = new System.Collections.Generic.Queue<Vector3Pointer>();
  
  /// <summary>
  /// 从资源池获得对象
  /// </summary>
  public static Vector3Pointer GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0) {
      Vector3Pointer obj = objPool.Dequeue();
      // A reused instance takes the caller's handle in a HandleRef whose wrapper field is this
      // instance.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new Vector3Pointer(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  /// <summary>
  /// 清空资源池
  /// </summary>
  public static void ClearPool() {
    // Disposes every queued wrapper and leaves the pool empty; their handles are already zero, so
    // no native delete happens here.
    while( objPool.Count > 0 ) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// 构造
  /// </summary>
  public Vector3Pointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// 获取指针
  /// </summary>
  public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  /// <summary>
  /// 父类想要获得子类对象
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T objSub = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return objSub;
  }

  internal static HandleRef getCPtr(Vector3Pointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector3Pointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_Vector3Pointer(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public Vector3Pointer() : this(rogamelibsPINVOKE.new_Vector3Pointer(), true) {
  }

  public void assign(SWIGTYPE_p_Vector3 value) {
    // Errors raised on the native side come back as a pending exception and are rethrown here.
    rogamelibsPINVOKE.Vector3Pointer_assign(swigCPtr, SWIGTYPE_p_Vector3.getCPtr(value));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Vector3 value() {
    // Created with ownership true, so the caller disposes the returned Vector3 wrapper
    // independently of this holder.
    SWIGTYPE_p_Vector3 ret = new SWIGTYPE_p_Vector3(rogamelibsPINVOKE.Vector3Pointer_value(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Vector3 cast() {
    IntPtr cPtr = rogamelibsPINVOKE.Vector3Pointer_cast(swigCPtr);
    // Non-owning and null for a zero pointer, so disposing the result never frees the native data.
    SWIGTYPE_p_Vector3 ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Vector3(cPtr, false);
    return ret;
  }

  public static Vector3Pointer frompointer(SWIGTYPE_p_Vector3 t) {
    IntPtr cPtr = rogamelibsPINVOKE.Vector3Pointer_frompointer(SWIGTYPE_p_Vector3.getCPtr(t));
    // The new holder does not own its pointer, so disposing or pooling it deletes nothing native.
    Vector3Pointer ret = (cPtr == IntPtr.Zero) ? null : new Vector3Pointer(cPtr, false);
    return ret;
  }

}

}
