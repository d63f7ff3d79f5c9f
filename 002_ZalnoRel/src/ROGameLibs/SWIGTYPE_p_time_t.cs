/*
 * Carries a native address as a typed, poolable C# wrapper without owning or reading the data
 * behind it. Wrappers come from GetFromPool, either reused from the static queue or newly built,
 * and go back through ReturnPool, which blanks the handle first. getPtr and getCPtr hand the
 * address to native calls.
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

public class SWIGTYPE_p_time_t {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    // A wrapper whose handle is already zero is still queued; only the reset is skipped.
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    SWIGTYPE_p_time_t.objPool.Enqueue(this);
  }

  static public SWIGTYPE_p_time_t GetFromPool(HandleRef swigCPtr, bool futureUse) 
  {
    if (SWIGTYPE_p_time_t.objPool.Count > 0) 
    {
      SWIGTYPE_p_time_t tmpObj = SWIGTYPE_p_time_t.objPool.Dequeue();
      // Reuse ignores the second argument; the wrapper's state is just the new address.
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      return tmpObj;
    } 
    else 
    {
      return new SWIGTYPE_p_time_t(swigCPtr.Handle, futureUse);
    }
  }

  static public void ClearPool ()
  {
    SWIGTYPE_p_time_t.objPool.Clear ();
  }

  private static readonly Queue<SWIGTYPE_p_time_t> objPool = new Queue<SWIGTYPE_p_time_t>();

  public SWIGTYPE_p_time_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_time_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    // Same result as getCPtr(this); this is the instance form of that lookup.
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    // Throws MissingMethodException when T lacks a constructor of the form (IntPtr, bool).
    T self = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return self;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_time_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
