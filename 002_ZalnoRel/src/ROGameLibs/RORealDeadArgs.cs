/*
 * Wraps a native RORealDeadArgs object holding entity_uuid_ and killer_uuid_, via its own pointer
 * and an upcast pointer kept by ROEvent. A static queue recycles wrappers. ReturnPool deletes an
 * owned native object and queues the wrapper, and GetFromPool rebinds a queued one to a new
 * pointer and ownership flag or makes a new wrapper.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RORealDeadArgs : ROEvent {
  private HandleRef swigCPtr;
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RORealDeadArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static RORealDeadArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var _o = objPool.Dequeue();
      // The ROEvent handle is reset on reuse, so base calls use the new pointer.
      _o.swigCPtr = new HandleRef(_o, swigCPtr.Handle);
      _o.SetBaseHandle(rogamelibsPINVOKE.RORealDeadArgs_SWIGUpcast(swigCPtr.Handle));
      _o.swigCMemOwn = cMemoryOwn;
      return _o;
    }
    else
      return new RORealDeadArgs(swigCPtr.Handle,cMemoryOwn);
  }
  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// ROEvent gets the upcast of cPtr, and swigCPtr keeps cPtr for the uuid accessors.
  /// </summary>
  public RORealDeadArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RORealDeadArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
        IntPtr cPtr = RORealDeadArgs.getCPtr(this).Handle;
        T o = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return o;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
  /// NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(RORealDeadArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose if the wrapper was never disposed; Dispose suppresses finalization, so an
  /// explicit call stops this from running later.
  /// </summary>
  ~RORealDeadArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RORealDeadArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// new_RORealDeadArgs allocates the native object, and the wrapper takes ownership, so its
  /// Dispose deletes it.
  /// </summary>
  public RORealDeadArgs() : this(rogamelibsPINVOKE.new_RORealDeadArgs(), true) {
  }

  public ulong entity_uuid_ {
    set {
      rogamelibsPINVOKE.RORealDeadArgs_entity_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RORealDeadArgs_entity_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public ulong killer_uuid_ {
    set {
      rogamelibsPINVOKE.RORealDeadArgs_killer_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RORealDeadArgs_killer_uuid__get(swigCPtr);
      return ret;
    } 
  }

    private static readonly System.Collections.Generic.Queue<RORealDeadArgs> objPool =
        new System.Collections.Generic.Queue<RORealDeadArgs>();
}

}
