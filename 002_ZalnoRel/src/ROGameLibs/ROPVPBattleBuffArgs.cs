/*
 * Wraps a native buff event that adds is_debuff_ to the PVP battle fields, three levels deep: its
 * own pointer, a ROPVPBattleArgs pointer and a ROEvent pointer. Its static queue is separate from
 * the parent class's queue. ReturnPool frees an owned native object and queues the wrapper, and
 * GetFromPool rebinds a queued wrapper or creates one.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROPVPBattleBuffArgs : ROPVPBattleArgs {
  private HandleRef swigCPtr;
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROPVPBattleBuffArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROPVPBattleBuffArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var _o = objPool.Dequeue();
      // This class's handle is updated on reuse, and the ROPVPBattleArgs and ROEvent handles get
      // the upcast of the new one.
      _o.swigCPtr = new HandleRef(_o, swigCPtr.Handle);
      // SetBaseHandle resolves to ROPVPBattleArgs's version, which stores this upcast pointer and
      // upcasts it again for ROEvent.
      _o.SetBaseHandle(rogamelibsPINVOKE.ROPVPBattleBuffArgs_SWIGUpcast(swigCPtr.Handle));
      _o.swigCMemOwn = cMemoryOwn;
      return _o;
    }
    else
      return new ROPVPBattleBuffArgs(swigCPtr.Handle,cMemoryOwn);
  }
  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// The upcast goes to the ROPVPBattleArgs constructor, which upcasts once more for ROEvent.
  /// </summary>
  public ROPVPBattleBuffArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROPVPBattleBuffArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
        IntPtr cPtr = ROPVPBattleBuffArgs.getCPtr(this).Handle;
        T o = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return o;
  }

  internal static HandleRef getCPtr(ROPVPBattleBuffArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROPVPBattleBuffArgs() {
    Dispose();
  }

  /// <summary>
  /// Only this level deletes when owned; ROPVPBattleArgs.Dispose then finds swigCMemOwn false and
  /// just clears its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROPVPBattleBuffArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROPVPBattleBuffArgs() : this(rogamelibsPINVOKE.new_ROPVPBattleBuffArgs(), true) {
  }

  public bool is_debuff_ {
    set {
      rogamelibsPINVOKE.ROPVPBattleBuffArgs_is_debuff__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROPVPBattleBuffArgs_is_debuff__get(swigCPtr);
      return ret;
    } 
  }

    private static readonly System.Collections.Generic.Queue<ROPVPBattleBuffArgs> objPool =
        new System.Collections.Generic.Queue<ROPVPBattleBuffArgs>();
}

}
