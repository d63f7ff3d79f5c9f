/*
 * Wraps a native object as an ROEvent subclass exposing two integer fields, skill_id and
 * skill_effect_id. Each field is read or written by a native call on the stored pointer, with no
 * managed copy kept. The constructor passes the base class the pointer returned by the native
 * upcast, while this class keeps the derived pointer for its own calls. Shells are recycled
 * through a static queue: ReturnPool frees owned memory before queuing, GetFromPool rebinds a
 * queued shell or constructs a new one, and ClearPool disposes what remains.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs
{

    public class ROSkillStartArgs : ROEvent
    {
        /// <summary>
        /// Derived pointer used by the property calls and by deletion; the base class keeps its own
        /// upcast pointer.
        /// </summary>
        private HandleRef swigCPtr;

        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_ROSkillStartArgs(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // The shell is enqueued whether or not it owned the native object; without ownership,
            // only the handle is dropped.
            objPool.Enqueue(this);
        }

        private static readonly System.Collections.Generic.Queue<ROSkillStartArgs> objPool = new System.Collections.Generic.Queue<ROSkillStartArgs>();
        /// <summary>
        /// Reuse sets this class's handle, the base handle and the ownership flag; no constructor
        /// runs.
        /// </summary>
        public static ROSkillStartArgs GetFromPool(HandleRef swigCPtr,bool cMemoryOwn)
        {
            if(objPool.Count>0)
            {
                var item = objPool.Dequeue();
                    // Rewrapping with the dequeued item makes it the object kept alive during
                    // native calls, instead of whatever the caller's HandleRef named.
                    item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
                    item.SetBaseHandle(rogamelibsPINVOKE.ROSkillStartArgs_SWIGUpcast(swigCPtr.Handle));
                    item.swigCMemOwn = cMemoryOwn;
                return item;
            }
            return new ROSkillStartArgs(swigCPtr.Handle, cMemoryOwn);
        }
        public static void ClearPool()
        {
            while(objPool.Count>0)
            {
                // Pooled shells already carry a zero handle, so only finalization suppression and
                // base disposal happen here.
                objPool.Dequeue().Dispose();
            }
        }
        public ROSkillStartArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSkillStartArgs_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public new HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) 
    {
      IntPtr cPtr =  getCPtr(this).Handle;
      // T must have a public (IntPtr, bool) constructor. The new wrapper shares this native
      // pointer, so giving both wrappers ownership would delete it twice.
      T ret = (T)Activator.CreateInstance(typeof(T),new object[]{ cPtr, cMemoryOwn});
      return ret;
    }  
    
    internal static HandleRef getCPtr(ROSkillStartArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ROSkillStartArgs() {
      Dispose();
    }

    public override void Dispose() {
      // The lock serializes this call with the finalizer's call. Resetting the handle to null
      // makes a repeated call skip the native delete.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROSkillStartArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Allocates a new native object and takes ownership of it.
    /// </summary>
    public ROSkillStartArgs() : this(rogamelibsPINVOKE.new_ROSkillStartArgs(), true) {
    }

    public int skill_id { 
      set {
        rogamelibsPINVOKE.ROSkillStartArgs_skill_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ROSkillStartArgs_skill_id_get(swigCPtr);
        return ret;
      } 
    }

    public int skill_effect_id { 
      set {
        rogamelibsPINVOKE.ROSkillStartArgs_skill_effect_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ROSkillStartArgs_skill_effect_id_get(swigCPtr);
        return ret;
      } 
    }

  }

}
