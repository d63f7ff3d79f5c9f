/*
 * Wraps a native colony battle event with wall_type_ and action_type_ fields, holding its own
 * pointer plus an upcast pointer in ROEvent. A static queue recycles wrappers. ReturnPool frees an
 * owned native object, zeroes this level's handle and queues the wrapper. GetFromPool gives a
 * queued wrapper a new pointer and ownership flag, or makes a new wrapper when the queue is empty.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROPVPBattleColonyArgs : ROEvent {
  private HandleRef swigCPtr;
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROPVPBattleColonyArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROPVPBattleColonyArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var _o = objPool.Dequeue();
      // The derived handle and the ROEvent upcast are both rebound to the new pointer before
      // ownership is set.
      _o.swigCPtr = new HandleRef(_o, swigCPtr.Handle);
      _o.SetBaseHandle(rogamelibsPINVOKE.ROPVPBattleColonyArgs_SWIGUpcast(swigCPtr.Handle));
      _o.swigCMemOwn = cMemoryOwn;
      return _o;
    }
    else
      return new ROPVPBattleColonyArgs(swigCPtr.Handle,cMemoryOwn);
  }
  /// <summary>
  /// ReturnPool already zeroed each pooled wrapper's handle, so Dispose here skips the native
  /// delete at this level and goes on to base.Dispose.
  /// </summary>
  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }
  public ROPVPBattleColonyArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROPVPBattleColonyArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
        IntPtr cPtr = ROPVPBattleColonyArgs.getCPtr(this).Handle;
        T o = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return o;
  }

  internal static HandleRef getCPtr(ROPVPBattleColonyArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROPVPBattleColonyArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROPVPBattleColonyArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROPVPBattleColonyArgs() : this(rogamelibsPINVOKE.new_ROPVPBattleColonyArgs(), true) {
  }

  public int wall_type_ {
    set {
      rogamelibsPINVOKE.ROPVPBattleColonyArgs_wall_type__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROPVPBattleColonyArgs_wall_type__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses the native boundary as int in both directions; an int with no named
  /// ColonyActionType member still casts without error.
  /// </summary>
  public ColonyActionType action_type_ {
    set {
      rogamelibsPINVOKE.ROPVPBattleColonyArgs_action_type__set(swigCPtr, (int)value);
    } 
    get {
      ColonyActionType ret = (ColonyActionType)rogamelibsPINVOKE.ROPVPBattleColonyArgs_action_type__get(swigCPtr);
      return ret;
    } 
  }

    private static readonly System.Collections.Generic.Queue<ROPVPBattleColonyArgs> objPool =
        new System.Collections.Generic.Queue<ROPVPBattleColonyArgs>();
}

}
