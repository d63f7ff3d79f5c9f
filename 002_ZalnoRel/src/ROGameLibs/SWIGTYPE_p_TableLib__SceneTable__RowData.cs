/*
 * Lets C# code hold and pass an opaque native address with typed wrappers that are recycled.
 * Wrappers move between callers and the static objPool. ReturnPool resets the handle and enqueues,
 * GetFromPool dequeues and rebinds the handle, and ClearPool empties the queue. No method reads or
 * frees the pointed-to data. ConvertTo builds a wrapper of another type over the same address.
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

public class SWIGTYPE_p_TableLib__SceneTable__RowData {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    SWIGTYPE_p_TableLib__SceneTable__RowData.objPool.Enqueue(this);
  }

  static public SWIGTYPE_p_TableLib__SceneTable__RowData GetFromPool(HandleRef swigCPtr, bool futureUse) 
  {
    if (SWIGTYPE_p_TableLib__SceneTable__RowData.objPool.Count > 0) 
    {
      SWIGTYPE_p_TableLib__SceneTable__RowData tmpObj = SWIGTYPE_p_TableLib__SceneTable__RowData.objPool.Dequeue();
      // The address is copied out of the caller's HandleRef and paired with the pooled wrapper, so
      // the handle no longer refers to whichever object the caller used.
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      return tmpObj;
    } 
    else 
    {
      return new SWIGTYPE_p_TableLib__SceneTable__RowData(swigCPtr.Handle, futureUse);
    }
  }

  static public void ClearPool ()
  {
    // Only the queue's references are dropped here; there is no native object to release for this
    // wrapper type.
    SWIGTYPE_p_TableLib__SceneTable__RowData.objPool.Clear ();
  }

  private static readonly Queue<SWIGTYPE_p_TableLib__SceneTable__RowData> objPool = new Queue<SWIGTYPE_p_TableLib__SceneTable__RowData>();

  public SWIGTYPE_p_TableLib__SceneTable__RowData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TableLib__SceneTable__RowData() {
    // Subclass construction path; the handle holds NULL_HANDLEREF until a subclass assigns a real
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

  internal static HandleRef getCPtr(SWIGTYPE_p_TableLib__SceneTable__RowData obj) {
    // Returns the stored handle as is, or a zero-address HandleRef with no wrapper when obj is
    // null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
