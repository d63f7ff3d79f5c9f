/*
 * Wraps a native prompt event that holds an int message id and an is_broadcast flag. Unlike the
 * other event wrappers here, it derives from RONetEventBroadcast, so its upcast targets that class
 * and base.Dispose resolves through RONetEventBroadcast. Pooling, ownership and disposal follow
 * the same pattern: whichever release path first finds an owning, non-zero handle deletes the
 * native object.
 */
using ROGameLibs;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventDungeonsPrompt : RONetEventBroadcast {
  private HandleRef swigCPtr;
  private static readonly Queue<RONetEventDungeonsPrompt> objPool = new Queue<RONetEventDungeonsPrompt>();
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDungeonsPrompt(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static RONetEventDungeonsPrompt GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      // The upcast goes to RONetEventBroadcast, the direct base, so the base handle matches what
      // the constructor would set.
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDungeonsPrompt_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventDungeonsPrompt(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
 
  public RONetEventDungeonsPrompt(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDungeonsPrompt_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T convertObject = (T)System.Activator.CreateInstance(typeof(T), new object[]{ptr, cMemoryOwn});

    return convertObject;
  }

  internal static HandleRef getCPtr(RONetEventDungeonsPrompt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventDungeonsPrompt() {
    Dispose();
  }

  /// <summary>
  /// Releases this class's handle before the base releases its own, all under one lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDungeonsPrompt(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native prompt event and marks this wrapper as its owner.
  /// </summary>
  public  RONetEventDungeonsPrompt() : this(rogamelibsPINVOKE.new_RONetEventDungeonsPrompt(), true) {
  }

  public int message_id_ {
    set {
      rogamelibsPINVOKE.RONetEventDungeonsPrompt_message_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventDungeonsPrompt_message_id__get(swigCPtr);
      return ret;
    } 
  }

  public bool is_broadcast {
    set {
      rogamelibsPINVOKE.RONetEventDungeonsPrompt_is_broadcast_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventDungeonsPrompt_is_broadcast_get(swigCPtr);
      return ret;
    } 
  }

}

}
