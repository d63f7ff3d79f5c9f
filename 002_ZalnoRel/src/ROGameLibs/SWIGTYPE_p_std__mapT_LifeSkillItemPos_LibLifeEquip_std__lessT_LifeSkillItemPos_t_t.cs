/*
 * Wraps a raw native pointer in a HandleRef and recycles the wrapper objects through a static
 * queue. GetFromPool hands out a pooled wrapper rebound to a new handle, or a fresh one when the
 * queue is empty, and ReturnPool clears a wrapper's handle and queues it again. getCPtr, getPtr
 * and ConvertTo read the stored handle back.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Once returned, the instance may be rebound by the next GetFromPool call, so the caller must
  /// stop using it.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t> objPool = new Queue<SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t>();
  public static SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0)
    {
        SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t obj = objPool.Dequeue();
        // The pooled object becomes the HandleRef wrapper, so it stays reachable while the handle
        // is in a native call.
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        return obj;
    }
    else
        return new SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool()
  {
    objPool.Clear();
  }

  public SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		var tempObj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
		return tempObj;
	}

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_LifeSkillItemPos_LibLifeEquip_std__lessT_LifeSkillItemPos_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
