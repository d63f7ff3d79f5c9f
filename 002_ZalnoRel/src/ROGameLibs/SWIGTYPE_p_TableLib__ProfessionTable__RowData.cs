/*
 * Wraps an opaque native pointer in a HandleRef and recycles the wrapper objects through a static
 * queue. GetFromPool takes a spare wrapper from the queue and points it at the given address, or
 * builds a new wrapper when the queue is empty. ReturnPool blanks the handle and queues the
 * wrapper again. None of this code frees native memory. The wrapper only carries an address for
 * calls made elsewhere, and ConvertTo rewraps that address as another type.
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

public class SWIGTYPE_p_TableLib__ProfessionTable__RowData {
  /// <summary>
  /// Holds the native address together with this wrapper; HandleRef keeps the wrapper from being
  /// collected while a P/Invoke call that receives it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Each call enqueues the object, so a wrapper returned twice would be handed out by two later
    // GetFromPool calls.
    SWIGTYPE_p_TableLib__ProfessionTable__RowData.objPool.Enqueue(this);
  }

  static public SWIGTYPE_p_TableLib__ProfessionTable__RowData GetFromPool(HandleRef swigCPtr, bool futureUse) 
  {
    if (SWIGTYPE_p_TableLib__ProfessionTable__RowData.objPool.Count > 0) 
    {
      SWIGTYPE_p_TableLib__ProfessionTable__RowData tmpObj = SWIGTYPE_p_TableLib__ProfessionTable__RowData.objPool.Dequeue();
      // Only the address is taken from the argument. A new HandleRef is built so that its wrapper
      // is the reused object and not the caller's.
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      return tmpObj;
    } 
    else 
    {
      return new SWIGTYPE_p_TableLib__ProfessionTable__RowData(swigCPtr.Handle, futureUse);
    }
  }

  static public void ClearPool ()
  {
    SWIGTYPE_p_TableLib__ProfessionTable__RowData.objPool.Clear ();
  }

  private static readonly Queue<SWIGTYPE_p_TableLib__ProfessionTable__RowData> objPool = new Queue<SWIGTYPE_p_TableLib__ProfessionTable__RowData>();
  public SWIGTYPE_p_TableLib__ProfessionTable__RowData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TableLib__ProfessionTable__RowData() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    // T needs a public constructor taking (IntPtr, bool), or Activator.CreateInstance throws
    // MissingMethodException; the new object receives the same address.
    T self = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return self;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_TableLib__ProfessionTable__RowData obj) {
    // A null wrapper yields a HandleRef with a zero address, so native calls receive a null
    // pointer instead of this line throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
