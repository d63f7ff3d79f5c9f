/*
 * Wraps a native buff-attach skill event holding a SkillInfo and reporting whether the attribute
 * component set it. The event type is chosen at construction. The derived address is kept here and
 * its upcast goes to the base event. ReturnPool frees owned native memory and queues the wrapper,
 * GetFromPool reattaches a queued wrapper or builds a new one, and ClearPool disposes what is
 * left.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROAttachBuffSkillArgs : ROEvent {
  /// <summary>
  /// Derived address, separate from the upcast held by the base event.
  /// </summary>
  private new HandleRef swigCPtr;

  		/// <summary>
  		/// The native object is deleted before queuing, so a pooled wrapper's old skill_info view
  		/// must not be used afterwards.
  		/// </summary>
  		public void ReturnPool(){				if (swigCPtr.Handle != IntPtr.Zero) {          if (swigCMemOwn) {            swigCMemOwn = false;            rogamelibsPINVOKE.delete_ROAttachBuffSkillArgs(swigCPtr);          }          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;        }		objPool.Enqueue (this); }
		/// <summary>
		/// Reuse sets the base pointer to the upcast of the new one and replaces this class's
		/// pointer and ownership.
		/// </summary>
		public  static ROAttachBuffSkillArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){			if (objPool.Count > 0) {				ROAttachBuffSkillArgs obj = objPool.Dequeue();				obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);				obj.SetBaseHandle(rogamelibsPINVOKE.ROAttachBuffSkillArgs_SWIGUpcast(swigCPtr.Handle));				obj.swigCMemOwn = cMemoryOwn;				return obj;			}			return new ROAttachBuffSkillArgs(swigCPtr.Handle, cMemoryOwn); }
		public static void ClearPool(){			while (objPool.Count > 0) {				objPool.Dequeue().Dispose();			}		}


  /// <summary>
  /// Used by both the pool and the typed constructor; it records the derived address after the base
  /// gets its upcast.
  /// </summary>
  public ROAttachBuffSkillArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROAttachBuffSkillArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn) {
	// The native address is reused as-is and not copied, so both wrappers act on the same record.
	IntPtr cptr = getCPtr (this).Handle;	T wrapper = (T)Activator.CreateInstance (typeof(T),new object[]{ cptr, cMemoryOwn});	return wrapper;
  }

  internal static HandleRef getCPtr(ROAttachBuffSkillArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  	~ROAttachBuffSkillArgs() {  	  Dispose();  	}

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROAttachBuffSkillArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The enum is cast to int for the native constructor, which creates an owned object.
  /// </summary>
  public ROAttachBuffSkillArgs(ROEventDefine type) : this(rogamelibsPINVOKE.new_ROAttachBuffSkillArgs((int)type), true) {
  }

  public bool IsSetByAttributeComp() {
    // The answer comes from native state, with no managed caching and no pending-exception check.
    bool ret = rogamelibsPINVOKE.ROAttachBuffSkillArgs_IsSetByAttributeComp(swigCPtr);
    return ret;
  }

  public SkillInfo skill_info {
    set {
      rogamelibsPINVOKE.ROAttachBuffSkillArgs_skill_info_set(swigCPtr, SkillInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROAttachBuffSkillArgs_skill_info_get(swigCPtr);
      // The SkillInfo wraps the returned address with ownership false; a zero address gives null.
      SkillInfo ret = (cPtr == IntPtr.Zero) ? null : new SkillInfo(cPtr, false);
      return ret;
    } 
  }
  	/// <summary>
  	/// Holds only wrappers whose handles ReturnPool has emptied.
  	/// </summary>
  	private static readonly Queue<ROAttachBuffSkillArgs> objPool = new Queue<ROAttachBuffSkillArgs> ();

}

}
