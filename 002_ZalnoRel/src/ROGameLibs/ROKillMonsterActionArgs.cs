/*
 * Wraps a native kill-monster event, an ROEvent subtype whose killed entity id and killer uuid are
 * 64-bit unsigned fields read and written through rogamelibsPINVOKE. Each wrapper holds a
 * derived-type handle, and its base holds the upcast pointer, with one ownership flag inherited
 * from ROEvent. Dispose and the finalizer release an owned native object. ReturnPool does the same
 * and then parks the wrapper in a static queue, from which GetFromPool reuses it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  
public class ROKillMonsterActionArgs : ROEvent {
  private HandleRef swigCPtr;

private static readonly Queue<ROKillMonsterActionArgs> objPool = new Queue<ROKillMonsterActionArgs>();
public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    if (swigCMemOwn) {
      // The flag is cleared before the delete, so the wrapper no longer claims an object once it
      // is gone.
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROKillMonsterActionArgs(swigCPtr);
    }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}
/// <summary>
/// Returns a pooled wrapper when one exists. It takes a HandleRef around itself for the caller's
/// handle, and the caller's ownership flag, in place of its old ones.
/// </summary>
public static ROKillMonsterActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
{
  if(objPool.Count > 0){
    ROKillMonsterActionArgs v = objPool.Dequeue();
    v.swigCPtr = new HandleRef(v, swigCPtr.Handle);
    // The base is rebound to the upcast of the new pointer, so ROEvent members act on the same
    // native object.
    v.SetBaseHandle(rogamelibsPINVOKE.ROKillMonsterActionArgs_SWIGUpcast(swigCPtr.Handle));
    v.swigCMemOwn = cMemoryOwn;
    return v;
  }
  return new ROKillMonsterActionArgs(swigCPtr.Handle, cMemoryOwn);
}
public static void ClearPool(){
  while (objPool.Count > 0){
    objPool.Dequeue().Dispose();
  }
}
  /// <summary>
  /// The base constructor receives the upcast pointer and the ownership flag, while this class
  /// keeps the derived pointer for its own native calls.
  /// </summary>
  public ROKillMonsterActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROKillMonsterActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
    /// <summary>
    /// T needs a public constructor taking (IntPtr, bool), or Activator throws
    /// MissingMethodException. The result refers to this same native object, so the ownership flags
    /// of the two wrappers decide which one deletes it.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn) {
        IntPtr cPtr = ROKillMonsterActionArgs.getCPtr(this).Handle;
        T v = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
        return v;
    }
  internal static HandleRef getCPtr(ROKillMonsterActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROKillMonsterActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROKillMonsterActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROKillMonsterActionArgs() : this(rogamelibsPINVOKE.new_ROKillMonsterActionArgs(), true) {
  }

  public ulong killed_entity_id_ {
     get {
       ulong ret = rogamelibsPINVOKE.ROKillMonsterActionArgs_killed_entity_id__get(swigCPtr);
       return ret;
    } 
     set  {
       rogamelibsPINVOKE.ROKillMonsterActionArgs_killed_entity_id__set(swigCPtr, value);
      } 
   }

  public ulong killer_uuid_ {
     get {
       ulong ret = rogamelibsPINVOKE.ROKillMonsterActionArgs_killer_uuid__get(swigCPtr);
       return ret;
    } 
     set  {
       rogamelibsPINVOKE.ROKillMonsterActionArgs_killer_uuid__set(swigCPtr, value);
      } 
   }

}
}
