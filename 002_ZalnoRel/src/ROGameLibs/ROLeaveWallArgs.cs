/*
 * Wraps a native leave-wall event, an ROEvent subtype carrying one 64-bit entity_uuid read and
 * written through rogamelibsPINVOKE. Wrappers hold a derived handle plus an upcast base pointer.
 * They are recycled through a static queue filled by ReturnPool and drained by GetFromPool.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  
public class ROLeaveWallArgs : ROEvent {
  private HandleRef swigCPtr;

private static readonly Queue<ROLeaveWallArgs> objPool = new Queue<ROLeaveWallArgs>();
public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROLeaveWallArgs(swigCPtr);
    }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}
public static ROLeaveWallArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
{
  if(objPool.Count > 0){
    ROLeaveWallArgs v = objPool.Dequeue();
    // The HandleRef names v as its wrapper, so v stays reachable while a native call is using the
    // handle.
    v.swigCPtr = new HandleRef(v, swigCPtr.Handle);
    v.SetBaseHandle(rogamelibsPINVOKE.ROLeaveWallArgs_SWIGUpcast(swigCPtr.Handle));
    v.swigCMemOwn = cMemoryOwn;
    return v;
  }
  return new ROLeaveWallArgs(swigCPtr.Handle, cMemoryOwn);
}
public static void ClearPool(){
  while (objPool.Count > 0){
    objPool.Dequeue().Dispose();
  }
}
  public ROLeaveWallArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROLeaveWallArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
    public T ConvertTo<T>(bool cMemoryOwn) {
        IntPtr cPtr = ROLeaveWallArgs.getCPtr(this).Handle;
        T v = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
        return v;
    }
  internal static HandleRef getCPtr(ROLeaveWallArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This runs only if Dispose never ran, since Dispose suppresses finalization, and it deletes the
  /// native object when the wrapper still owns it.
  /// </summary>
  ~ROLeaveWallArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROLeaveWallArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native object and owns it, so Dispose, ReturnPool or the finalizer deletes it.
  /// </summary>
  public ROLeaveWallArgs() : this(rogamelibsPINVOKE.new_ROLeaveWallArgs(), true) {
  }

  public ulong entity_uuid {
     get {
       ulong ret = rogamelibsPINVOKE.ROLeaveWallArgs_entity_uuid_get(swigCPtr);
       return ret;
    } 
     set  {
       rogamelibsPINVOKE.ROLeaveWallArgs_entity_uuid_set(swigCPtr, value);
      } 
   }

}
}
