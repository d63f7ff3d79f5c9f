/*
 * Wraps a native object that does not derive from ROEvent. It exposes two pointer-typed fields and
 * ParseFrom, and each forwards to a native call on the stored pointer. Field getters hand back
 * fresh wrappers that do not own what they point to, so disposing them never frees native data.
 * Instances can be pooled: ReturnPool frees owned memory and queues the shell, GetFromPool rebinds
 * one to a new pointer and flag or constructs a new instance, and ClearPool disposes whatever is
 * queued.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs
{

    public class ROSkillResultCommonData : IDisposable
    {
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    // The flag is cleared before the delete, so a later Dispose on this shell
                    // skips deletion.
                    rogamelibsPINVOKE.delete_ROSkillResultCommonData(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        private static readonly System.Collections.Generic.Queue<ROSkillResultCommonData> objPool = new System.Collections.Generic.Queue<ROSkillResultCommonData>();
        /// <summary>
        /// Reuse reassigns only the handle and the ownership flag, since this class has no base
        /// handle to refresh. An empty queue falls through to the constructor.
        /// </summary>
        public static ROSkillResultCommonData GetFromPool(HandleRef swigCPtr,bool cMemoryOwn)
        {
            if(objPool.Count>0)
            {
                var item = objPool.Dequeue();
                    item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
                    item.swigCMemOwn = cMemoryOwn;
                return item;
            }
            return new ROSkillResultCommonData(swigCPtr.Handle, cMemoryOwn);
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
        /// True when this wrapper must delete the native object. It is protected so subclasses can
        /// read or clear it.
        /// </summary>
        protected bool swigCMemOwn;

    public ROSkillResultCommonData(IntPtr cPtr, bool cMemoryOwn) {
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

    internal static HandleRef getCPtr(ROSkillResultCommonData obj) {
      // A null wrapper maps to a zero pointer, which is what the native call receives when null is
      // passed to a setter or ParseFrom.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ROSkillResultCommonData() {
      Dispose();
    }

    /// <summary>
    /// Virtual, with no base call, because this class is the root of its hierarchy. The lock makes
    /// an explicit Dispose and the finalizer's call take turns.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROSkillResultCommonData(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }

    public SWIGTYPE_p_PbLocal__MSkillResultCommonData pb_data { 
      set {
        rogamelibsPINVOKE.ROSkillResultCommonData_pb_data_set(swigCPtr, SWIGTYPE_p_PbLocal__MSkillResultCommonData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.ROSkillResultCommonData_pb_data_get(swigCPtr);
        // Each read builds a new wrapper with ownership false, or returns null when the native
        // getter yields a zero pointer.
        SWIGTYPE_p_PbLocal__MSkillResultCommonData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_PbLocal__MSkillResultCommonData(cPtr, false);
        return ret;
      } 
    }

    public void ParseFrom(SWIGTYPE_p_PbLocal__MSkillResultCommonData data) {
      rogamelibsPINVOKE.ROSkillResultCommonData_ParseFrom(swigCPtr, SWIGTYPE_p_PbLocal__MSkillResultCommonData.getCPtr(data));
    }

    public IntVector prob_weight_list { 
      set {
        rogamelibsPINVOKE.ROSkillResultCommonData_prob_weight_list_set(swigCPtr, IntVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.ROSkillResultCommonData_prob_weight_list_get(swigCPtr);
        // The list wrapper does not own its memory, so it can be dropped or disposed without
        // deleting the native list.
        IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a fresh native object and owns it, so Dispose or the finalizer deletes it.
    /// </summary>
    public ROSkillResultCommonData() : this(rogamelibsPINVOKE.new_ROSkillResultCommonData(), true) {
    }

  }

}
