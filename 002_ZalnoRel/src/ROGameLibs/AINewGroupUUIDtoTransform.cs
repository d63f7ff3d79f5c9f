/*
 * Exposes a native AI action node to managed code through a handle held by the wrapper and an
 * upcast handle given to AINodeAction. Update, SetNodeArgs, ReadArgsFromXml, CopyFrom and Clone
 * pass the native pointers to rogamelibsPINVOKE and return its answers. A static queue recycles
 * wrappers: ReturnPool frees an owned node and parks the wrapper, GetFromPool reuses a parked one
 * or builds a new one, and ClearPool disposes all that remain. The nested NodeArgs owns a native
 * record holding a long, an object pointer and two strings.
 */
namespace ROGameLibs
{

    using System.Collections.Generic;
    using System;
    using System.Runtime.InteropServices;
    
    public class AINewGroupUUIDtoTransform : AINodeAction
    {
        /// <summary>
        /// Pointer to the native node as this class, zeroed after release; calls made afterwards
        /// pass a zero pointer.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The native node is deleted only when the handle is live and owned. Ownership is cleared
        /// first so Dispose cannot repeat the delete, and the wrapper is queued whatever it owned.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != global::System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_AINewGroupUUIDtoTransform(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // The base handle stays as it was until GetFromPool replaces it through SetBaseHandle.
            objPool.Enqueue(this);
        }

        /// <summary>
        /// On reuse the derived handle, the base handle and the ownership flag change; a fresh
        /// wrapper is built when the pool is empty.
        /// </summary>
        public static AINewGroupUUIDtoTransform GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            if (objPool.Count > 0)
            {
                AINewGroupUUIDtoTransform rObj = objPool.Dequeue();
                // The caller's HandleRef contributes only its raw pointer; the new HandleRef is
                // bound to the reused wrapper.
                rObj.swigCPtr = new HandleRef(rObj, swigCPtr.Handle);
                rObj.SetBaseHandle(rogamelibsPINVOKE.AINewGroupUUIDtoTransform_SWIGUpcast(swigCPtr.Handle));
                // Ownership is taken from this call, so a wrapper that owned its previous node may
                // now only borrow the new one, or the other way round.
                rObj.swigCMemOwn = cMemoryOwn;
                return rObj;
            }
            else
                return new AINewGroupUUIDtoTransform(swigCPtr.Handle, cMemoryOwn);
        }
        
        /// <summary>
        /// Disposes each parked wrapper. Their handles are already zero, so no native node is
        /// deleted by the derived part, but base.Dispose still runs on each.
        /// </summary>
        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                AINewGroupUUIDtoTransform rObj = objPool.Dequeue();
                rObj.Dispose();
            }
        }

        /// <summary>
        /// The base receives the upcast pointer and cMemoryOwn; this class keeps the raw pointer
        /// for its own native calls.
        /// </summary>
        public AINewGroupUUIDtoTransform(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupUUIDtoTransform_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public HandleRef getPtr() => getCPtr(this);
        
        /// <summary>
        /// Creates a T sharing this wrapper's native pointer by calling T's public (IntPtr, bool)
        /// constructor through Activator. With cMemoryOwn true the new wrapper will delete that
        /// shared object when disposed.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var t = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return t;
        }

        /// <summary>
        /// A null wrapper gives a zero handle, so null arguments reach native code as null
        /// pointers.
        /// </summary>
        internal static HandleRef getCPtr(AINewGroupUUIDtoTransform obj)
        {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Falls back to Dispose for wrappers that were never disposed; an explicit Dispose
        /// suppresses it.
        /// </summary>
        ~AINewGroupUUIDtoTransform()
        {
            Dispose();
        }
        
        /// <summary>
        /// Under the lock, an owned live node is deleted once and the handle zeroed; repeat calls
        /// skip straight to suppression and base.Dispose.
        /// </summary>
        public override void Dispose()
        {
            lock(this)
            {
                if (swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_AINewGroupUUIDtoTransform(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Shared by all wrappers of this class; entries always have zeroed handles.
        /// </summary>
        private static readonly Queue<AINewGroupUUIDtoTransform> objPool = new Queue<AINewGroupUUIDtoTransform>();
        
        /// <summary>
        /// Every read of a static comment_ property asks the native library again for its string.
        /// </summary>
        public static string node_comment_
        {
            get
            {
                var ret = rogamelibsPINVOKE.AINewGroupUUIDtoTransform_node_comment__get();
                return ret;
            }
        }

        public static string uuid_comment_
        {
            get
            {
                var ret = rogamelibsPINVOKE.AINewGroupUUIDtoTransform_uuid_comment__get();
                return ret;
            }
        }

        public static string store_transform_comment_
        {
            get
            {
                var ret = rogamelibsPINVOKE.AINewGroupUUIDtoTransform_store_transform_comment__get();
                return ret;
            }
        }

        /// <summary>
        /// Allocates a native node and owns it, so Dispose, the finalizer or ReturnPool deletes it.
        /// </summary>
        public AINewGroupUUIDtoTransform() : this(rogamelibsPINVOKE.new_AINewGroupUUIDtoTransform(), true)
        {
        }

        /// <summary>
        /// The unit goes over as a pointer, or as zero for null; the native result is returned as
        /// is.
        /// </summary>
        public override bool Update(ROObject unit)
        {
            var ret = rogamelibsPINVOKE.AINewGroupUUIDtoTransform_Update(swigCPtr, ROObject.getCPtr(unit));
            return ret;
        }

        public override bool SetNodeArgs(SWIGTYPE_p_void node_args)
        {
            var ret = rogamelibsPINVOKE.AINewGroupUUIDtoTransform_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
            return ret;
        }

        /// <summary>
        /// Raw pointers to the XML element and the target NodeArgs go to the native reader; null
        /// for either becomes zero.
        /// </summary>
        public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupUUIDtoTransform.NodeArgs node)
        {
            rogamelibsPINVOKE.AINewGroupUUIDtoTransform_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupUUIDtoTransform.NodeArgs.getCPtr(node));
        }

        public override bool CopyFrom(AINodeBase node)
        {
            var ret = rogamelibsPINVOKE.AINewGroupUUIDtoTransform_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
            return ret;
        }

        /// <summary>
        /// The copy is wrapped as AINodeBase without ownership, so disposing the result does not
        /// delete it; a zero pointer yields null.
        /// </summary>
        public override AINodeBase Clone()
        {
            var cPtr = rogamelibsPINVOKE.AINewGroupUUIDtoTransform_Clone(swigCPtr);
            var ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
            return ret;
        }

        
        /// <summary>
        /// Separately owned native argument record; disposing the node wrapper does not dispose it.
        /// </summary>
        public class NodeArgs : global::System.IDisposable
        {
            private HandleRef swigCPtr;
            protected bool swigCMemOwn;
            
            internal NodeArgs(global::System.IntPtr cPtr, bool cMemoryOwn)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }
            
            public HandleRef getPtr() => getCPtr(this);
            
            public T ConvertTo<T>(bool cMemoryOwn)
            {
                var cPtr = getCPtr(this).Handle;
                var t = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
                return t;
            }

            internal static HandleRef getCPtr(AINewGroupUUIDtoTransform.NodeArgs obj)
            {
                return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }
            
            ~NodeArgs()
            {
                Dispose();
            }
            
            /// <summary>
            /// An owned record is deleted exactly once, since ownership is cleared first and the
            /// handle is then zeroed.
            /// </summary>
            public virtual void Dispose()
            {
                lock(this)
                {
                    if (swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        if (swigCMemOwn)
                        {
                            swigCMemOwn = false;
                            rogamelibsPINVOKE.delete_AINewGroupUUIDtoTransform_NodeArgs(swigCPtr);
                        }
                        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// The long value is copied in and out of the native record on each access.
            /// </summary>
            public long uuid_NONEDEFAULT
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupUUIDtoTransform_NodeArgs_uuid_NONEDEFAULT_set(swigCPtr, value);
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupUUIDtoTransform_NodeArgs_uuid_NONEDEFAULT_get(swigCPtr);
                    return ret;
                } 
            }

            /// <summary>
            /// The getter returns a non-owning wrapper, or null for a zero pointer; the setter
            /// writes the given object's handle into the native field.
            /// </summary>
            public SWIGTYPE_p_ROObject store_transform
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupUUIDtoTransform_NodeArgs_store_transform_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
                } 
                get
                {
                    var cPtr = rogamelibsPINVOKE.AINewGroupUUIDtoTransform_NodeArgs_store_transform_get(swigCPtr);
                    var ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
                    return ret;
                } 
            }

            /// <summary>
            /// Any exception the native layer records during the string call is rethrown right
            /// after it, on both get and set.
            /// </summary>
            public string uuid_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupUUIDtoTransform_NodeArgs_uuid_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupUUIDtoTransform_NodeArgs_uuid_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }

            public string store_transform_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupUUIDtoTransform_NodeArgs_store_transform_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupUUIDtoTransform_NodeArgs_store_transform_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Creates a native argument record and owns it, so Dispose or the finalizer deletes
            /// it.
            /// </summary>
            public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupUUIDtoTransform_NodeArgs(), true)
            {
            }

        }
        
    }

}
