/*
 * Gives managed code an AI action node backed by a native object, reached through a handle held
 * here and an upcast handle passed to AINodeAction. Every behaviour call (Update, SetNodeArgs,
 * ReadArgsFromXml, CopyFrom, Clone) forwards the native pointers to rogamelibsPINVOKE and hands
 * back its result unchanged. Wrapper objects are pooled in a static queue: ReturnPool releases
 * what the wrapper owns and parks it, GetFromPool rebinds a parked wrapper or creates one, and
 * ClearPool disposes whatever is parked. The nested NodeArgs is a separately owned native record
 * holding a vector of longs, two int fields, a bool field and four string fields.
 */
namespace ROGameLibs
{
    using System.Collections.Generic;
    using System;
    using System.Runtime.InteropServices;
    
    public class AINewGroupSequenceList : AINodeAction
    {
        /// <summary>
        /// Pointer to the native node as this class; it is zeroed once the native object is
        /// released or the wrapper is parked.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Deletes the native node only if the handle is live and owned, clearing ownership first
        /// so nothing can delete it again, then parks the wrapper in the static queue.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != global::System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_AINewGroupSequenceList(swigCPtr);
                }
                // Zeroing happens whether or not the node was owned, so a wrapper that only
                // borrowed the pointer also lets go of it.
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        /// <summary>
        /// Pooled wrappers get the new derived handle and ownership flag, and their base handle is
        /// set to the upcast of the new handle.
        /// </summary>
        public static AINewGroupSequenceList GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            // The summary's rebinding applies only when a wrapper is waiting; with an empty queue
            // a new wrapper is built through the pointer constructor with the same handle and
            // flag.
            if (objPool.Count > 0)
            {
                AINewGroupSequenceList rObj = objPool.Dequeue();
                // Only swigCPtr.Handle is kept; the new HandleRef is tied to the reused wrapper
                // instead of whatever object the caller's HandleRef carried.
                rObj.swigCPtr = new HandleRef(rObj, swigCPtr.Handle);
                rObj.SetBaseHandle(rogamelibsPINVOKE.AINewGroupSequenceList_SWIGUpcast(swigCPtr.Handle));
                rObj.swigCMemOwn = cMemoryOwn;
                return rObj;
            }
            else
                return new AINewGroupSequenceList(swigCPtr.Handle, cMemoryOwn);
        }
        
        /// <summary>
        /// Drains the queue and disposes each wrapper. ReturnPool already zeroed their derived
        /// handles, so only the finalization suppression and base.Dispose do any work here.
        /// </summary>
        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                AINewGroupSequenceList rObj = objPool.Dequeue();
                rObj.Dispose();
            }
        }

        /// <summary>
        /// The base gets the pointer after the native upcast to AINodeAction, and this class keeps
        /// the raw pointer for its own calls.
        /// </summary>
        public AINewGroupSequenceList(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupSequenceList_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public HandleRef getPtr() => getCPtr(this);
        
        /// <summary>
        /// Uses Activator to build a T over the same native pointer, so T must have a public
        /// (IntPtr, bool) constructor. The two wrappers then share one native object, and with
        /// cMemoryOwn true the new one deletes it on Dispose.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var t = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return t;
        }

        /// <summary>
        /// Returns a zero handle for a null wrapper, which is how null arguments reach the native
        /// layer as null pointers.
        /// </summary>
        internal static HandleRef getCPtr(AINewGroupSequenceList obj)
        {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs Dispose only for wrappers whose finalization was not suppressed by an earlier
        /// Dispose.
        /// </summary>
        ~AINewGroupSequenceList()
        {
            Dispose();
        }
        
        /// <summary>
        /// Serialised by the lock on the wrapper: the first call deletes an owned node and zeroes
        /// the handle, and later calls find the zero handle and skip the delete.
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
                        rogamelibsPINVOKE.delete_AINewGroupSequenceList(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                // Suppression and base.Dispose run on every call, including ones that found
                // nothing to delete.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// One queue for the whole class; ReturnPool is its only producer, and GetFromPool and
        /// ClearPool are its only consumers.
        /// </summary>
        private static readonly Queue<AINewGroupSequenceList> objPool = new Queue<AINewGroupSequenceList>();
        
        /// <summary>
        /// Each static comment_ getter calls into the native library on every read and returns the
        /// string it gives, with no caching here.
        /// </summary>
        public static string node_comment_
        {
            get
            {
                var ret = rogamelibsPINVOKE.AINewGroupSequenceList_node_comment__get();
                return ret;
            }
        }

        public static string store_entitys_comment_
        {
            get
            {
                var ret = rogamelibsPINVOKE.AINewGroupSequenceList_store_entitys_comment__get();
                return ret;
            }
        }

        public static string type_comment_
        {
            get
            {
                var ret = rogamelibsPINVOKE.AINewGroupSequenceList_type_comment__get();
                return ret;
            }
        }

        public static string sub_type_comment_
        {
            get
            {
                var ret = rogamelibsPINVOKE.AINewGroupSequenceList_sub_type_comment__get();
                return ret;
            }
        }

        public static string attr_type_comment_
        {
            get
            {
                var ret = rogamelibsPINVOKE.AINewGroupSequenceList_attr_type_comment__get();
                return ret;
            }
        }

        /// <summary>
        /// Makes a new native node and owns it, so Dispose, the finalizer or ReturnPool deletes it.
        /// </summary>
        public AINewGroupSequenceList() : this(rogamelibsPINVOKE.new_AINewGroupSequenceList(), true)
        {
        }

        /// <summary>
        /// A null unit is passed as a zero pointer; the bool result is whatever the native Update
        /// returns.
        /// </summary>
        public override bool Update(ROObject unit)
        {
            var ret = rogamelibsPINVOKE.AINewGroupSequenceList_Update(swigCPtr, ROObject.getCPtr(unit));
            return ret;
        }

        /// <summary>
        /// The argument block travels as an untyped pointer, so nothing on the managed side checks
        /// what it points to.
        /// </summary>
        public override bool SetNodeArgs(SWIGTYPE_p_void node_args)
        {
            var ret = rogamelibsPINVOKE.AINewGroupSequenceList_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
            return ret;
        }

        /// <summary>
        /// Gives the native reader the XML element and the target NodeArgs as raw pointers; null
        /// for either becomes a zero pointer.
        /// </summary>
        public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupSequenceList.NodeArgs node)
        {
            rogamelibsPINVOKE.AINewGroupSequenceList_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupSequenceList.NodeArgs.getCPtr(node));
        }

        public override bool CopyFrom(AINodeBase node)
        {
            var ret = rogamelibsPINVOKE.AINewGroupSequenceList_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
            return ret;
        }

        /// <summary>
        /// The native copy comes back as a plain AINodeBase wrapper that does not own it, so
        /// disposing the result leaves the copy alive; a zero pointer yields null.
        /// </summary>
        public override AINodeBase Clone()
        {
            var cPtr = rogamelibsPINVOKE.AINewGroupSequenceList_Clone(swigCPtr);
            var ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
            return ret;
        }

        
        /// <summary>
        /// Native argument record for this node, with its own handle and ownership flag,
        /// independent of the node wrapper.
        /// </summary>
        public class NodeArgs : global::System.IDisposable
        {
            private HandleRef swigCPtr;
            protected bool swigCMemOwn;
            
            /// <summary>
            /// Kept internal, so outside this assembly a NodeArgs is made through the public
            /// constructor, which owns a new native record.
            /// </summary>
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

            internal static HandleRef getCPtr(AINewGroupSequenceList.NodeArgs obj)
            {
                return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }
            
            ~NodeArgs()
            {
                Dispose();
            }
            
            /// <summary>
            /// Deletes an owned record once, clearing ownership before the call, and zeroes the
            /// handle; there is no base to dispose.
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
                            rogamelibsPINVOKE.delete_AINewGroupSequenceList_NodeArgs(swigCPtr);
                        }
                        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// The getter wraps the native vector pointer without ownership, so disposing that
            /// wrapper never frees the vector, and a zero pointer yields null. The setter passes
            /// the supplied vector's handle to native code.
            /// </summary>
            public LongVector store_entitys_NONEDEFAULT
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_store_entitys_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
                } 
                get
                {
                    var cPtr = rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_store_entitys_NONEDEFAULT_get(swigCPtr);
                    var ret = (cPtr == global::System.IntPtr.Zero) ? null : new LongVector(cPtr, false);
                    return ret;
                } 
            }

            /// <summary>
            /// Plain int field; reads and writes go straight to the native record with no range
            /// check on this side.
            /// </summary>
            public int type
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_type_set(swigCPtr, value);
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_type_get(swigCPtr);
                    return ret;
                } 
            }

            /// <summary>
            /// Bool field read and written directly on the native record.
            /// </summary>
            public bool sub_type
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_sub_type_set(swigCPtr, value);
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_sub_type_get(swigCPtr);
                    return ret;
                } 
            }

            /// <summary>
            /// Int field passed through unchanged in both directions.
            /// </summary>
            public int attr_type
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_attr_type_set(swigCPtr, value);
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_attr_type_get(swigCPtr);
                    return ret;
                } 
            }

            /// <summary>
            /// Each native string call is followed by a check for an exception recorded by the
            /// native layer, which is rethrown here so a failed get or set surfaces as a managed
            /// exception.
            /// </summary>
            public string store_entitys_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_store_entitys_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_store_entitys_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }

            /// <summary>
            /// Same pending-exception check as the other string fields, applied after both the get
            /// and the set.
            /// </summary>
            public string type_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_type_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_type_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }

            public string sub_type_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_sub_type_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_sub_type_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }

            public string attr_type_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_attr_type_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupSequenceList_NodeArgs_attr_type_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Creates a native argument record and owns it, so Dispose or the finalizer deletes
            /// it.
            /// </summary>
            public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupSequenceList_NodeArgs(), true)
            {
            }

        }

    }
}
