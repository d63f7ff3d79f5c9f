/*
 * Wraps a native AI action node in a managed object that keeps its own handle to the native node
 * and passes the upcast of that handle to AINodeAction. Update, SetNodeArgs, CopyFrom and Clone
 * forward this node's handle to rogamelibsPINVOKE and return what the native side returns.
 * Wrappers can be recycled. ReturnPool releases an owned native node and parks the wrapper in a
 * static queue shared by every instance, and GetFromPool rebinds a parked wrapper to a new pointer
 * before handing it out. The nested NodeArgs wraps a separate native argument record, and each of
 * its properties reads or writes one native field.
 */
namespace ROGameLibs
{
    using System.Collections.Generic;
    using System;
    using System.Runtime.InteropServices;
    
    
    public class AINewGroupIndexToTransform : AINodeAction
    {
        /// <summary>
        /// Handle to the native object as this derived type; the base holds its own upcast handle.
        /// Once the native object is released this becomes the null handle, and any later native
        /// call from this wrapper passes a zero pointer.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Deletes the native node only when the handle is non-zero and this wrapper owns it, then
        /// queues the wrapper in either case. Ownership is cleared before the delete, so a later
        /// Dispose on the same wrapper cannot delete the node a second time.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != global::System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_AINewGroupIndexToTransform(swigCPtr);
                }
                // The handle is zeroed even when the node was not owned, so a parked wrapper never
                // refers to a live native object.
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // The base handle is left as it is; GetFromPool overwrites it with SetBaseHandle when
            // the wrapper is reused.
            objPool.Enqueue(this);
        }

        public static AINewGroupIndexToTransform GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            // With an empty pool this takes the same path as the pointer constructor, so callers
            // get a usable wrapper either way.
            if (objPool.Count > 0)
            {
                AINewGroupIndexToTransform rObj = objPool.Dequeue();
                // The derived handle is replaced on reuse, and the base gets the upcast of it, as
                // the base constructor does.
                rObj.swigCPtr = new HandleRef(rObj, swigCPtr.Handle);
                rObj.SetBaseHandle(rogamelibsPINVOKE.AINewGroupIndexToTransform_SWIGUpcast(swigCPtr.Handle));
                // Ownership comes from the caller and not from the wrapper's earlier use; true
                // makes the next ReturnPool or Dispose delete the native node.
                rObj.swigCMemOwn = cMemoryOwn;
                return rObj;
            }
            else
                return new AINewGroupIndexToTransform(swigCPtr.Handle, cMemoryOwn);
        }
        
        /// <summary>
        /// Disposes every parked wrapper until the queue is empty. ReturnPool already zeroed their
        /// derived handles, so the derived part deletes nothing here, but each call still
        /// suppresses finalization and runs base.Dispose.
        /// </summary>
        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                AINewGroupIndexToTransform rObj = objPool.Dequeue();
                rObj.Dispose();
            }
        }

        /// <summary>
        /// The base receives the pointer upcast to AINodeAction together with cMemoryOwn, while
        /// this class keeps the raw pointer for its own native calls.
        /// </summary>
        public AINewGroupIndexToTransform(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupIndexToTransform_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public HandleRef getPtr() => getCPtr(this);
        
        /// <summary>
        /// Builds a second wrapper of type T over the same native pointer through Activator, so T
        /// needs a public constructor taking an IntPtr and a bool. Both wrappers then refer to one
        /// native object, and passing true lets the new one delete it on Dispose whatever this
        /// wrapper's flag says.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            var cPtr = getCPtr(this).Handle;
            var t = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return t;
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so passing null into a native call hands the
        /// native side a null pointer instead of throwing here.
        /// </summary>
        internal static HandleRef getCPtr(AINewGroupIndexToTransform obj)
        {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Covers wrappers that were never disposed explicitly; an explicit Dispose suppresses this
        /// finalizer.
        /// </summary>
        ~AINewGroupIndexToTransform()
        {
            Dispose();
        }
        
        /// <summary>
        /// The lock makes concurrent Dispose calls run one after another. The first deletes an
        /// owned node and zeroes the handle, and any later call finds the zero handle and goes
        /// straight to suppression and base.Dispose.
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
                        rogamelibsPINVOKE.delete_AINewGroupIndexToTransform(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }


        /// <summary>
        /// Static, so one queue serves all wrappers of this class; the wrappers in it all had their
        /// handles zeroed by ReturnPool.
        /// </summary>
        private static readonly Queue<AINewGroupIndexToTransform> objPool = new Queue<AINewGroupIndexToTransform>();

        /// <summary>
        /// Each static comment_ getter asks the native library for its string on every read;
        /// nothing is cached on the managed side.
        /// </summary>
        public static string node_comment_
        {
            get
            {
                var ret = rogamelibsPINVOKE.AINewGroupIndexToTransform_node_comment__get();
                return ret;
            }
        }

        public static string index_comment_
        {
            get
            {
                var ret = rogamelibsPINVOKE.AINewGroupIndexToTransform_index_comment__get();
                return ret;
            }
        }

        public static string store_groups_comment_
        {
            get
            {
                var ret = rogamelibsPINVOKE.AINewGroupIndexToTransform_store_groups_comment__get();
                return ret;
            }
        }

        public static string store_transform_comment_
        {
            get
            {
                var ret = rogamelibsPINVOKE.AINewGroupIndexToTransform_store_transform_comment__get();
                return ret;
            }
        }

        /// <summary>
        /// Creates a new native node and takes ownership, so Dispose, the finalizer or ReturnPool
        /// deletes it.
        /// </summary>
        public AINewGroupIndexToTransform() : this(rogamelibsPINVOKE.new_AINewGroupIndexToTransform(), true)
        {
        }

        /// <summary>
        /// A null unit goes to the native Update as a zero pointer, through ROObject.getCPtr.
        /// </summary>
        public override bool Update(ROObject unit)
        {
            var ret = rogamelibsPINVOKE.AINewGroupIndexToTransform_Update(swigCPtr, ROObject.getCPtr(unit));
            return ret;
        }

        public override bool SetNodeArgs(SWIGTYPE_p_void node_args)
        {
            var ret = rogamelibsPINVOKE.AINewGroupIndexToTransform_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
            return ret;
        }

        /// <summary>
        /// Passes the XML element and the NodeArgs object to the native reader as raw pointers; a
        /// null NodeArgs becomes a zero pointer.
        /// </summary>
        public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupIndexToTransform.NodeArgs node)
        {
            rogamelibsPINVOKE.AINewGroupIndexToTransform_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupIndexToTransform.NodeArgs.getCPtr(node));
        }

        public override bool CopyFrom(AINodeBase node)
        {
            var ret = rogamelibsPINVOKE.AINewGroupIndexToTransform_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
            return ret;
        }

        /// <summary>
        /// A zero pointer from the native side gives null. Any other copy is wrapped as AINodeBase
        /// rather than this class and without ownership, so disposing the returned wrapper never
        /// deletes the native copy.
        /// </summary>
        public override AINodeBase Clone()
        {
            var cPtr = rogamelibsPINVOKE.AINewGroupIndexToTransform_Clone(swigCPtr);
            var ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
            return ret;
        }

        
        /// <summary>
        /// Wraps the native argument record for this node, with a handle and ownership flag kept
        /// apart from the node's own.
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

            internal static HandleRef getCPtr(AINewGroupIndexToTransform.NodeArgs obj)
            {
                return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }
            
            ~NodeArgs()
            {
                Dispose();
            }
            
            /// <summary>
            /// Unlike the node's Dispose there is no base to call; the owned record is deleted
            /// once, and the handle is zeroed after that.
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
                            rogamelibsPINVOKE.delete_AINewGroupIndexToTransform_NodeArgs(swigCPtr);
                        }
                        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }

            public int index
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupIndexToTransform_NodeArgs_index_set(swigCPtr, value);
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupIndexToTransform_NodeArgs_index_get(swigCPtr);
                    return ret;
                } 
            }

            /// <summary>
            /// The getter wraps the native vector pointer without ownership, so disposing the
            /// result never frees it, and a zero pointer comes back as null. The setter hands the
            /// given vector's handle to the native setter.
            /// </summary>
            public LongVector store_groups_NONEDEFAULT
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupIndexToTransform_NodeArgs_store_groups_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
                } 
                get
                {
                    var cPtr = rogamelibsPINVOKE.AINewGroupIndexToTransform_NodeArgs_store_groups_NONEDEFAULT_get(swigCPtr);
                    var ret = (cPtr == global::System.IntPtr.Zero) ? null : new LongVector(cPtr, false);
                    return ret;
                } 
            }

            /// <summary>
            /// Reads give a non-owning wrapper, or null for a zero pointer; writes pass the given
            /// object's handle to the native field.
            /// </summary>
            public SWIGTYPE_p_ROObject store_transform
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupIndexToTransform_NodeArgs_store_transform_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
                } 
                get
                {
                    var cPtr = rogamelibsPINVOKE.AINewGroupIndexToTransform_NodeArgs_store_transform_get(swigCPtr);
                    var ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
                    return ret;
                } 
            }

            /// <summary>
            /// After each native string call, an exception recorded by the native layer is rethrown
            /// here as a managed exception, so a failed get or set surfaces at the property access.
            /// </summary>
            public string index_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupIndexToTransform_NodeArgs_index_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupIndexToTransform_NodeArgs_index_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }

            public string store_groups_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupIndexToTransform_NodeArgs_store_groups_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupIndexToTransform_NodeArgs_store_groups_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }

            public string store_transform_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AINewGroupIndexToTransform_NodeArgs_store_transform_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get
                {
                    var ret = rogamelibsPINVOKE.AINewGroupIndexToTransform_NodeArgs_store_transform_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }

            /// <summary>
            /// Creates a fresh native argument record and owns it, so Dispose or the finalizer
            /// deletes it.
            /// </summary>
            public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupIndexToTransform_NodeArgs(), true)
            {
            }

        }

    }

}
