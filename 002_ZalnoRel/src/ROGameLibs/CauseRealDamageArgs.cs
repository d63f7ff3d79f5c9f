/*
 * Wraps a native CauseRealDamageArgs event that derives from ROEvent, holding both the derived
 * pointer here and an upcast pointer in the base wrapper. The inherited swigCMemOwn flag is shared
 * by both levels. Disposal clears the derived pointer first and then calls base.Dispose. Pooling
 * follows the same ReturnPool and GetFromPool scheme as the other wrappers, and CopyEventParam
 * plus three properties move event data to and from native code.
 */
namespace ROGameLibs
{
    public class CauseRealDamageArgs : ROEvent
    {
        /// <summary>
        /// Derived-level pointer; the base wrapper keeps its own upcast pointer.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        public void ReturnPool()
        {
            if (swigCPtr.Handle != global::System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_CauseRealDamageArgs(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        public static CauseRealDamageArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
        {
            if (objPool.Count > 0)
            {
                CauseRealDamageArgs obj = objPool.Dequeue();
                // The derived handle, the base handle and the shared ownership flag are replaced;
                // the base handle refers to the new native object too.
                obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
                obj.SetBaseHandle(rogamelibsPINVOKE.CauseRealDamageArgs_SWIGUpcast(swigCPtr.Handle));
                obj.swigCMemOwn = cMemoryOwn;
                return obj;
            }
            return new CauseRealDamageArgs(swigCPtr.Handle, cMemoryOwn);
        }

        public static void ClearPool()
        {
            while(objPool.Count > 0)
            {
                objPool.Dequeue().Dispose();
            }
        }

        /// <summary>
        /// The upcast pointer goes to ROEvent, and the raw pointer is kept here for calls specific
        /// to CauseRealDamageArgs.
        /// </summary>
        public CauseRealDamageArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.CauseRealDamageArgs_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Hides the base member with new, so a call through an ROEvent reference reaches ROEvent's
        /// version rather than this one.
        /// </summary>
        public new global::System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// Uses the derived pointer rather than the base one, and is also hidden with new.
        /// </summary>
        public new T ConvertTo<T>(bool cMemoryOwn)
        {
            System.IntPtr swigCPtr = getCPtr(this).Handle;
            T t = (T)System.Activator.CreateInstance(typeof(T), new object[] { swigCPtr, cMemoryOwn });
            return t;
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CauseRealDamageArgs obj)
        {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~CauseRealDamageArgs()
        {
            Dispose();
        }
        /// <summary>
        /// Deletes through the derived pointer when owned and clears the shared flag, so
        /// base.Dispose runs with ownership already false.
        /// </summary>
        public override void Dispose()
        {
            lock(this)
            {
                if(swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if(swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_CauseRealDamageArgs(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                global::System.GC.SuppressFinalize(this);
                // Runs inside the same lock after the derived handle has been zeroed.
                base.Dispose();
            }
        }

        private static readonly global::System.Collections.Generic.Queue<CauseRealDamageArgs> objPool = new global::System.Collections.Generic.Queue<CauseRealDamageArgs>();

        public CauseRealDamageArgs() : this(rogamelibsPINVOKE.new_CauseRealDamageArgs(), true) {
        }

        /// <summary>
        /// A null rhs passes a zero pointer. Any exception recorded by native code is thrown after
        /// the copy returns.
        /// </summary>
        public void CopyEventParam(CauseRealDamageArgs rhs) {
            rogamelibsPINVOKE.CauseRealDamageArgs_CopyEventParam(swigCPtr, CauseRealDamageArgs.getCPtr(rhs));
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// ulong ids are passed to and from native code unchanged.
        /// </summary>
        public ulong entity_id {
            set {
                rogamelibsPINVOKE.CauseRealDamageArgs_entity_id_set(swigCPtr, value);
            } 
            get {
                ulong ret = rogamelibsPINVOKE.CauseRealDamageArgs_entity_id_get(swigCPtr);
                return ret;
            } 
        }

        public ulong target_id {
            set {
                rogamelibsPINVOKE.CauseRealDamageArgs_target_id_set(swigCPtr, value);
            } 
            get {
                ulong ret = rogamelibsPINVOKE.CauseRealDamageArgs_target_id_get(swigCPtr);
                return ret;
            } 
        }

        public int real_result {
            set {
                rogamelibsPINVOKE.CauseRealDamageArgs_real_result_set(swigCPtr, value);
            } 
            get {
                int ret = rogamelibsPINVOKE.CauseRealDamageArgs_real_result_get(swigCPtr);
                return ret;
            } 
        }

    }
}
