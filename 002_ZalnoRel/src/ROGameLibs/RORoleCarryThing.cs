/*
 * Wraps the native carry-thing event, pairing an item_ field with a wall_uuid_ id, both held in
 * the native object and reached through P/Invoke accessors. Wrappers are recycled through a static
 * queue. GetFromPool rebinds them to a new pointer, and ReturnPool or ClearPool releases them.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RORoleCarryThing : ROEvent {
  private HandleRef swigCPtr;
  //在使用完毕归还池的时候请调用这个
  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RORoleCarryThing(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  //从池里获取数据
  public static RORoleCarryThing GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
    // Queue order is first-in first-out, so the wrapper returned longest ago is reused first.
    if(objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      // The derived handle changes on reuse, and the base ROEvent pointer is set to the upcast of
      // it.
      ret.swigCPtr=new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.RORoleCarryThing_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn=cMemoryOwn;
      return ret;
    }
    else
      return new RORoleCarryThing(swigCPtr.Handle, cMemoryOwn);
  }
  //退出游戏时清除上一局的池数据
  public static void ClearPool()
  {
    // Every queued wrapper was already released by ReturnPool, so Dispose here finds a null handle
    // and only runs the base cleanup.
    while(objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }
  private static readonly Queue<RORoleCarryThing> objPool = new Queue<RORoleCarryThing>();

  public RORoleCarryThing(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RORoleCarryThing_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    // T's constructor receives the derived pointer, not the ROEvent upcast.
    var ptr = getCPtr(this).Handle;
    var r = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return r;
  }

  internal static HandleRef getCPtr(RORoleCarryThing obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RORoleCarryThing() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RORoleCarryThing(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RORoleCarryThing() : this(rogamelibsPINVOKE.new_RORoleCarryThing(), true) {
  }

  public SWIGTYPE_p_CarryItem item_ {
    set {
      // The set hands the item's handle to native code, and any error the native side queued is
      // rethrown right after.
      rogamelibsPINVOKE.RORoleCarryThing_item__set(swigCPtr, SWIGTYPE_p_CarryItem.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RORoleCarryThing_item__get(swigCPtr);
      // Each read builds a new wrapper around the returned pointer with ownership set to true,
      // rather than reusing one.
      var ret = new SWIGTYPE_p_CarryItem(cPtr, true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// wall_uuid_ is a plain 64-bit value copied across the interop boundary in both directions.
  /// </summary>
  public ulong wall_uuid_ {
    set {
      rogamelibsPINVOKE.RORoleCarryThing_wall_uuid__set(swigCPtr, value);
    } 
    get {
      var ret = rogamelibsPINVOKE.RORoleCarryThing_wall_uuid__get(swigCPtr);
      return ret;
    } 
  }

}

}
