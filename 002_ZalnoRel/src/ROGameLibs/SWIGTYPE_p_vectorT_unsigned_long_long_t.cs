/*
 * Wraps a native vector address as an opaque type, with no methods that read its elements. The
 * wrapper is a HandleRef plus a static queue of spare wrappers. ReturnPool blanks the handle and
 * enqueues the wrapper, and GetFromPool dequeues one and rebinds it, or constructs a new one when
 * the queue is empty. Nothing here deletes the vector. To work with its contents, ConvertTo can
 * rewrap the address as a type whose constructor accepts (IntPtr, bool).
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

public class SWIGTYPE_p_vectorT_unsigned_long_long_t {
  /// <summary>
  /// Address of the native vector, tied to this wrapper for the duration of each P/Invoke call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Enqueueing keeps the wrapper reachable through the static queue until GetFromPool or
    // ClearPool removes it.
    SWIGTYPE_p_vectorT_unsigned_long_long_t.objPool.Enqueue(this);
  }

  static public SWIGTYPE_p_vectorT_unsigned_long_long_t GetFromPool(HandleRef swigCPtr, bool futureUse) 
  {
    if (SWIGTYPE_p_vectorT_unsigned_long_long_t.objPool.Count > 0) 
    {
      SWIGTYPE_p_vectorT_unsigned_long_long_t tmpObj = SWIGTYPE_p_vectorT_unsigned_long_long_t.objPool.Dequeue();
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      return tmpObj;
    } 
    else 
    {
      // Reached on first use and whenever every pooled wrapper is in use elsewhere.
      return new SWIGTYPE_p_vectorT_unsigned_long_long_t(swigCPtr.Handle, futureUse);
    }
  }

  static public void ClearPool ()
  {
    // Empties the queue without touching the vectors that handed-out wrappers point to.
    SWIGTYPE_p_vectorT_unsigned_long_long_t.objPool.Clear ();
  }

  private static readonly Queue<SWIGTYPE_p_vectorT_unsigned_long_long_t> objPool = new Queue<SWIGTYPE_p_vectorT_unsigned_long_long_t>();
  public SWIGTYPE_p_vectorT_unsigned_long_long_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_vectorT_unsigned_long_long_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    // Example: ConvertTo<SomeWrapper>(false) produces a SomeWrapper built as new
    // SomeWrapper(address, false).
    T self = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return self;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_vectorT_unsigned_long_long_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
