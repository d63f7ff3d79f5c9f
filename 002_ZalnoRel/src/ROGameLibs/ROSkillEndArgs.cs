/*
 * Wraps one native object as an ROEvent subclass whose skill_effect_id property reads and writes
 * the native field through a P/Invoke call on every access. The constructor gives the base class
 * the pointer returned by the native upcast call and keeps the derived pointer for its own calls.
 * Shells can be recycled through a static queue: ReturnPool releases owned native memory and
 * enqueues the shell, GetFromPool rebinds a queued shell or builds a new one, and ClearPool
 * disposes the rest. Only a wrapper whose ownership flag is true deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs
{

    public class ROSkillEndArgs : ROEvent
    {
        /// <summary>
        /// Derived-type native pointer, paired with this wrapper so the wrapper stays alive for the
        /// length of each native call.
        /// </summary>
        private HandleRef swigCPtr;

        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                // Clearing the flag before deleting means a later Dispose sees no ownership and
                // does not delete the same object again.
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_ROSkillEndArgs(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // While queued, the shell is reachable from a static field, so its finalizer cannot
            // run.
            objPool.Enqueue(this);
        }

        private static readonly System.Collections.Generic.Queue<ROSkillEndArgs> objPool = new System.Collections.Generic.Queue<ROSkillEndArgs>();
        /// <summary>
        /// A reused item gets its handle, base handle and ownership flag reassigned; no constructor
        /// runs.
        /// </summary>
        public static ROSkillEndArgs GetFromPool(HandleRef swigCPtr,bool cMemoryOwn)
        {
            if(objPool.Count>0)
            {
                var item = objPool.Dequeue();
                    // Rewrapping with the dequeued item makes the item, not the caller's HandleRef
                    // wrapper, the object kept alive during native calls.
                    item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
                    item.SetBaseHandle(rogamelibsPINVOKE.ROSkillEndArgs_SWIGUpcast(swigCPtr.Handle));
                    item.swigCMemOwn = cMemoryOwn;
                return item;
            }
            return new ROSkillEndArgs(swigCPtr.Handle, cMemoryOwn);
        }
        public static void ClearPool()
        {
            while(objPool.Count>0)
            {
                // Shells queued by ReturnPool already hold a zero handle, so this deletes nothing
                // native; it only suppresses finalization and runs base disposal.
                objPool.Dequeue().Dispose();
            }
        }
        public ROSkillEndArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSkillEndArgs_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public new HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) 
    {
      IntPtr cPtr =  getCPtr(this).Handle;
      // T needs a public constructor taking (IntPtr, bool), or Activator throws. The new wrapper
      // shares this native pointer, so at most one of the two should own it.
      T ret = (T)Activator.CreateInstance(typeof(T),new object[]{ cPtr, cMemoryOwn});
      return ret;
    }  
    
    internal static HandleRef getCPtr(ROSkillEndArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ROSkillEndArgs() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROSkillEndArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ROSkillEndArgs() : this(rogamelibsPINVOKE.new_ROSkillEndArgs(), true) {
    }

    public int skill_effect_id { 
      set {
        rogamelibsPINVOKE.ROSkillEndArgs_skill_effect_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ROSkillEndArgs_skill_effect_id_get(swigCPtr);
        return ret;
      } 
    }

  }

}
