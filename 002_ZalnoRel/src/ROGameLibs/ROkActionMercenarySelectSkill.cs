/*
 * Wraps a native mercenary skill-selection event, an ROEvent subtype whose skills field is a
 * native vector of MercenarySkillInfo entries, reached through an opaque pointer wrapper. The
 * nested MercenarySkillInfo class wraps one entry with id, level, pos and selected, each read and
 * written through rogamelibsPINVOKE. The outer wrapper keeps a derived handle and an upcast base
 * pointer, and is recycled through a static queue by ReturnPool and GetFromPool. The nested
 * wrapper has no pool and relies only on Dispose and its finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  
public class ROkActionMercenarySelectSkill : ROEvent {
  private HandleRef swigCPtr;

private static readonly Queue<ROkActionMercenarySelectSkill> objPool = new Queue<ROkActionMercenarySelectSkill>();
/// <summary>
/// Even a wrapper whose handle was already null is queued, so it can be reused by the next
/// GetFromPool.
/// </summary>
public void ReturnPool(){
  if(swigCPtr.Handle != IntPtr.Zero){
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROkActionMercenarySelectSkill(swigCPtr);
    }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}
public static ROkActionMercenarySelectSkill GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
{
  if(objPool.Count > 0){
    ROkActionMercenarySelectSkill v = objPool.Dequeue();
    v.swigCPtr = new HandleRef(v, swigCPtr.Handle);
    // The base is rebound to the upcast of the new pointer, so ROEvent members act on the same
    // native object as the derived handle.
    v.SetBaseHandle(rogamelibsPINVOKE.ROkActionMercenarySelectSkill_SWIGUpcast(swigCPtr.Handle));
    v.swigCMemOwn = cMemoryOwn;
    return v;
  }
  return new ROkActionMercenarySelectSkill(swigCPtr.Handle, cMemoryOwn);
}
public static void ClearPool(){
  while (objPool.Count > 0){
    objPool.Dequeue().Dispose();
  }
}
  /// <summary>
  /// The base receives the upcast pointer and the ownership flag, and this class keeps the derived
  /// pointer for its own native calls.
  /// </summary>
  public ROkActionMercenarySelectSkill(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROkActionMercenarySelectSkill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
    public T ConvertTo<T>(bool cMemoryOwn) {
        IntPtr cPtr = ROkActionMercenarySelectSkill.getCPtr(this).Handle;
        T v = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
        return v;
    }
  internal static HandleRef getCPtr(ROkActionMercenarySelectSkill obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROkActionMercenarySelectSkill() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROkActionMercenarySelectSkill(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROkActionMercenarySelectSkill() : this(rogamelibsPINVOKE.new_ROkActionMercenarySelectSkill(), true) {
  }

  public SWIGTYPE_p_std__vectorT_ROGameLibs__ROkActionMercenarySelectSkill__MercenarySkillInfo_t skills {
     get {
       IntPtr cPtr = rogamelibsPINVOKE.ROkActionMercenarySelectSkill_skills_get(swigCPtr);
       // A zero pointer yields null. Otherwise the vector wrapper is created with ownership false,
       // so disposing it leaves the vector to the event.
       SWIGTYPE_p_std__vectorT_ROGameLibs__ROkActionMercenarySelectSkill__MercenarySkillInfo_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__ROkActionMercenarySelectSkill__MercenarySkillInfo_t(cPtr, false);
       return ret;
    } 
     set  {
       // A null value reaches the native setter as a zero handle through getCPtr.
       rogamelibsPINVOKE.ROkActionMercenarySelectSkill_skills_set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__ROkActionMercenarySelectSkill__MercenarySkillInfo_t.getCPtr(value));
      } 
   }

  /// <summary>
  /// Unlike the outer class, this has no ROEvent base and no pool, so its own swigCMemOwn alone
  /// decides whether Dispose deletes the native entry.
  /// </summary>
  public class MercenarySkillInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

    /// <summary>
    /// Pass false for a wrapper that only views an entry held elsewhere, and true when this wrapper
    /// must delete the entry.
    /// </summary>
    internal MercenarySkillInfo(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }
    public T ConvertTo<T>(bool cMemoryOwn) {
        // T needs a public constructor taking (IntPtr, bool), or Activator throws
        // MissingMethodException. The new wrapper shares this native entry.
        IntPtr cPtr = ROkActionMercenarySelectSkill.MercenarySkillInfo.getCPtr(this).Handle;
        T v = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
        return v;
    }
    internal static HandleRef getCPtr(ROkActionMercenarySelectSkill.MercenarySkillInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~MercenarySkillInfo() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // An owned entry is deleted once, because the flag is cleared first and the handle nulled
        // after, so repeated calls do nothing further.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROkActionMercenarySelectSkill_MercenarySkillInfo(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    public int id {
       get {
         int ret = rogamelibsPINVOKE.ROkActionMercenarySelectSkill_MercenarySkillInfo_id_get(swigCPtr);
         return ret;
      } 
       set  {
         rogamelibsPINVOKE.ROkActionMercenarySelectSkill_MercenarySkillInfo_id_set(swigCPtr, value);
        } 
     }

    public int level {
       get {
         int ret = rogamelibsPINVOKE.ROkActionMercenarySelectSkill_MercenarySkillInfo_level_get(swigCPtr);
         return ret;
      } 
       set  {
         rogamelibsPINVOKE.ROkActionMercenarySelectSkill_MercenarySkillInfo_level_set(swigCPtr, value);
        } 
     }

    public int pos {
       get {
         int ret = rogamelibsPINVOKE.ROkActionMercenarySelectSkill_MercenarySkillInfo_pos_get(swigCPtr);
         return ret;
      } 
       set  {
         rogamelibsPINVOKE.ROkActionMercenarySelectSkill_MercenarySkillInfo_pos_set(swigCPtr, value);
        } 
     }

    public bool selected {
       get {
         bool ret = rogamelibsPINVOKE.ROkActionMercenarySelectSkill_MercenarySkillInfo_selected_get(swigCPtr);
         return ret;
      } 
       set  {
         rogamelibsPINVOKE.ROkActionMercenarySelectSkill_MercenarySkillInfo_selected_set(swigCPtr, value);
        } 
     }

    /// <summary>
    /// Allocates a new native entry and owns it, so Dispose or the finalizer deletes it.
    /// </summary>
    public MercenarySkillInfo() : this(rogamelibsPINVOKE.new_ROkActionMercenarySelectSkill_MercenarySkillInfo(), true) {
    }

  }

}
}
