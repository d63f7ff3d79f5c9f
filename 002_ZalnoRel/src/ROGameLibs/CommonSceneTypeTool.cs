/*
 * Wraps a native scene-type helper through a HandleRef and offers three static queries that pass a
 * SceneType as an int to native code and return its bool answer. Wrappers can be recycled:
 * ReturnPool frees an owned native object and queues the wrapper, GetFromPool rebinds a queued
 * wrapper to a new pointer, and ClearPool disposes whatever is queued.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class CommonSceneTypeTool : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

/// <summary>
/// Deletes the native object only when this wrapper owns it, then zeroes the handle so a later
/// Dispose or finalizer finds nothing to free.
/// </summary>
public void ReturnPool()
{

      if(swigCPtr.Handle != IntPtr.Zero )
     {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_CommonSceneTypeTool(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }

      objPool.Enqueue(this);
}



  public static CommonSceneTypeTool GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
     if (objPool.Count > 0)
      {
          CommonSceneTypeTool item = objPool.Dequeue() ;
          // Only the raw pointer is taken from the argument; the HandleRef is rebuilt with the
          // pooled wrapper as its owner, which keeps that wrapper alive during native calls.
          item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
          item.swigCMemOwn = cMemoryOwn;
          return item;
      }

          return new CommonSceneTypeTool(swigCPtr.Handle, cMemoryOwn);

}


  public static void ClearPool() {
    while (objPool.Count > 0)
    {
        objPool.Dequeue().Dispose();
    }
}


  public CommonSceneTypeTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn){

        IntPtr ptr =  getCPtr(this).Handle;
        T newObj = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn});
        return newObj;

  }


  internal static HandleRef getCPtr(CommonSceneTypeTool obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null argument instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ CommonSceneTypeTool() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls only suppress finalization again, because the first call zeroes the handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_CommonSceneTypeTool(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  private readonly static Queue< CommonSceneTypeTool > objPool = new Queue< CommonSceneTypeTool >() ;
   public static bool IsSceneViewCommon(SceneType type) {
    bool ret = rogamelibsPINVOKE.CommonSceneTypeTool_IsSceneViewCommon((int)type);
    return ret;
  }

  public static bool IsSceneViewGrid(SceneType type) {
    bool ret = rogamelibsPINVOKE.CommonSceneTypeTool_IsSceneViewGrid((int)type);
    return ret;
  }

  public static bool IsScenePVP(SceneType type) {
    bool ret = rogamelibsPINVOKE.CommonSceneTypeTool_IsScenePVP((int)type);
    return ret;
  }

  public CommonSceneTypeTool() : this(rogamelibsPINVOKE.new_CommonSceneTypeTool(), true) {


  }

}

}
