/*
 * Wraps a native life-equip event, an ROEvent subtype whose single field package_ is a native map
 * from LifeSkillItemPos to LibLifeEquip, reached only through an opaque pointer wrapper. The event
 * wrapper holds a derived handle and an upcast base pointer, and deletes the native event only
 * when it owns it. A static queue lets ReturnPool park released wrappers for GetFromPool to reuse.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  
public class ROLifeEquipEvent : ROEvent {
  private HandleRef swigCPtr;

private static readonly Queue<ROLifeEquipEvent> objPool = new Queue<ROLifeEquipEvent>();
public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROLifeEquipEvent(swigCPtr);
    }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  // By this point the native event is released, so only the empty wrapper is kept for reuse.
  objPool.Enqueue(this);
}
public static ROLifeEquipEvent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
{
  if(objPool.Count > 0){
    ROLifeEquipEvent v = objPool.Dequeue();
    v.swigCPtr = new HandleRef(v, swigCPtr.Handle);
    // The base gets the upcast of the incoming pointer so that both levels refer to the same
    // native event.
    v.SetBaseHandle(rogamelibsPINVOKE.ROLifeEquipEvent_SWIGUpcast(swigCPtr.Handle));
    v.swigCMemOwn = cMemoryOwn;
    return v;
  }
  return new ROLifeEquipEvent(swigCPtr.Handle, cMemoryOwn);
}
public static void ClearPool(){
  while (objPool.Count > 0){
    objPool.Dequeue().Dispose();
  }
}
  public ROLifeEquipEvent(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROLifeEquipEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
    public T ConvertTo<T>(bool cMemoryOwn) {
        IntPtr cPtr = ROLifeEquipEvent.getCPtr(this).Handle;
        T v = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
        return v;
    }
  internal static HandleRef getCPtr(ROLifeEquipEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROLifeEquipEvent() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROLifeEquipEvent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROLifeEquipEvent() : this(rogamelibsPINVOKE.new_ROLifeEquipEvent(), true) {
  }

  public SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t package_ {
     get {
       IntPtr cPtr = rogamelibsPINVOKE.ROLifeEquipEvent_package__get(swigCPtr);
       // A zero pointer gives null. Otherwise the map wrapper is created with ownership false, so
       // disposing it leaves the map to the event that holds it.
       SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t(cPtr, false);
       return ret;
    } 
     set  {
       // getCPtr turns a null value into a zero handle before the native setter is called.
       rogamelibsPINVOKE.ROLifeEquipEvent_package__set(swigCPtr, SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t.getCPtr(value));
      } 
   }

}
}
