/*
 * Wraps a native PVP battle event object and its target_ field through two handles: this class's
 * own pointer and an upcast pointer held by the ROEvent base. A static queue recycles wrappers.
 * ReturnPool frees an owned native object and queues the wrapper. GetFromPool rebinds a queued
 * wrapper to a new pointer, or builds a new one when the queue is empty. The swigCMemOwn flag is
 * inherited, so every level reads and clears the same field.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROPVPBattleArgs : ROEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// Deletes the native object only when this wrapper owns it, and zeroes this level's handle
  /// before queuing, so a later Dispose of the pooled wrapper skips the delete here.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROPVPBattleArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROPVPBattleArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var _o = objPool.Dequeue();
      // This level's handle is replaced on reuse, and the ROEvent part is pointed at the new native
      // object.
      _o.SetBaseHandle(swigCPtr.Handle);
      _o.swigCMemOwn = cMemoryOwn;
      return _o;
    }
    else
      return new ROPVPBattleArgs(swigCPtr.Handle,cMemoryOwn);
  }
  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// base receives the upcast of cPtr, while swigCPtr keeps cPtr itself for this class's native
  /// calls.
  /// </summary>
  public ROPVPBattleArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROPVPBattleArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Points this part, and its own base part, at the new native object of a derived wrapper reused from its pool.
  internal new void SetBaseHandle(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.SetBaseHandle(rogamelibsPINVOKE.ROPVPBattleArgs_SWIGUpcast(cPtr));
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
        IntPtr cPtr = ROPVPBattleArgs.getCPtr(this).Handle;
        T o = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return o;
  }

  internal static HandleRef getCPtr(ROPVPBattleArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROPVPBattleArgs() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before base.Dispose runs, so the base level finds the object already
  /// marked as not owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROPVPBattleArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROPVPBattleArgs(ROEventDefine type) : this(rogamelibsPINVOKE.new_ROPVPBattleArgs((int)type), true) {
  }

  public ulong target_ {
    set {
      rogamelibsPINVOKE.ROPVPBattleArgs_target__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROPVPBattleArgs_target__get(swigCPtr);
      return ret;
    } 
  }

    private static readonly System.Collections.Generic.Queue<ROPVPBattleArgs> objPool =
        new System.Collections.Generic.Queue<ROPVPBattleArgs>();
}

}
