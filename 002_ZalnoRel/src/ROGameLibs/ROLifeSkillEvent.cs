/*
 * Wraps a native life-skill event, an ROEvent subtype whose single field package_ is a native map
 * from int to LifeSkillPackage, exposed only through an opaque pointer wrapper. The event wrapper
 * keeps a derived handle and an upcast base pointer, and deletes the native event only when it
 * owns it. A static queue recycles wrappers between ReturnPool and GetFromPool.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  
public class ROLifeSkillEvent : ROEvent {
  private HandleRef swigCPtr;

private static readonly Queue<ROLifeSkillEvent> objPool = new Queue<ROLifeSkillEvent>();
public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROLifeSkillEvent(swigCPtr);
    }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}
public static ROLifeSkillEvent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
{
  if(objPool.Count > 0){
    // The oldest parked wrapper is reused, and both its handles and its ownership flag are
    // replaced before it is returned.
    ROLifeSkillEvent v = objPool.Dequeue();
    v.swigCPtr = new HandleRef(v, swigCPtr.Handle);
    v.SetBaseHandle(rogamelibsPINVOKE.ROLifeSkillEvent_SWIGUpcast(swigCPtr.Handle));
    v.swigCMemOwn = cMemoryOwn;
    return v;
  }
  // When the pool is empty, the constructor builds the wrapper and computes the upcast itself.
  return new ROLifeSkillEvent(swigCPtr.Handle, cMemoryOwn);
}
public static void ClearPool(){
  while (objPool.Count > 0){
    objPool.Dequeue().Dispose();
  }
}
  public ROLifeSkillEvent(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROLifeSkillEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
    public T ConvertTo<T>(bool cMemoryOwn) {
        IntPtr cPtr = ROLifeSkillEvent.getCPtr(this).Handle;
        T v = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
        return v;
    }
  internal static HandleRef getCPtr(ROLifeSkillEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROLifeSkillEvent() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROLifeSkillEvent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROLifeSkillEvent() : this(rogamelibsPINVOKE.new_ROLifeSkillEvent(), true) {
  }

  public SWIGTYPE_p_std__mapT_int_LifeSkillPackage_std__lessT_int_t_t package_ {
     get {
       IntPtr cPtr = rogamelibsPINVOKE.ROLifeSkillEvent_package__get(swigCPtr);
       // A zero pointer yields null. Otherwise the result does not own the map, so disposing it
       // leaves the map to the event.
       SWIGTYPE_p_std__mapT_int_LifeSkillPackage_std__lessT_int_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_int_LifeSkillPackage_std__lessT_int_t_t(cPtr, false);
       return ret;
    } 
     set  {
       // A null value reaches the native setter as a zero handle through getCPtr.
       rogamelibsPINVOKE.ROLifeSkillEvent_package__set(swigCPtr, SWIGTYPE_p_std__mapT_int_LifeSkillPackage_std__lessT_int_t_t.getCPtr(value));
      } 
   }

}
}
