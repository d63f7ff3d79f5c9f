/*
 * Wraps a native object as an ROEvent subclass carrying scalar fields, an enum, and three
 * pointer-typed fields. Every property forwards to a native getter or setter on the derived
 * pointer. The constructor hands the base class the native upcast of that pointer. Pointer-typed
 * getters differ in ownership: trigger_result_task returns a non-owning wrapper or null, while
 * free_style_anim_index returns an owning wrapper and rethrows any queued native error. Shells are
 * recycled through a static queue by ReturnPool, GetFromPool and ClearPool; only an owning wrapper
 * deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs
{

    public class ROSpecialArgs : ROEvent
    {
        /// <summary>
        /// Derived pointer used by every property call. The base class holds the upcast pointer
        /// separately.
        /// </summary>
        private HandleRef swigCPtr;

        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    // Only an owning wrapper deletes; the flag is cleared first so the shell's
                    // later Dispose skips the delete.
                    rogamelibsPINVOKE.delete_ROSpecialArgs(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // The static queue keeps the shell reachable, so its finalizer does not run while
            // pooled.
            objPool.Enqueue(this);
        }

        private static readonly System.Collections.Generic.Queue<ROSpecialArgs> objPool = new System.Collections.Generic.Queue<ROSpecialArgs>();
        /// <summary>
        /// Reuse reassigns this class's handle, the base handle and the ownership flag.
        /// </summary>
        public static ROSpecialArgs GetFromPool(HandleRef swigCPtr,bool cMemoryOwn)
        {
            if(objPool.Count>0)
            {
                var item = objPool.Dequeue();
                    item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
                    // The base class keeps its own upcast pointer, so reuse refreshes it along
                    // with this class's handle. Otherwise, base-class calls would still target the
                    // previous object.
                    item.SetBaseHandle(rogamelibsPINVOKE.ROSpecialArgs_SWIGUpcast(swigCPtr.Handle));
                    item.swigCMemOwn = cMemoryOwn;
                return item;
            }
            return new ROSpecialArgs(swigCPtr.Handle, cMemoryOwn);
        }
        public static void ClearPool()
        {
            while(objPool.Count>0)
            {
                // Queued shells already hold a zero handle, so this only suppresses finalization
                // and runs base disposal.
                objPool.Dequeue().Dispose();
            }
        }
        /// <summary>
        /// The base receives the upcast pointer, while this class stores cPtr unchanged for its own
        /// native calls.
        /// </summary>
        public ROSpecialArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSpecialArgs_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public new HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) 
    {
      IntPtr cPtr =  getCPtr(this).Handle;
      // T needs a public (IntPtr, bool) constructor, and the result shares this native pointer;
      // pass true only if that wrapper alone should delete it.
      T ret = (T)Activator.CreateInstance(typeof(T),new object[]{ cPtr, cMemoryOwn});
      return ret;
    }  
    
    internal static HandleRef getCPtr(ROSpecialArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ROSpecialArgs() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROSpecialArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
        // Base disposal runs inside the same lock, after this class's pointer is cleared.
        base.Dispose();
      }
    }

    public ROSpecialArgs() : this(rogamelibsPINVOKE.new_ROSpecialArgs(), true) {
    }

    public ulong wall_uid { 
      set {
        rogamelibsPINVOKE.ROSpecialArgs_wall_uid_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.ROSpecialArgs_wall_uid_get(swigCPtr);
        return ret;
      } 
    }

    public int index { 
      set {
        rogamelibsPINVOKE.ROSpecialArgs_index_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ROSpecialArgs_index_get(swigCPtr);
        return ret;
      } 
    }

    public EntitySpecialType special_type { 
      set {
        // The enum crosses as its int value. The getter casts the int back, so a native value with
        // no matching EntitySpecialType member still arrives as that number.
        rogamelibsPINVOKE.ROSpecialArgs_special_type_set(swigCPtr, (int)value);
      } 
      get {
        EntitySpecialType ret = (EntitySpecialType)rogamelibsPINVOKE.ROSpecialArgs_special_type_get(swigCPtr);
        return ret;
      } 
    }

    public int carray_item_id { 
      set {
        rogamelibsPINVOKE.ROSpecialArgs_carray_item_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ROSpecialArgs_carray_item_id_get(swigCPtr);
        return ret;
      } 
    }

    public bool can_active_interrupt { 
      set {
        rogamelibsPINVOKE.ROSpecialArgs_can_active_interrupt_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.ROSpecialArgs_can_active_interrupt_get(swigCPtr);
        return ret;
      } 
    }

    public float move_time { 
      set {
        rogamelibsPINVOKE.ROSpecialArgs_move_time_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.ROSpecialArgs_move_time_get(swigCPtr);
        return ret;
      } 
    }

    public float y_axis_speed { 
      set {
        rogamelibsPINVOKE.ROSpecialArgs_y_axis_speed_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.ROSpecialArgs_y_axis_speed_get(swigCPtr);
        return ret;
      } 
    }

    public SWIGTYPE_p_ROGameLibs__ROSceneTriggerRunResultTask trigger_result_task { 
      set {
        rogamelibsPINVOKE.ROSpecialArgs_trigger_result_task_set(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSceneTriggerRunResultTask.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.ROSpecialArgs_trigger_result_task_get(swigCPtr);
        // The returned wrapper does not own the memory it points to. A zero native pointer yields
        // null.
        SWIGTYPE_p_ROGameLibs__ROSceneTriggerRunResultTask ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSceneTriggerRunResultTask(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_uint8_t free_style_anim_index { 
      set {
        rogamelibsPINVOKE.ROSpecialArgs_free_style_anim_index_set(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(value));
        // The native setter signals failure through SWIGPendingException, which is rethrown here
        // as a managed exception.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // Ownership true: each read creates a new wrapper whose disposal or finalization deletes
        // the native result.
        SWIGTYPE_p_uint8_t ret = new SWIGTYPE_p_uint8_t(rogamelibsPINVOKE.ROSpecialArgs_free_style_anim_index_get(swigCPtr), true);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

}
