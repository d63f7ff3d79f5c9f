/*
 * Wraps a native event that reports a killed monster through an id and a list of affix values. The
 * only public constructor takes both and lets the wrapper own the new native object. Afterwards
 * affix_list reads and replaces the list in place. Lifetime is handled by Dispose, the finalizer,
 * or ReturnPool and GetFromPool.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventRoleKillAffixMonster : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Frees an owned native object, zeroes the pointer, and queues the wrapper even if it did not
  /// own the object.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventRoleKillAffixMonster(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// The pooled wrapper's base class pointer is set to the object it is reused for.
  /// </summary>
  public static RONetEventRoleKillAffixMonster GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventRoleKillAffixMonster ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventRoleKillAffixMonster_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new RONetEventRoleKillAffixMonster(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Drains the queue until it is empty; a wrapper that GetFromPool hands out afterwards is newly
  /// constructed.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventRoleKillAffixMonster(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventRoleKillAffixMonster_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
    return ret;
  }

  internal static HandleRef getCPtr(RONetEventRoleKillAffixMonster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventRoleKillAffixMonster() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on the instance. The derived pointer is cleared before base.Dispose, so
  /// repeated calls only reach the base part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventRoleKillAffixMonster(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The id and the affix vector's pointer go to the native constructor; a null affix passes a zero
  /// pointer. The exception check runs after the wrapper is built, so a recorded failure throws out
  /// of the constructor.
  /// </summary>
  public RONetEventRoleKillAffixMonster(ulong id, IntVector affix) : this(rogamelibsPINVOKE.new_RONetEventRoleKillAffixMonster(id, IntVector.getCPtr(affix)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter wraps the returned pointer without taking ownership, and zero yields null. The
  /// setter passes the given vector's pointer to native code.
  /// </summary>
  public IntVector affix_list {
    set {
      rogamelibsPINVOKE.RONetEventRoleKillAffixMonster_affix_list_set(swigCPtr, IntVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventRoleKillAffixMonster_affix_list_get(swigCPtr);
      IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
      return ret;
    } 
  }

  private static readonly Queue<RONetEventRoleKillAffixMonster> objPool = new Queue<RONetEventRoleKillAffixMonster>();
}

}
