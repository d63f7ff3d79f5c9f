/*
 * Gives an untyped native address a typed C# wrapper whose instances are reused. A static queue
 * holds idle wrappers. ReturnPool blanks a wrapper's handle and queues it, and GetFromPool reuses
 * the oldest queued wrapper for a new address or constructs one when none is queued. The wrapper
 * owns nothing: no path here deletes native memory, and getPtr and ConvertTo only pass the stored
 * address on.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;
using Google.Protobuf;
using ReGame.Network;

public class SWIGTYPE_p_TableLib__SceneObjTable__RowData {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        // After this, a pooled wrapper reports a zero address until GetFromPool gives it a new
        // one.
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    SWIGTYPE_p_TableLib__SceneObjTable__RowData.objPool.Enqueue(this);
  }

  static public SWIGTYPE_p_TableLib__SceneObjTable__RowData GetFromPool(HandleRef swigCPtr, bool futureUse) 
  {
    // Queue is first-in first-out, so the longest-pooled wrapper is reused first; an empty queue
    // falls through to the public constructor.
    if (SWIGTYPE_p_TableLib__SceneObjTable__RowData.objPool.Count > 0) 
    {
      SWIGTYPE_p_TableLib__SceneObjTable__RowData tmpObj = SWIGTYPE_p_TableLib__SceneObjTable__RowData.objPool.Dequeue();
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      return tmpObj;
    } 
    else 
    {
      return new SWIGTYPE_p_TableLib__SceneObjTable__RowData(swigCPtr.Handle, futureUse);
    }
  }

  static public void ClearPool ()
  {
    // Clearing only drops the queue's references; wrappers already handed out keep their addresses
    // and keep working.
    SWIGTYPE_p_TableLib__SceneObjTable__RowData.objPool.Clear ();
  }

  private static readonly Queue<SWIGTYPE_p_TableLib__SceneObjTable__RowData> objPool = new Queue<SWIGTYPE_p_TableLib__SceneObjTable__RowData>();
  public SWIGTYPE_p_TableLib__SceneObjTable__RowData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TableLib__SceneObjTable__RowData() {
    // For subclasses: starts the wrapper with the shared NULL_HANDLEREF value instead of an
    // address.
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    T self = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return self;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_TableLib__SceneObjTable__RowData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
