/*
 * Wraps a native ROTeamInfoChangeActionArgs event whose only field is a team status change type,
 * stored natively as an int. It follows the same pooled lifecycle as the other ROEvent wrappers.
 * ReturnPool frees an owned native object and queues the wrapper, and GetFromPool rebinds a queued
 * wrapper or builds a new one. Dispose, which the finalizer also reaches, frees the native object
 * and then hands off to the base.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROTeamInfoChangeActionArgs : ROEvent {
  private HandleRef swigCPtr;

  public new void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROTeamInfoChangeActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A pooled instance gets its derived pointer, base pointer and ownership rebound; a new wrapper
  /// is built when the pool is empty.
  /// </summary>
  public static ROTeamInfoChangeActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROTeamInfoChangeActionArgs o = objPool.Dequeue();
      o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
      o.SetBaseHandle(rogamelibsPINVOKE.ROTeamInfoChangeActionArgs_SWIGUpcast(swigCPtr.Handle));
      o.swigCMemOwn = cMemoryOwn;
      return o;
    } else return new ROTeamInfoChangeActionArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROTeamInfoChangeActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROTeamInfoChangeActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr t = getCPtr(this).Handle;
      T tmp = (T)Activator.CreateInstance(typeof(T), new object[] { t, cMemoryOwn });
      return tmp;
  }
  
internal static new HandleRef getCPtr(ROTeamInfoChangeActionArgs obj) {
    // A null wrapper maps to a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROTeamInfoChangeActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops two Dispose calls on this wrapper from both seeing swigCMemOwn as true and
    // deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROTeamInfoChangeActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROTeamInfoChangeActionArgs() : this(rogamelibsPINVOKE.new_ROTeamInfoChangeActionArgs(), true) {
  }

  public TeamStatusChangeType team_status_change_type_ {
    set {
      // The enum crosses as its int value and the getter casts it back. A native value with no
      // named member therefore still returns without error, as an unnamed TeamStatusChangeType.
      rogamelibsPINVOKE.ROTeamInfoChangeActionArgs_team_status_change_type__set(swigCPtr, (int)value);
    } 
    get {
      TeamStatusChangeType ret = (TeamStatusChangeType)rogamelibsPINVOKE.ROTeamInfoChangeActionArgs_team_status_change_type__get(swigCPtr);
      return ret;
    } 
  }
  private static readonly Queue<ROTeamInfoChangeActionArgs> objPool = new Queue<ROTeamInfoChangeActionArgs>();
}
}
