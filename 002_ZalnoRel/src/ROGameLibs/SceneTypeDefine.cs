/*
 * Wraps a native scene-type helper using the same pooling and ownership scheme: ReturnPool frees
 * an owned native object and queues the wrapper, GetFromPool reuses a queued wrapper for a new
 * pointer, and ClearPool disposes queued ones. The static methods pass a table row pointer, an int
 * or an enum value straight to native code and return its answer unchanged.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class SceneTypeDefine : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper deletes the native object on Dispose or ReturnPool.
  /// </summary>
  protected bool swigCMemOwn;

public void ReturnPool()
{
  if(swigCPtr.Handle != System.IntPtr.Zero)
                {
    if(swigCMemOwn)
                      {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_SceneTypeDefine(swigCPtr);
    }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}

  public static SceneTypeDefine GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
  if(objPool.Count>0) {
                    SceneTypeDefine obj = objPool.Dequeue();
    obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
    obj.swigCMemOwn = cMemoryOwn;
    return obj;
  }else return new SceneTypeDefine(swigCPtr.Handle, cMemoryOwn);
}

public static void ClearPool()
{
  while(objPool.Count > 0)
                {
    objPool.Dequeue().Dispose();
  }
}

private static readonly System.Collections.Generic.Queue<SceneTypeDefine> objPool = new System.Collections.Generic.Queue<SceneTypeDefine>();

  public SceneTypeDefine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

          public T ConvertTo<T>(bool cMemoryOwn)
                {
          IntPtr ptr = getCPtr(this).Handle;
                  T t = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
    return t;
  }

  internal static HandleRef getCPtr(SceneTypeDefine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SceneTypeDefine() {
    Dispose();
  }

  /// <summary>
  /// Locked on the instance so a finalizer run and an explicit call cannot interleave; the handle
  /// is zeroed after deletion so later calls skip the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SceneTypeDefine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes the row's raw native pointer and returns the native result as is.
  /// </summary>
  public static bool IsWaveSpawner(SWIGTYPE_p_TableLib__SceneTable__RowData config) {
    bool ret = rogamelibsPINVOKE.SceneTypeDefine_IsWaveSpawner(SWIGTYPE_p_TableLib__SceneTable__RowData.getCPtr(config));
    return ret;
  }

  public static string SceneTypeToString(int type) {
    string ret = rogamelibsPINVOKE.SceneTypeDefine_SceneTypeToString(type);
    return ret;
  }

  public static bool IsSetDontDestory(SceneType type) {
    // The enum is cast to its int value for the native call, so its values must match the
    // numbering the native side expects.
    bool ret = rogamelibsPINVOKE.SceneTypeDefine_IsSetDontDestory((int)type);
    return ret;
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it.
  /// </summary>
  public SceneTypeDefine() : this(rogamelibsPINVOKE.new_SceneTypeDefine(), true) {
  }

}

}
