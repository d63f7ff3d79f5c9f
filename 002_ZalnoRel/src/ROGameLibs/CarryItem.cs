/*
 * Wraps a native CarryItem record (id, count, state, time and type) whose fields are read and
 * written through rogamelibsPINVOKE on each property access. It uses the same ownership and
 * pooling scheme as the other wrappers: ReturnPool releases the native object if owned and queues
 * the wrapper, and GetFromPool rebinds a queued wrapper to a new pointer. The copy constructor
 * asks native code to build a new owned object from an existing one.
 */
namespace ROGameLibs
{
    public class CarryItem : System.IDisposable
    {
        /// <summary>
        /// Handle pairing the native pointer with this wrapper; zero once released.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Deletes the native item only when owned, then queues the wrapper for reuse; the zero
        /// handle keeps later Dispose or finalizer runs from deleting again.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != global::System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_CarryItem(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        /// <summary>
        /// Rebinds a queued wrapper when one is available; otherwise it constructs a new wrapper.
        /// Only the Handle of the argument is used.
        /// </summary>
        public static CarryItem GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
        {
            if (objPool.Count > 0)
            {
                CarryItem obj = objPool.Dequeue();
                obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
                obj.swigCMemOwn = cMemoryOwn;
                return obj;
            }
            return new CarryItem(swigCPtr.Handle, cMemoryOwn);
        }

        public static void ClearPool()
        {
            while(objPool.Count > 0)
            {
                objPool.Dequeue().Dispose();
            }
        }

        public CarryItem(global::System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public global::System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        public T ConvertTo<T>(bool cMemoryOwn)
        {
            System.IntPtr swigCPtr = getCPtr(this).Handle;
            T t = (T)System.Activator.CreateInstance(typeof(T), new object[] { swigCPtr, cMemoryOwn });
            return t;
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CarryItem obj)
        {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~CarryItem()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
            lock(this)
            {
                if(swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if(swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_CarryItem(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Shared by every CarryItem; Queue&lt;T&gt; is unsynchronized, so pool calls need one
        /// thread at a time.
        /// </summary>
        private static readonly global::System.Collections.Generic.Queue<CarryItem> objPool = new global::System.Collections.Generic.Queue<CarryItem>();

        public uint id {
            set {
                rogamelibsPINVOKE.CarryItem_id_set(swigCPtr, value);
            } 
            get {
                uint ret = rogamelibsPINVOKE.CarryItem_id_get(swigCPtr);
                return ret;
            } 
        }

        public int count {
            set {
                rogamelibsPINVOKE.CarryItem_count_set(swigCPtr, value);
            } 
            get {
                int ret = rogamelibsPINVOKE.CarryItem_count_get(swigCPtr);
                return ret;
            } 
        }

        public int state {
            set {
                rogamelibsPINVOKE.CarryItem_state_set(swigCPtr, value);
            } 
            get {
                int ret = rogamelibsPINVOKE.CarryItem_state_get(swigCPtr);
                return ret;
            } 
        }

        public int time {
            set {
                rogamelibsPINVOKE.CarryItem_time_set(swigCPtr, value);
            } 
            get {
                int ret = rogamelibsPINVOKE.CarryItem_time_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Stored natively as int; any int read back is cast to CarryItemType without a range
        /// check.
        /// </summary>
        public CarryItemType type {
            set {
                rogamelibsPINVOKE.CarryItem_type_set(swigCPtr, (int)value);
            } 
            get {
                CarryItemType ret = (CarryItemType)rogamelibsPINVOKE.CarryItem_type_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Allocates a new native item and owns it.
        /// </summary>
        public CarryItem() : this(rogamelibsPINVOKE.new_CarryItem__SWIG_0(), true) {
        }

        /// <summary>
        /// The native copy is made from item's pointer; a null item passes a zero pointer.
        /// </summary>
        public CarryItem(CarryItem item) : this(rogamelibsPINVOKE.new_CarryItem__SWIG_1(CarryItem.getCPtr(item)), true) {
            // By the time this runs the wrapper already holds the returned pointer with ownership.
            // The pending native exception is then thrown out of the constructor.
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
