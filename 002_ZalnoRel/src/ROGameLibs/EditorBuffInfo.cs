/*
 * Wraps a native buff record behind a HandleRef and exposes its fields as properties whose getters
 * and setters each call a native accessor. A static queue recycles wrapper objects. ReturnPool
 * frees any owned native object and enqueues the wrapper, GetFromPool dequeues one and points it
 * at a new native pointer, and ClearPool disposes whatever is left. The ownership flag decides
 * whether Dispose or ReturnPool deletes the native object, so a wrapper built over borrowed memory
 * never frees it.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class EditorBuffInfo : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native call
  /// uses it; it is reset to NULL_HANDLEREF once released.
  /// </summary>
  private HandleRef swigCPtr;

  protected bool swigCMemOwn;

  /// <summary>
  /// Runs the same release steps as Dispose, then enqueues the wrapper even when its handle was
  /// already zero, so a later GetFromPool can hand it out again.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_EditorBuffInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

      /// <summary>
      /// Reuses a pooled wrapper when one exists; the handle is rebuilt around the reused object
      /// rather than kept with the wrapper field as passed.
      /// </summary>
      public static EditorBuffInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
            EditorBuffInfo tmpObj = objPool.Dequeue();
            tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
            tmpObj.swigCMemOwn = cMemoryOwn;
            return tmpObj;
        }

        return new EditorBuffInfo(swigCPtr.Handle, cMemoryOwn);
      }

      /// <summary>
      /// ReturnPool already cleared each pooled wrapper's handle, so Dispose here finds a zero
      /// handle and only suppresses finalization.
      /// </summary>
      public static void ClearPool() {
        while (objPool.Count > 0) {
            objPool.Dequeue().Dispose();
        }
      }

  public EditorBuffInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      var obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);

      return obj;
  }

  internal static HandleRef getCPtr(EditorBuffInfo obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null object instead of a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EditorBuffInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The zero check makes a second Dispose, or the finalizer after an explicit Dispose, skip
      // the native delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_EditorBuffInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }
  private static readonly global::System.Collections.Generic.Queue<EditorBuffInfo> objPool = new global::System.Collections.Generic.Queue<EditorBuffInfo>();

  public int buff_id_ {
    set {
      rogamelibsPINVOKE.EditorBuffInfo_buff_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.EditorBuffInfo_buff_id__get(swigCPtr);
      return ret;
    } 
  }

  public ulong buff_uuid_ {
    set {
      rogamelibsPINVOKE.EditorBuffInfo_buff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.EditorBuffInfo_buff_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public ulong firer_uuid_ {
    set {
      rogamelibsPINVOKE.EditorBuffInfo_firer_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.EditorBuffInfo_firer_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public int append_count_ {
    set {
      rogamelibsPINVOKE.EditorBuffInfo_append_count__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.EditorBuffInfo_append_count__get(swigCPtr);
      return ret;
    } 
  }

  public float left_time_ {
    set {
      rogamelibsPINVOKE.EditorBuffInfo_left_time__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.EditorBuffInfo_left_time__get(swigCPtr);
      return ret;
    } 
  }

  public float total_time_ {
    set {
      rogamelibsPINVOKE.EditorBuffInfo_total_time__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.EditorBuffInfo_total_time__get(swigCPtr);
      return ret;
    } 
  }

  public ULongVector related_entity_uuids_ {
    set {
      rogamelibsPINVOKE.EditorBuffInfo_related_entity_uuids__set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.EditorBuffInfo_related_entity_uuids__get(swigCPtr);
      // The vector wrapper is built with ownership false, so disposing it never deletes the list
      // it points at; a zero pointer from native code yields null.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership of it, so Dispose or ReturnPool will
  /// delete it.
  /// </summary>
  public EditorBuffInfo() : this(rogamelibsPINVOKE.new_EditorBuffInfo(), true) {
  }

}

}
