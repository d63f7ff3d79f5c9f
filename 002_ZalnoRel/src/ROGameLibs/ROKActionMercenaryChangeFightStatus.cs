/*
 * Wraps a native mercenary fight-status event, a subtype of ROEvent, whose one property
 * fight_status_ passes a FightType to and from rogamelibsPINVOKE as an int. The wrapper keeps its
 * own derived-type handle, while the ROEvent base holds the upcast pointer. The ownership flag it
 * uses is the one inherited from ROEvent. Wrappers are recycled through a static queue: ReturnPool
 * releases the native side and enqueues the wrapper, and GetFromPool rebinds both handles and the
 * flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  
public class ROKActionMercenaryChangeFightStatus : ROEvent {
  private HandleRef swigCPtr;

  public enum FightType {
    kFightTypeNone = 0, 
    kFightTypeFight = 1, 
    kFightTypeFollow = 2
  }

private static readonly Queue<ROKActionMercenaryChangeFightStatus> objPool = new Queue<ROKActionMercenaryChangeFightStatus>();
public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROKActionMercenaryChangeFightStatus(swigCPtr);
    }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}
public static ROKActionMercenaryChangeFightStatus GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
{
  if(objPool.Count > 0){
    ROKActionMercenaryChangeFightStatus v = objPool.Dequeue();
    v.swigCPtr = new HandleRef(v, swigCPtr.Handle);
    // The base is pointed at the upcast of the new pointer so that ROEvent members act on the same
    // native object as this wrapper.
    v.SetBaseHandle(rogamelibsPINVOKE.ROKActionMercenaryChangeFightStatus_SWIGUpcast(swigCPtr.Handle));
    v.swigCMemOwn = cMemoryOwn;
    return v;
  }
  return new ROKActionMercenaryChangeFightStatus(swigCPtr.Handle, cMemoryOwn);
}
public static void ClearPool(){
  while (objPool.Count > 0){
    objPool.Dequeue().Dispose();
  }
}
  public ROKActionMercenaryChangeFightStatus(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROKActionMercenaryChangeFightStatus_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
    public T ConvertTo<T>(bool cMemoryOwn) {
        IntPtr cPtr = ROKActionMercenaryChangeFightStatus.getCPtr(this).Handle;
        T v = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
        return v;
    }
  internal static HandleRef getCPtr(ROKActionMercenaryChangeFightStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROKActionMercenaryChangeFightStatus() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROKActionMercenaryChangeFightStatus(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // The derived handle is released first, and ROEvent then runs its own cleanup with the
      // shared ownership flag already false.
      base.Dispose();
    }
  }

  public ROKActionMercenaryChangeFightStatus() : this(rogamelibsPINVOKE.new_ROKActionMercenaryChangeFightStatus(), true) {
  }

  public FightType fight_status_ {
     get {
       // Any int converts. Native 2 gives kFightTypeFollow, and a value outside 0 to 2 comes back
       // as an unnamed FightType rather than raising an error.
       FightType ret = (FightType)rogamelibsPINVOKE.ROKActionMercenaryChangeFightStatus_fight_status__get(swigCPtr);
       return ret;
    } 
     set  {
       rogamelibsPINVOKE.ROKActionMercenaryChangeFightStatus_fight_status__set(swigCPtr, (int)value);
      } 
   }

}
}
