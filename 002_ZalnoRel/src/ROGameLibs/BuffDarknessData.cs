/*
 * Wraps a native record holding a pointer to a Buff object and a float radius, both accessed
 * through rogamelibsPINVOKE. The Buff pointer is exposed as an opaque SWIGTYPE_p_ROGameLibs__Buff
 * wrapper, which the getter creates without ownership. Like the other root wrappers, it keeps its
 * own ownership flag and recycles instances through a static queue.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
public class BuffDarknessData : IDisposable 
{
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public void ReturnPool()
  {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BuffDarknessData(swigCPtr);
        }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
          objPool.Enqueue(this);
  }

  /// <summary>
  /// Rebinds a queued wrapper to the new pointer and ownership, or constructs a new one; the
  /// wrapper reference inside the argument is ignored.
  /// </summary>
  public static BuffDarknessData GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
          if (objPool.Count > 0) {
              BuffDarknessData _obj = objPool.Dequeue();
              _obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(_obj, swigCPtr.Handle);
              _obj.swigCMemOwn = cMemoryOwn;
              return _obj;
          }
          else
              return new BuffDarknessData(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly Queue<BuffDarknessData> objPool = new Queue<BuffDarknessData>();

  public BuffDarknessData(global::System.IntPtr cPtr, bool cMemoryOwn) {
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

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BuffDarknessData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BuffDarknessData() {
    Dispose();
  }

  /// <summary>
  /// Under the lock, ownership is dropped before the native delete, so a second Dispose, including
  /// one from the finalizer, cannot delete the object twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BuffDarknessData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_ROGameLibs__Buff ptr {
    set {
      rogamelibsPINVOKE.BuffDarknessData_ptr_set(swigCPtr, SWIGTYPE_p_ROGameLibs__Buff.getCPtr(value));
    } 
    // A zero pointer maps to null. Otherwise each read builds a new wrapper with ownership false,
    // so two reads return distinct objects for the same Buff.
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffDarknessData_ptr_get(swigCPtr);
      SWIGTYPE_p_ROGameLibs__Buff ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__Buff(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Read and written natively on each access; no range is checked on this side.
  /// </summary>
  public float radius {
    set {
      rogamelibsPINVOKE.BuffDarknessData_radius_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.BuffDarknessData_radius_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Hands the Buff pointer and the radius to the native constructor and owns the new record.
  /// </summary>
  public BuffDarknessData(SWIGTYPE_p_ROGameLibs__Buff _ptr, float _radius) : this(rogamelibsPINVOKE.new_BuffDarknessData(SWIGTYPE_p_ROGameLibs__Buff.getCPtr(_ptr), _radius), true) {
  }

}

}
