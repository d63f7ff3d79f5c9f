/*
 * Wraps a native broadcast event that carries one integer, cut_scene_id_, read and written
 * straight through native calls. An instance comes either from the parameterless constructor,
 * which allocates and owns a new native object, or from GetFromPool, which rebinds a queued
 * wrapper to an existing pointer. ReturnPool or Dispose releases it.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
        using MoonCommonLib;
        using MoonCommonLib.SWIGSetting;

public class RONetEventCutScene : RONetEventBroadcast {
  private HandleRef swigCPtr;
  private static readonly Queue<RONetEventCutScene> objPool = new Queue<RONetEventCutScene>();
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventCutScene(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Only the Handle of the passed HandleRef is used. A wrapper handed to ReturnPool may come back
  /// from here bound to a different native object, so callers must drop their reference once they
  /// return it.
  /// </summary>
  public static RONetEventCutScene GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONetEventCutScene obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventCutScene_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else { 
      return new RONetEventCutScene(swigCPtr.Handle, cMemoryOwn);
    }
  }
  /// <summary>
  /// Each queued wrapper has already been through ReturnPool, which released any owned native
  /// object and cleared the ownership flag. Dispose here therefore deletes nothing again; it only
  /// suppresses finalization and runs base.Dispose.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the raw
  /// cPtr for its own native calls.
  /// </summary>
  public RONetEventCutScene(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventCutScene_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

    public HandleRef getPtr() {
        return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventCutScene.getCPtr(this).Handle;
        var obj = (T)Activator.CreateInstance(typeof(T),cPtr,cMemoryOwn);
        return obj;
    }

  internal static HandleRef getCPtr(RONetEventCutScene obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventCutScene() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventCutScene(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventCutScene() : this(rogamelibsPINVOKE.new_RONetEventCutScene(), true) {
  }

  public int cut_scene_id_ { 
    set {
      rogamelibsPINVOKE.RONetEventCutScene_cut_scene_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventCutScene_cut_scene_id__get(swigCPtr);
      return ret;
    } 
  }

}

}
