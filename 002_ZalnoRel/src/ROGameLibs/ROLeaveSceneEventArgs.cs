/*
 * Wraps a native leave-scene event, an ROEvent subtype carrying a single 64-bit entity_id read and
 * written through rogamelibsPINVOKE. The wrapper holds a derived-type handle, and its base holds
 * the upcast pointer. A static queue lets ReturnPool park released wrappers for GetFromPool to
 * reuse.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  
public class ROLeaveSceneEventArgs : ROEvent {
  private HandleRef swigCPtr;

private static readonly Queue<ROLeaveSceneEventArgs> objPool = new Queue<ROLeaveSceneEventArgs>();
public void ReturnPool(){
  // Only an owning wrapper deletes the native object; in either case the handle is nulled before
  // the wrapper is queued.
  if(swigCPtr.Handle != IntPtr.Zero){
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROLeaveSceneEventArgs(swigCPtr);
    }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}
/// <summary>
/// A reused wrapper gets its base-level pointer set to the upcast of the new one. The derived
/// handle and the ownership flag are replaced too.
/// </summary>
public static ROLeaveSceneEventArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
{
  if(objPool.Count > 0){
    ROLeaveSceneEventArgs v = objPool.Dequeue();
    v.swigCPtr = new HandleRef(v, swigCPtr.Handle);
    v.SetBaseHandle(rogamelibsPINVOKE.ROLeaveSceneEventArgs_SWIGUpcast(swigCPtr.Handle));
    v.swigCMemOwn = cMemoryOwn;
    return v;
  }
  // When the pool is empty, a new wrapper is constructed, and its constructor computes the upcast
  // itself.
  return new ROLeaveSceneEventArgs(swigCPtr.Handle, cMemoryOwn);
}
public static void ClearPool(){
  while (objPool.Count > 0){
    objPool.Dequeue().Dispose();
  }
}
  public ROLeaveSceneEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROLeaveSceneEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
    public T ConvertTo<T>(bool cMemoryOwn) {
        IntPtr cPtr = ROLeaveSceneEventArgs.getCPtr(this).Handle;
        T v = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
        return v;
    }
  internal static HandleRef getCPtr(ROLeaveSceneEventArgs obj) {
    // A null wrapper becomes a zero handle, so null can be passed to native calls as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROLeaveSceneEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    // A second call finds the null handle and skips deletion, so only finalization suppression and
    // base cleanup run again.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROLeaveSceneEventArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROLeaveSceneEventArgs() : this(rogamelibsPINVOKE.new_ROLeaveSceneEventArgs(), true) {
  }

  public ulong entity_id {
     get {
       ulong ret = rogamelibsPINVOKE.ROLeaveSceneEventArgs_entity_id_get(swigCPtr);
       return ret;
    } 
     set  {
       rogamelibsPINVOKE.ROLeaveSceneEventArgs_entity_id_set(swigCPtr, value);
      } 
   }

}
}
