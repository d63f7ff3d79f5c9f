/*
 * Wraps a native HP event that extends the PVP battle args with hp_change_, so it carries three
 * handles: its own pointer, the ROPVPBattleArgs pointer and the ROEvent pointer. Its static queue
 * recycles wrappers. ReturnPool deletes an owned native object before queuing, and GetFromPool
 * rebinds a queued wrapper or builds one.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROPVPBattleHPArgs : ROPVPBattleArgs {
  private HandleRef swigCPtr;
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROPVPBattleHPArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROPVPBattleHPArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var _o = objPool.Dequeue();
      // Base-class handles are rebound on reuse, so target_ reads through the new pointer.
      _o.swigCPtr = new HandleRef(_o, swigCPtr.Handle);
      _o.SetBaseHandle(rogamelibsPINVOKE.ROPVPBattleHPArgs_SWIGUpcast(swigCPtr.Handle));
      _o.swigCMemOwn = cMemoryOwn;
      return _o;
    }
    else
      return new ROPVPBattleHPArgs(swigCPtr.Handle,cMemoryOwn);
  }
  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// cPtr is upcast here for ROPVPBattleArgs, whose constructor upcasts it again for ROEvent.
  /// </summary>
  public ROPVPBattleHPArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROPVPBattleHPArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Creates T through its public (IntPtr, bool) constructor over this class's own pointer, not an
  /// upcast one; Activator throws MissingMethodException if T lacks that constructor.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
        IntPtr cPtr = ROPVPBattleHPArgs.getCPtr(this).Handle;
        T o = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return o;
  }

  internal static HandleRef getCPtr(ROPVPBattleHPArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROPVPBattleHPArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROPVPBattleHPArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper, so Dispose or ReturnPool deletes it.
  /// </summary>
  public ROPVPBattleHPArgs() : this(rogamelibsPINVOKE.new_ROPVPBattleHPArgs(), true) {
  }

  public int hp_change_ {
    set {
      rogamelibsPINVOKE.ROPVPBattleHPArgs_hp_change__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROPVPBattleHPArgs_hp_change__get(swigCPtr);
      return ret;
    } 
  }

    private static readonly System.Collections.Generic.Queue<ROPVPBattleHPArgs> objPool =
        new System.Collections.Generic.Queue<ROPVPBattleHPArgs>();
}

}
