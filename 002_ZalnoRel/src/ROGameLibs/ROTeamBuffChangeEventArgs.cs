/*
 * Wraps a native event that reports a team buff change, derived from ROEvent, and exposes the
 * buff's uuid as a native-backed field. It can be built around an existing pointer or from an
 * ROEventDefine, which creates and owns a new native object. Reuse goes through the static queue:
 * ReturnPool deletes an owned native object and queues the wrapper, and GetFromPool rebinds it.
 * Dispose and the finalizer run one cleanup that deletes at most once and then calls the base.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROTeamBuffChangeEventArgs : ROEvent {
  private HandleRef swigCPtr;
public  void ReturnPool() {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROTeamBuffChangeEventArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }
  public static ROTeamBuffChangeEventArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      // Pooled instances get this class's pointer, the base pointer and the ownership flag rebound.
      if(objPool.Count > 0) {
        var obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.ROTeamBuffChangeEventArgs_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
      } else
        return new ROTeamBuffChangeEventArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  /// <summary>
  /// The base is given the upcast pointer, and this class keeps the raw one for its own field
  /// calls.
  /// </summary>
  public ROTeamBuffChangeEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROTeamBuffChangeEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
  return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      T new_type = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);

      return new_type;
  }

  internal static HandleRef getCPtr(ROTeamBuffChangeEventArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROTeamBuffChangeEventArgs() {
    Dispose();
  }

  /// <summary>
  /// This class's native object is released and its pointer cleared before base.Dispose runs, so
  /// the derived part is handled first.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROTeamBuffChangeEventArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private static readonly Queue<ROTeamBuffChangeEventArgs> objPool = new Queue<ROTeamBuffChangeEventArgs> ();

  /// <summary>
  /// Reads and writes the native field directly on every access, with no pending-exception check.
  /// </summary>
  public ulong buff_uuid_ {
    set {
      rogamelibsPINVOKE.ROTeamBuffChangeEventArgs_buff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROTeamBuffChangeEventArgs_buff_uuid__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The event type is cast to int for the native constructor, and the wrapper owns the object that
  /// comes back.
  /// </summary>
  public ROTeamBuffChangeEventArgs(ROEventDefine event_type) : this(rogamelibsPINVOKE.new_ROTeamBuffChangeEventArgs((int)event_type), true) {
  }

}

}
