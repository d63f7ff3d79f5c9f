/*
 * Wraps a native ROTriggerDungeonEnd event holding a scene id, a wall id and an all-player flag.
 * The derived pointer lives in swigCPtr and the upcast ROEvent pointer lives in the base.
 * ReturnPool, GetFromPool and Dispose keep the two in step across reuse and release. swigCMemOwn
 * marks whether this wrapper frees the native object.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROTriggerDungeonEnd : ROEvent {
  /// <summary>
  /// GetFromPool replaces this handle on each reuse, so a HandleRef copy taken earlier through
  /// getPtr may refer to an earlier native object.
  /// </summary>
  private HandleRef swigCPtr;

  public new void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROTriggerDungeonEnd(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Reuse rebinds the derived pointer, the base pointer and ownership; a new wrapper is created
  /// when none are pooled.
  /// </summary>
  public static ROTriggerDungeonEnd GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // The pool is first in, first out, so the wrapper returned longest ago is reused first.
    if (objPool.Count > 0) {
      ROTriggerDungeonEnd o = objPool.Dequeue();
      o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
      o.SetBaseHandle(rogamelibsPINVOKE.ROTriggerDungeonEnd_SWIGUpcast(swigCPtr.Handle));
      o.swigCMemOwn = cMemoryOwn;
      return o;
    } else return new ROTriggerDungeonEnd(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROTriggerDungeonEnd(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROTriggerDungeonEnd_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Reflection picks T's (IntPtr, bool) constructor at run time. A T without one makes Activator
  /// throw a MissingMethodException.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr t = getCPtr(this).Handle;
      T tmp = (T)Activator.CreateInstance(typeof(T), new object[] { t, cMemoryOwn });
      return tmp;
  }
  
internal static new HandleRef getCPtr(ROTriggerDungeonEnd obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROTriggerDungeonEnd() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // The object is deleted through the derived handle, before base.Dispose runs below.
          rogamelibsPINVOKE.delete_ROTriggerDungeonEnd(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROTriggerDungeonEnd() : this(rogamelibsPINVOKE.new_ROTriggerDungeonEnd(), true) {
  }

  public int scene_id {
    set {
      rogamelibsPINVOKE.ROTriggerDungeonEnd_scene_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROTriggerDungeonEnd_scene_id_get(swigCPtr);
      return ret;
    } 
  }

  public int wall_id {
    set {
      rogamelibsPINVOKE.ROTriggerDungeonEnd_wall_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROTriggerDungeonEnd_wall_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored and read as a bool on the native side; nothing here combines it with scene_id or
  /// wall_id.
  /// </summary>
  public bool is_all_player {
    set {
      rogamelibsPINVOKE.ROTriggerDungeonEnd_is_all_player_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROTriggerDungeonEnd_is_all_player_get(swigCPtr);
      return ret;
    } 
  }
  private static readonly Queue<ROTriggerDungeonEnd> objPool = new Queue<ROTriggerDungeonEnd>();
}
}
