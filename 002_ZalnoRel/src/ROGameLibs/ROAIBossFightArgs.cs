/*
 * Wraps a native event argument object that holds a boss_uuid, so managed code can create it, read
 * and write that value, and recycle the wrapper. The wrapper keeps the native pointer to this
 * type, while the ROEvent base receives the same object upcast to its base type. Ownership decides
 * whether Dispose or ReturnPool deletes the native object. ReturnPool queues the wrapper in a
 * static pool, and GetFromPool later rebinds a queued wrapper to a new pointer, or builds a fresh
 * one when the pool is empty.
 */
namespace ROGameLibs
{
    using System;
    using System.Collections.Generic;

    public class ROAIBossFightArgs : ROEvent {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        public void ReturnPool()
        {
            // A wrapper that has already been disposed or pooled has a zero handle, so nothing is
            // deleted twice.
            if (swigCPtr.Handle != System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_ROAIBossFightArgs(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // The wrapper is queued even when it never owned the native object; only the wrapper
            // is recycled.
            objPool.Enqueue(this);
        }

        public static ROAIBossFightArgs GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
        {
            if (objPool.Count > 0)
            {
                var temp = objPool.Dequeue();
                // The HandleRef names temp as its wrapper, which keeps temp reachable while native
                // calls use the handle.
                temp.swigCPtr = new System.Runtime.InteropServices.HandleRef(temp, swigCPtr.Handle);
                temp.SetBaseHandle(rogamelibsPINVOKE.ROAIBossFightArgs_SWIGUpcast(swigCPtr.Handle));
                temp.swigCMemOwn = cMemoryOwn;
                return temp;
            }
            else
            {
                return new ROAIBossFightArgs(swigCPtr.Handle, cMemoryOwn);
            }
        }


        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                objPool.Dequeue().Dispose();
            }
        }



        public ROAIBossFightArgs(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROAIBossFightArgs_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
		
        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this); 
        }

        public T ConvertTo<T>(bool cMemoryOwn)
        {
            System.IntPtr cPtr = getCPtr(this).Handle;
            T t;
            // T needs a public (IntPtr, bool) constructor, or Activator throws
            // MissingMethodException. Both wrappers then refer to the same native object, and this
            // wrapper keeps its own ownership flag.
            t = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return t;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(ROAIBossFightArgs obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~ROAIBossFightArgs()
        { 
            Dispose();
        }

        public override void Dispose()
        {
            lock(this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_ROAIBossFightArgs(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The enum is passed as its int value, and the new native object is owned by this wrapper.
        /// </summary>
        public ROAIBossFightArgs(ROEventDefine type) : this(rogamelibsPINVOKE.new_ROAIBossFightArgs((int)type), true)
        {
        }

        public ulong boss_uuid {
            set {
                // Reads and writes go straight to the native object each time, so no managed copy
                // can go stale.
                rogamelibsPINVOKE.ROAIBossFightArgs_boss_uuid_set(swigCPtr, value);
            } 
            get {
                ulong ret = rogamelibsPINVOKE.ROAIBossFightArgs_boss_uuid_get(swigCPtr);
                return ret;
            } 
        }

        private static readonly Queue<ROAIBossFightArgs> objPool = new Queue<ROAIBossFightArgs>();

    }

}
