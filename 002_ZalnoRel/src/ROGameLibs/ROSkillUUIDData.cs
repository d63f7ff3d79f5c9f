/*
 * Wraps a native record of six scalar fields and one struct-typed field, with each property
 * forwarding to a native getter or setter on the stored pointer. The uuid_data getter returns a
 * wrapper that owns the native result. Both uuid_data accessors rethrow errors the native side has
 * queued. Instances are pooled: ReturnPool frees owned memory and queues the shell, GetFromPool
 * rebinds a shell to a new pointer and flag or constructs one, and ClearPool disposes the queue.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs
{

    public class ROSkillUUIDData : IDisposable
    {
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    // The flag drops before deletion, so the later Dispose from ClearPool finds
                    // nothing owned.
                    rogamelibsPINVOKE.delete_ROSkillUUIDData(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        private static readonly System.Collections.Generic.Queue<ROSkillUUIDData> objPool = new System.Collections.Generic.Queue<ROSkillUUIDData>();
        /// <summary>
        /// Reuse sets only the handle and the ownership flag. Field values come from whatever
        /// native object the new pointer refers to.
        /// </summary>
        public static ROSkillUUIDData GetFromPool(HandleRef swigCPtr,bool cMemoryOwn)
        {
            if(objPool.Count>0)
            {
                var item = objPool.Dequeue();
                    item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
                    item.swigCMemOwn = cMemoryOwn;
                return item;
            }
            return new ROSkillUUIDData(swigCPtr.Handle, cMemoryOwn);
        }
        public static void ClearPool()
        {
            while(objPool.Count>0)
            {
                objPool.Dequeue().Dispose();
            }
        }
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object on Dispose or ReturnPool.
        /// </summary>
        protected bool swigCMemOwn;

    public ROSkillUUIDData(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public  HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) 
    {
      IntPtr cPtr =  getCPtr(this).Handle;
      T ret = (T)Activator.CreateInstance(typeof(T),new object[]{ cPtr, cMemoryOwn});
      return ret;
    }    

    internal static HandleRef getCPtr(ROSkillUUIDData obj) {
      // A null argument yields a zero-pointer HandleRef, so the native calls receive a null
      // pointer rather than a managed exception.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer runs Dispose, so an owning wrapper that is never disposed or returned still
    /// deletes its native object when collected.
    /// </summary>
    ~ROSkillUUIDData() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock makes an explicit Dispose and the finalizer's call run one at a time against the
      // same handle.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROSkillUUIDData(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    public int skill_effect_id { 
      set {
        rogamelibsPINVOKE.ROSkillUUIDData_skill_effect_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ROSkillUUIDData_skill_effect_id_get(swigCPtr);
        return ret;
      } 
    }

    public bool is_mount { 
      set {
        rogamelibsPINVOKE.ROSkillUUIDData_is_mount_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.ROSkillUUIDData_is_mount_get(swigCPtr);
        return ret;
      } 
    }

    public bool is_man { 
      set {
        rogamelibsPINVOKE.ROSkillUUIDData_is_man_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.ROSkillUUIDData_is_man_get(swigCPtr);
        return ret;
      } 
    }

    public bool is_postfix { 
      set {
        rogamelibsPINVOKE.ROSkillUUIDData_is_postfix_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.ROSkillUUIDData_is_postfix_get(swigCPtr);
        return ret;
      } 
    }

    public int index { 
      set {
        rogamelibsPINVOKE.ROSkillUUIDData_index_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ROSkillUUIDData_index_get(swigCPtr);
        return ret;
      } 
    }

    public int length { 
      set {
        rogamelibsPINVOKE.ROSkillUUIDData_length_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ROSkillUUIDData_length_get(swigCPtr);
        return ret;
      } 
    }

    public SWIGTYPE_p_ROGameLibs__SkillEffectUUIDData uuid_data { 
      set {
        rogamelibsPINVOKE.ROSkillUUIDData_uuid_data_set(swigCPtr, SWIGTYPE_p_ROGameLibs__SkillEffectUUIDData.getCPtr(value));
        // The native setter reports failure through SWIGPendingException rather than a return
        // value. Checking right after the call raises that failure here in managed code.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // Ownership true: each read creates a separate wrapper, and disposing or finalizing that
        // wrapper deletes the native result it holds.
        SWIGTYPE_p_ROGameLibs__SkillEffectUUIDData ret = new SWIGTYPE_p_ROGameLibs__SkillEffectUUIDData(rogamelibsPINVOKE.ROSkillUUIDData_uuid_data_get(swigCPtr), true);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a fresh native object and owns it.
    /// </summary>
    public ROSkillUUIDData() : this(rogamelibsPINVOKE.new_ROSkillUUIDData(), true) {
    }

  }

}
