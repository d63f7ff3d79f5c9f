/*
 * Wraps a native address of a 16-bit value as an opaque, poolable object. Only the address is
 * held: the class has no members that read or write the value. Wrappers are recycled through a
 * static queue by ReturnPool and GetFromPool, and ConvertTo rewraps the address as another wrapper
 * type.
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

public class SWIGTYPE_p_uint16_t {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    // Skipping the reset for a zero handle changes nothing, because the handle is zero either way.
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    SWIGTYPE_p_uint16_t.objPool.Enqueue(this);
  }

  static public SWIGTYPE_p_uint16_t GetFromPool(HandleRef swigCPtr, bool futureUse) 
  {
    if (SWIGTYPE_p_uint16_t.objPool.Count > 0) 
    {
      SWIGTYPE_p_uint16_t tmpObj = SWIGTYPE_p_uint16_t.objPool.Dequeue();
      // The wrapper is rebound to the caller's address; Count falls by one, and when it reaches
      // zero later calls build new wrappers.
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      return tmpObj;
    } 
    else 
    {
      return new SWIGTYPE_p_uint16_t(swigCPtr.Handle, futureUse);
    }
  }

  static public void ClearPool ()
  {
    SWIGTYPE_p_uint16_t.objPool.Clear ();
  }

  private static readonly Queue<SWIGTYPE_p_uint16_t> objPool = new Queue<SWIGTYPE_p_uint16_t>();
  public SWIGTYPE_p_uint16_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_uint16_t() {
    // Leaves subclasses with NULL_HANDLEREF until they assign their own address.
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    // The new T is created with the cMemoryOwn flag passed in here, because this wrapper holds no
    // ownership flag of its own.
    T self = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return self;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_uint16_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
