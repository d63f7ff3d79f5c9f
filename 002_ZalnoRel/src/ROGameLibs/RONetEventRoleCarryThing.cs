/*
 * Wraps a native broadcast event that carries a wall uuid and a carried item, and each access goes
 * through P/Invoke. The class derives from RONetEventBroadcast, so the upcast pointer given to the
 * base names the broadcast part of the same native object. A static queue recycles wrappers.
 * ReturnPool releases an owned native object and queues the wrapper, and GetFromPool gives a
 * queued wrapper new derived and base pointers with a new ownership flag. Dispose and the
 * finalizer delete the native object only while the wrapper owns it.
 */
namespace ROGameLibs
{
    using System;
    using System.Runtime.InteropServices;
    public class RONetEventRoleCarryThing : RONetEventBroadcast
    {
        /// <summary>
        /// Derived native pointer used by the wall_uuid and item accessors.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Deletes only an owned native object, but always zeroes the handle and queues the
        /// wrapper.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_RONetEventRoleCarryThing(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        /// <summary>
        /// The queue's static reference keeps pooled wrappers from being finalized.
        /// </summary>
        private static readonly System.Collections.Generic.Queue<RONetEventRoleCarryThing> objPool = new System.Collections.Generic.Queue<RONetEventRoleCarryThing>();

        /// <summary>
        /// Recycled objects get a new base pointer, because the base handle is reassigned along
        /// with the derived one.
        /// </summary>
        public static RONetEventRoleCarryThing GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            // With an empty queue a wrapper is constructed; otherwise the oldest queued wrapper is
            // reused.
            if (objPool.Count > 0)
            {
                RONetEventRoleCarryThing evt = objPool.Dequeue();
                evt.swigCPtr = new HandleRef(evt, swigCPtr.Handle);
                evt.SetBaseHandle(rogamelibsPINVOKE.RONetEventRoleCarryThing_SWIGUpcast(swigCPtr.Handle));
                evt.swigCMemOwn = cMemoryOwn;
                return evt;
            }
            else
                return new RONetEventRoleCarryThing(swigCPtr.Handle, cMemoryOwn);
        }

        /// <summary>
        /// Disposes each queued wrapper and leaves the queue empty.
        /// </summary>
        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                var evt = objPool.Dequeue();
                evt.Dispose();
            }
        }

        /// <summary>
        /// The RONetEventBroadcast base is built on the upcast pointer, so broadcast members and
        /// this class's members reach one native object.
        /// </summary>
        public RONetEventRoleCarryThing(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventRoleCarryThing_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// T is constructed over this native pointer through a public (IntPtr, bool) constructor,
        /// or Activator throws.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            IntPtr ptr = getCPtr(this).Handle;
            T t = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
            return t;
        }


        /// <summary>
        /// Null maps to a zero pointer.
        /// </summary>
        internal static HandleRef getCPtr(RONetEventRoleCarryThing obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~RONetEventRoleCarryThing()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // Serializes Dispose calls on this instance, such as an explicit call and the
            // finalizer.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_RONetEventRoleCarryThing(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }

                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates an owned native event.
        /// </summary>
        public RONetEventRoleCarryThing() : this(rogamelibsPINVOKE.new_RONetEventRoleCarryThing(), true)
        {
        }

        public ulong wall_uuid
        {
            set
            {
                rogamelibsPINVOKE.RONetEventRoleCarryThing_wall_uuid_set(swigCPtr, value);
            }
            get
            {
                ulong ret = rogamelibsPINVOKE.RONetEventRoleCarryThing_wall_uuid_get(swigCPtr);
                return ret;
            }
        }

        public CarryItem item
        {
            set
            {
                rogamelibsPINVOKE.RONetEventRoleCarryThing_item_set(swigCPtr, CarryItem.getCPtr(value));
            }
            get
            {
                // The native getter returns a pointer to the item member.
                IntPtr cPtr = rogamelibsPINVOKE.RONetEventRoleCarryThing_item_get(swigCPtr);
                // Zero becomes null. Otherwise the item wrapper is made with ownership false and
                // refers to the item stored in this event.
                CarryItem ret = (cPtr == IntPtr.Zero) ? null : new CarryItem(cPtr, false);
                return ret;
            }
        }

    }
}
