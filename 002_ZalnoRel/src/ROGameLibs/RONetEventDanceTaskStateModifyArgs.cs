/*
 * Wraps a native event holding a uint task_id and a DanceTaskStateType state, which crosses the
 * native boundary as an int. A wrapper comes from a constructor or from GetFromPool and is
 * released through Dispose or ReturnPool. The inherited ownership flag decides whether the native
 * object is deleted at that point.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
        using MoonCommonLib;

public class RONetEventDanceTaskStateModifyArgs : RONetEvent {
  private HandleRef swigCPtr;
  private static readonly Queue<RONetEventDanceTaskStateModifyArgs> objPool = new Queue<RONetEventDanceTaskStateModifyArgs>();
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDanceTaskStateModifyArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static RONetEventDanceTaskStateModifyArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONetEventDanceTaskStateModifyArgs obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDanceTaskStateModifyArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else { 
      return new RONetEventDanceTaskStateModifyArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }
  /// <summary>
  /// Disposing the queued wrappers drains the queue to zero. A later GetFromPool then builds new
  /// wrappers instead of reusing old ones.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventDanceTaskStateModifyArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDanceTaskStateModifyArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

    public HandleRef getPtr() {
        return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventDanceTaskStateModifyArgs.getCPtr(this).Handle;
        var obj = (T)Activator.CreateInstance(typeof(T),cPtr,cMemoryOwn);
        return obj;
    }

  internal static HandleRef getCPtr(RONetEventDanceTaskStateModifyArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer only runs for wrappers that no queue or caller still references. Because Dispose
  /// calls SuppressFinalize, an explicitly disposed wrapper is not finalized a second time.
  /// </summary>
  ~RONetEventDanceTaskStateModifyArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDanceTaskStateModifyArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventDanceTaskStateModifyArgs() : this(rogamelibsPINVOKE.new_RONetEventDanceTaskStateModifyArgs(), true) {
  }

  public uint task_id { 
    set {
      rogamelibsPINVOKE.RONetEventDanceTaskStateModifyArgs_task_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventDanceTaskStateModifyArgs_task_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter sends (int)value and the getter casts the returned int back without a range check.
  /// An int with no named member comes back as an unnamed enum value rather than an error; a stored
  /// 7, for instance, reads as (DanceTaskStateType)7.
  /// </summary>
  public DanceTaskStateType dance_task_state { 
    set {
      rogamelibsPINVOKE.RONetEventDanceTaskStateModifyArgs_dance_task_state_set(swigCPtr, (int)value);
    } 
    get {
      DanceTaskStateType ret = (DanceTaskStateType)rogamelibsPINVOKE.RONetEventDanceTaskStateModifyArgs_dance_task_state_get(swigCPtr);
      return ret;
    } 
  }

}

}
