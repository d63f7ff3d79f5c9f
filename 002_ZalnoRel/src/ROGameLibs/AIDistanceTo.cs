/*
 * Wraps a native distance-to-target action node so managed code can create, configure, run, copy
 * and release it through rogamelibsPINVOKE calls. Each wrapper keeps the derived native pointer in
 * swigCPtr and hands an upcast pointer to its AINodeAction base. The inherited swigCMemOwn flag
 * decides whether disposal deletes the native object. Wrappers can be recycled: ReturnPool
 * releases the native side and queues the wrapper, GetFromPool reattaches a queued wrapper to a
 * new pointer, and ClearPool disposes whatever is left in the queue. The nested NodeArgs class
 * wraps the node's native argument block (target, destination, result value and their name
 * strings) with its own handle and ownership flag.
 */
namespace ROGameLibs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 计算到目标的距离
    /// </summary>
    public class AIDistanceTo : AINodeAction
    {
        /// <summary>
        /// Pointer to the native object as this derived type; the base class holds a separate
        /// upcast pointer. It is set to NULL_HANDLEREF once the native side is released, which is
        /// what the zero-handle checks below test for.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Deletes the native object only when this wrapper owns it, clears the handle, then queues
        /// the wrapper for GetFromPool. The base class handle is not touched here; GetFromPool
        /// replaces it when the wrapper is reused.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    // The flag is cleared and the handle reset, so a later Dispose or finalizer
                    // run on this wrapper finds nothing to delete.
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_AIDistanceTo(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        /// <summary>
        /// Static queue shared by every AIDistanceTo wrapper; GetFromPool hands out the wrapper
        /// that was returned earliest.
        /// </summary>
        private readonly static Queue<AIDistanceTo> objPool = new Queue<AIDistanceTo>();
        /// <summary>
        /// Reuses a pooled wrapper by swapping in a new handle and ownership flag. This class's
        /// handle is replaced, and the base class gets the upcast of the new handle.
        /// </summary>
        public static AIDistanceTo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            // With an empty pool a fresh wrapper is built through the (IntPtr, bool) constructor,
            // which sets both handles and the ownership flag in one step.
            if (objPool.Count > 0)
            {
                var tmp = objPool.Dequeue();
                // Only the raw pointer of the passed HandleRef is used; the new HandleRef names
                // the pooled wrapper as its holder so the wrapper stays reachable during native
                // calls.
                tmp.swigCPtr = new HandleRef(tmp, swigCPtr.Handle);
                tmp.SetBaseHandle(rogamelibsPINVOKE.AIDistanceTo_SWIGUpcast(swigCPtr.Handle));
                tmp.swigCMemOwn = cMemoryOwn;
                return tmp;
            }
            else
                return new AIDistanceTo(swigCPtr.Handle, cMemoryOwn);
        }
        /// <summary>
        /// Disposes queued wrappers until the queue is empty. Wrappers queued by ReturnPool already
        /// have a zero handle, so for them this deletes nothing through delete_AIDistanceTo and
        /// only runs SuppressFinalize and base.Dispose.
        /// </summary>
        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                objPool.Dequeue().Dispose();
            }
        }

        /// <summary>
        /// The base constructor receives the pointer converted by AIDistanceTo_SWIGUpcast together
        /// with the ownership flag, while this class stores the unconverted pointer.
        /// </summary>
        public AIDistanceTo(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIDistanceTo_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public HandleRef getPtr()
        {
            return AIDistanceTo.getCPtr(this);
        }

        /// <summary>
        /// Builds a wrapper of type T over the same native pointer by reflection, so T needs a
        /// public constructor taking (IntPtr, bool) or Activator throws. This wrapper keeps its own
        /// ownership flag; passing true also makes the new wrapper delete the object when disposed.
        /// </summary>
        public T ConvertTo<T> (bool cMemoryOwn)
        {
            var tmpCptr = AIDistanceTo.getCPtr(this).Handle;
            T p = (T)Activator.CreateInstance(typeof(T), tmpCptr, cMemoryOwn);            
            return p;
        }

        /// <summary>
        /// A null wrapper maps to a zero pointer, so native calls receive a null object pointer
        /// instead of throwing a managed NullReferenceException here.
        /// </summary>
        internal static HandleRef getCPtr(AIDistanceTo obj) {
    	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    	}

        /// <summary>
        /// Runs Dispose when a wrapper is collected without having been disposed.
        /// </summary>
        ~AIDistanceTo()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // Serializes Dispose calls on the same wrapper so the ownership check and delete
            // happen as one step.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    // Only an owning wrapper deletes; a non-owning one just drops its pointer.
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_AIDistanceTo(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                // After this the finalizer no longer runs, and base.Dispose lets the base class
                // release its own upcast handle.
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Each of these static getters fetches its text from the native library on every call;
        /// nothing is cached on the managed side.
        /// </summary>
        public static string node_comment_
        {
            get
            {
                string ret = rogamelibsPINVOKE.AIDistanceTo_node_comment__get();;
                return ret;
            }
        }

        public static string target_comment_
        {
            get
            {
                string ret = rogamelibsPINVOKE.AIDistanceTo_target_comment__get();;
                return ret;
            }
        }

        public static string dest_comment_
        {
            get
            {
                string ret = rogamelibsPINVOKE.AIDistanceTo_dest_comment__get();;
                return ret;
            }
        }

        public static string store_result_comment_
        {
            get
            {
                string ret = rogamelibsPINVOKE.AIDistanceTo_store_result_comment__get();;
                return ret;
            }
        }

        /// <summary>
        /// Allocates a new native node and passes true, so this wrapper owns it and Dispose deletes
        /// it.
        /// </summary>
        public AIDistanceTo() : this(rogamelibsPINVOKE.new_AIDistanceTo(), true)
        {
        }

        /// <summary>
        /// Runs the native node for the given unit and returns the native boolean unchanged; a null
        /// unit reaches the native side as a zero pointer.
        /// </summary>
        public override bool Update(ROObject unit)
        {
            bool ret = rogamelibsPINVOKE.AIDistanceTo_Update(swigCPtr, ROObject.getCPtr(unit));;
            return ret;
        }

        /// <summary>
        /// The arguments arrive as an untyped pointer, so no managed type check happens here; the
        /// native call's boolean is returned as is.
        /// </summary>
        public override bool SetNodeArgs(SWIGTYPE_p_void node_args)
        {
            bool ret = rogamelibsPINVOKE.AIDistanceTo_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));;
            return ret;
        }

        /// <summary>
        /// Passes the tinyxml2 element and the argument block's pointer to the native reader; a
        /// null NodeArgs is passed as a zero pointer.
        /// </summary>
        public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIDistanceTo.NodeArgs node)
        {
            rogamelibsPINVOKE.AIDistanceTo_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIDistanceTo.NodeArgs.getCPtr(node));;
        }

        /// <summary>
        /// The source node is passed through its AINodeBase pointer; the native boolean is returned
        /// unchanged.
        /// </summary>
        public override bool CopyFrom(AINodeBase node)
        {
            bool ret = rogamelibsPINVOKE.AIDistanceTo_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));;
            return ret;
        }

        /// <summary>
        /// The copy is wrapped as a plain AINodeBase that does not own it, so disposing the
        /// returned wrapper leaves the native copy alive; a zero pointer yields null.
        /// </summary>
        public override AINodeBase Clone()
        {
            global::System.IntPtr cPtr = rogamelibsPINVOKE.AIDistanceTo_Clone(swigCPtr);;
            AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);;
            return ret;
        }

        /// <summary>
        /// Stands apart from the node wrapper: it has no base class and no pool, and its lifetime
        /// follows only its own ownership flag.
        /// </summary>
        public class NodeArgs : global::System.IDisposable {
            internal NodeArgs(global::System.IntPtr cPtr, bool cMemoryOwn)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }

            public HandleRef getPtr()
            {
                return NodeArgs.getCPtr(this);
            }

            public T ConvertTo<T> (bool cMemoryOwn)
            {
                var tmpCptr = NodeArgs.getCPtr(this).Handle;
                T p = (T)Activator.CreateInstance(typeof(T), tmpCptr, cMemoryOwn);            
                return p;
            }

            protected bool swigCMemOwn;

            private HandleRef swigCPtr;

            internal static HandleRef getCPtr(NodeArgs obj) {
    	        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    	    }

            ~NodeArgs()
            {
                Dispose();
            }

            /// <summary>
            /// Follows the node wrapper's release steps but has no base class to dispose
            /// afterwards.
            /// </summary>
            public virtual void Dispose()
            {
                lock (this)
                {
                    if (swigCPtr.Handle != IntPtr.Zero)
                    {
                        if (swigCMemOwn)
                        {
                            swigCMemOwn = false;
                            rogamelibsPINVOKE.delete_AIDistanceTo_NodeArgs(swigCPtr);
                        }
                        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                    }
                    System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// The getter wraps the stored pointer without taking ownership, or returns null for a
            /// zero pointer; setting null stores a zero pointer.
            /// </summary>
            public SWIGTYPE_p_ROObject target
            {
                set
                {
                    rogamelibsPINVOKE.AIDistanceTo_NodeArgs_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
                }
                get
                {
                    global::System.IntPtr cPtr = rogamelibsPINVOKE.AIDistanceTo_NodeArgs_target_get(swigCPtr);
                    SWIGTYPE_p_ROObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
                    return ret;
                }
            }

            /// <summary>
            /// The getter returns a non-owning Vector3 wrapper, or null when the native side
            /// returns a zero pointer.
            /// </summary>
            public Vector3 dest
            {
                set
                {
                    rogamelibsPINVOKE.AIDistanceTo_NodeArgs_dest_set(swigCPtr, Vector3.getCPtr(value));
                }
                get
                {
                    global::System.IntPtr cPtr = rogamelibsPINVOKE.AIDistanceTo_NodeArgs_dest_get(swigCPtr);
                    Vector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3(cPtr, false);
                    return ret;
                }
            }

            /// <summary>
            /// A plain float copied across the native boundary on every get and set.
            /// </summary>
            public float store_result
            {
                set
                {
                    rogamelibsPINVOKE.AIDistanceTo_NodeArgs_store_result_set(swigCPtr, value);
                }
                get
                {
                    float ret = rogamelibsPINVOKE.AIDistanceTo_NodeArgs_store_result_get(swigCPtr);;
                    return ret;
                }
            }

            /// <summary>
            /// After each native call, any exception recorded during the call is rethrown here, so
            /// a failure surfaces at this accessor instead of being lost.
            /// </summary>
            public string target_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AIDistanceTo_NodeArgs_target_NAME_set(swigCPtr, value);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                }
                get
                {
                    string ret = rogamelibsPINVOKE.AIDistanceTo_NodeArgs_target_NAME_get(swigCPtr);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();;
    return ret;
                }
            }

            /// <summary>
            /// Same pending-exception check as target_NAME after both the set and the get.
            /// </summary>
            public string dest_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AIDistanceTo_NodeArgs_dest_NAME_set(swigCPtr, value);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                }
                get
                {
                    string ret = rogamelibsPINVOKE.AIDistanceTo_NodeArgs_dest_NAME_get(swigCPtr);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();;
    return ret;
                }
            }

            /// <summary>
            /// Same pending-exception check after both native calls.
            /// </summary>
            public string store_result_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AIDistanceTo_NodeArgs_store_result_NAME_set(swigCPtr, value);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                }
                get
                {
                    string ret = rogamelibsPINVOKE.AIDistanceTo_NodeArgs_store_result_NAME_get(swigCPtr);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();;
    return ret;
                }
            }

            /// <summary>
            /// Allocates a new native argument block owned by this wrapper.
            /// </summary>
            public NodeArgs() : this(rogamelibsPINVOKE.new_AIDistanceTo_NodeArgs(), true)
            {
            }

        }

    }

}
