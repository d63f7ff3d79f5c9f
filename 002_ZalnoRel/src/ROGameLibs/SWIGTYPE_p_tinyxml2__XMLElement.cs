/*
 * Wraps a native element address so C# code can pass it around as a distinct type and reuse
 * wrapper objects. GetFromPool and ReturnPool move wrappers in and out of a static queue,
 * rebinding or blanking the HandleRef each time. This wrapper never frees the element, and
 * ConvertTo gives another wrapper type the same address.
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

public class SWIGTYPE_p_tinyxml2__XMLElement {
  /// <summary>
  /// The only state; HandleRef pairs the address with this object so the object stays alive across
  /// P/Invoke calls that take it.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    SWIGTYPE_p_tinyxml2__XMLElement.objPool.Enqueue(this);
  }

  static public SWIGTYPE_p_tinyxml2__XMLElement GetFromPool(HandleRef swigCPtr, bool futureUse) 
  {
    if (SWIGTYPE_p_tinyxml2__XMLElement.objPool.Count > 0) 
    {
      SWIGTYPE_p_tinyxml2__XMLElement tmpObj = SWIGTYPE_p_tinyxml2__XMLElement.objPool.Dequeue();
      // Example: a queued wrapper with a zero handle comes out holding the caller's address, and
      // the queue count drops by one.
      tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
      return tmpObj;
    } 
    else 
    {
      return new SWIGTYPE_p_tinyxml2__XMLElement(swigCPtr.Handle, futureUse);
    }
  }

  static public void ClearPool ()
  {
    // Dropped wrappers are left to the garbage collector; this type has no finalizer or native
    // delete to run.
    SWIGTYPE_p_tinyxml2__XMLElement.objPool.Clear ();
  }

  private static readonly Queue<SWIGTYPE_p_tinyxml2__XMLElement> objPool = new Queue<SWIGTYPE_p_tinyxml2__XMLElement>();
  public SWIGTYPE_p_tinyxml2__XMLElement(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_tinyxml2__XMLElement() {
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

  internal static HandleRef getCPtr(SWIGTYPE_p_tinyxml2__XMLElement obj) {
    // A null obj maps to a zero address with no wrapper attached.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
