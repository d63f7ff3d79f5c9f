/*
 * Wraps a native scene-grid reader held through a HandleRef, with an ownership flag deciding
 * whether this wrapper deletes the native object. Wrappers can be recycled: ReturnPool frees an
 * owned native object and queues the wrapper, GetFromPool reuses a queued wrapper for a new
 * pointer, and ClearPool disposes whatever is queued. The static members call native code to load
 * grids, reload file data, set a loader callback and clear a cache, rethrowing any native
 * exception the call left pending.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class SceneGridReader : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or ReturnPool deletes the native object; it is cleared before the delete so
  /// a repeated call skips deletion.
  /// </summary>
  protected bool swigCMemOwn;

public void ReturnPool()
{
  if(swigCPtr.Handle != System.IntPtr.Zero)
                {
    if(swigCMemOwn)
                      {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_SceneGridReader(swigCPtr);
    }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}

  /// <summary>
  /// Only the Handle of the passed HandleRef is used, rewrapped with the reused object as wrapper;
  /// an empty pool falls back to the IntPtr constructor.
  /// </summary>
  public static SceneGridReader GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
  if(objPool.Count>0) {
                    SceneGridReader obj = objPool.Dequeue();
    obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
    obj.swigCMemOwn = cMemoryOwn;
    return obj;
  }else return new SceneGridReader(swigCPtr.Handle, cMemoryOwn);
}

public static void ClearPool()
{
  while(objPool.Count > 0)
                {
    objPool.Dequeue().Dispose();
  }
}

private static readonly System.Collections.Generic.Queue<SceneGridReader> objPool = new System.Collections.Generic.Queue<SceneGridReader>();

  public SceneGridReader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

          /// <summary>
          /// Builds a second wrapper of type T over the same native pointer; T needs a public
          /// constructor taking (IntPtr, bool) or Activator throws.
          /// </summary>
          public T ConvertTo<T>(bool cMemoryOwn)
                {
          IntPtr ptr = getCPtr(this).Handle;
                  T t = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
    return t;
  }

  internal static HandleRef getCPtr(SceneGridReader obj) {
    // A null wrapper maps to a zero handle so it can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SceneGridReader() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SceneGridReader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static SWIGTYPE_p_ROGameLibs__Grid LoadSceneGrid(uint scene_id, MNavigation nav, string file_name, uint view_len) {
    IntPtr cPtr = rogamelibsPINVOKE.SceneGridReader_LoadSceneGrid__SWIG_0(scene_id, MNavigation.getCPtr(nav), file_name, view_len);
    // The grid wrapper is built with ownership false, so disposing it does not delete the native
    // grid; a zero pointer gives null.
    SWIGTYPE_p_ROGameLibs__Grid ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__Grid(cPtr, false);
    // Native errors are stored as pending during the call and rethrown here, after the result is
    // built.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_ROGameLibs__Grid LoadSceneGrid(string file_name) {
    IntPtr cPtr = rogamelibsPINVOKE.SceneGridReader_LoadSceneGrid__SWIG_1(file_name);
    SWIGTYPE_p_ROGameLibs__Grid ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__Grid(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void Reload(string file_name, string data) {
    rogamelibsPINVOKE.SceneGridReader_Reload(file_name, data);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SetCSLoaderCallback(SWIGTYPE_p_f_p_q_const__char__int func) {
    rogamelibsPINVOKE.SceneGridReader_SetCSLoaderCallback(SWIGTYPE_p_f_p_q_const__char__int.getCPtr(func));
  }

  public static void ClearCache() {
    rogamelibsPINVOKE.SceneGridReader_ClearCache();
  }

  /// <summary>
  /// Allocates a new native reader and takes ownership of it.
  /// </summary>
  public SceneGridReader() : this(rogamelibsPINVOKE.new_SceneGridReader(), true) {
  }

}

}
