/*
 * Wraps a native action node that casts a skill chosen by skill ID and level, exposing creation,
 * configuration, execution, copying and release through rogamelibsPINVOKE calls. The wrapper
 * stores the derived native pointer in swigCPtr and gives its AINodeAction base the upcast
 * pointer; the inherited swigCMemOwn flag controls whether disposal deletes the native object.
 * Wrappers are recycled through a static queue: ReturnPool releases and queues, GetFromPool
 * reattaches a queued wrapper to a new pointer or builds a new one, and ClearPool disposes the
 * rest. The nested NodeArgs wraps the native arguments (target, skill ID string, integer level and
 * their name strings) with independent ownership.
 */
namespace ROGameLibs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 按技能ID和等级释放技能
    /// </summary>
    public class AIDoCastSkillByIDLevel : AINodeAction
    {
        /// <summary>
        /// Derived-type native pointer, distinct from the upcast pointer held by the base class;
        /// becomes NULL_HANDLEREF after release.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Deletes the native object only if this wrapper owns it, zeroes the handle, then enqueues
        /// the wrapper; the base handle is replaced only later in GetFromPool.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    // Ownership is dropped before the delete, so later release paths on this
                    // wrapper cannot delete again.
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_AIDoCastSkillByIDLevel(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        /// <summary>
        /// Static queue shared by all AIDoCastSkillByIDLevel wrappers, handed out oldest first.
        /// </summary>
        private readonly static Queue<AIDoCastSkillByIDLevel> objPool = new Queue<AIDoCastSkillByIDLevel>();
        /// <summary>
        /// This class's handle and ownership flag are swapped on reuse, and the base class handle
        /// is set to the upcast of the new handle.
        /// </summary>
        public static AIDoCastSkillByIDLevel GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            // An empty pool creates a new wrapper through the (IntPtr, bool) constructor.
            if (objPool.Count > 0)
            {
                var tmp = objPool.Dequeue();
                // Uses only the raw pointer of the passed HandleRef and makes the pooled wrapper
                // the new holder.
                tmp.swigCPtr = new HandleRef(tmp, swigCPtr.Handle);
                tmp.SetBaseHandle(rogamelibsPINVOKE.AIDoCastSkillByIDLevel_SWIGUpcast(swigCPtr.Handle));
                tmp.swigCMemOwn = cMemoryOwn;
                return tmp;
            }
            else
                return new AIDoCastSkillByIDLevel(swigCPtr.Handle, cMemoryOwn);
        }
        /// <summary>
        /// Disposes every queued wrapper; handles zeroed by ReturnPool mean no native delete runs
        /// for those, only SuppressFinalize and base.Dispose.
        /// </summary>
        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                objPool.Dequeue().Dispose();
            }
        }

        /// <summary>
        /// The base receives the pointer converted by AIDoCastSkillByIDLevel_SWIGUpcast plus the
        /// ownership flag; this class keeps the original pointer.
        /// </summary>
        public AIDoCastSkillByIDLevel(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIDoCastSkillByIDLevel_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public HandleRef getPtr()
        {
            return AIDoCastSkillByIDLevel.getCPtr(this);
        }

        /// <summary>
        /// Reflection looks for a public (IntPtr, bool) constructor on T and throws if there is
        /// none. Passing true gives the new wrapper deletion duty without clearing this wrapper's
        /// own flag.
        /// </summary>
        public T ConvertTo<T> (bool cMemoryOwn)
        {
            var tmpCptr = AIDoCastSkillByIDLevel.getCPtr(this).Handle;
            T p = (T)Activator.CreateInstance(typeof(T), tmpCptr, cMemoryOwn);            
            return p;
        }

        /// <summary>
        /// Null maps to a zero pointer so native calls see a null object pointer.
        /// </summary>
        internal static HandleRef getCPtr(AIDoCastSkillByIDLevel obj) {
    	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    	}

        /// <summary>
        /// Releases the native object when a wrapper is collected without an explicit Dispose.
        /// </summary>
        ~AIDoCastSkillByIDLevel()
        {
            Dispose();
        }

        /// <summary>
        /// Locked so the ownership check and delete run as one step; then finalization is
        /// suppressed and the base part disposed.
        /// </summary>
        public override void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_AIDoCastSkillByIDLevel(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// These four getters return text read from the native library on every call, with no
        /// managed caching.
        /// </summary>
        public static string node_comment_
        {
            get
            {
                string ret = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_node_comment__get();;
                return ret;
            }
        }

        public static string target_comment_
        {
            get
            {
                string ret = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_target_comment__get();;
                return ret;
            }
        }

        public static string skill_id_comment_
        {
            get
            {
                string ret = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_skill_id_comment__get();;
                return ret;
            }
        }

        public static string skill_level_comment_
        {
            get
            {
                string ret = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_skill_level_comment__get();;
                return ret;
            }
        }

        /// <summary>
        /// Creates and owns a new native node, so Dispose deletes it.
        /// </summary>
        public AIDoCastSkillByIDLevel() : this(rogamelibsPINVOKE.new_AIDoCastSkillByIDLevel(), true)
        {
        }

        /// <summary>
        /// Runs the native node for the unit and returns its boolean; a null unit becomes a zero
        /// pointer.
        /// </summary>
        public override bool Update(ROObject unit)
        {
            bool ret = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_Update(swigCPtr, ROObject.getCPtr(unit));;
            return ret;
        }

        /// <summary>
        /// Takes an untyped pointer, so nothing on the managed side checks that it points at this
        /// node's argument type.
        /// </summary>
        public override bool SetNodeArgs(SWIGTYPE_p_void node_args)
        {
            bool ret = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));;
            return ret;
        }

        /// <summary>
        /// Sends the XML element and argument block pointers to the native reader; a null NodeArgs
        /// becomes a zero pointer.
        /// </summary>
        public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIDoCastSkillByIDLevel.NodeArgs node)
        {
            rogamelibsPINVOKE.AIDoCastSkillByIDLevel_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIDoCastSkillByIDLevel.NodeArgs.getCPtr(node));;
        }

        /// <summary>
        /// The source node goes in through its AINodeBase pointer and the native boolean is
        /// returned unchanged.
        /// </summary>
        public override bool CopyFrom(AINodeBase node)
        {
            bool ret = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));;
            return ret;
        }

        /// <summary>
        /// The native copy comes back as a non-owning AINodeBase wrapper, so disposing it leaves
        /// the copy alive; a zero pointer gives null.
        /// </summary>
        public override AINodeBase Clone()
        {
            global::System.IntPtr cPtr = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_Clone(swigCPtr);;
            AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);;
            return ret;
        }

        /// <summary>
        /// Holds its own handle and ownership flag, independent of the node wrapper, and is not
        /// pooled.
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

            /// <summary>
            /// T must offer a public (IntPtr, bool) constructor; the internal constructor of
            /// NodeArgs itself does not qualify for Activator's default lookup.
            /// </summary>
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
            /// Deletes the argument block only if owned and zeroes the handle, so repeated calls
            /// and the finalizer do nothing further.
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
                            rogamelibsPINVOKE.delete_AIDoCastSkillByIDLevel_NodeArgs(swigCPtr);
                        }
                        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                    }
                    System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Getter gives a non-owning wrapper or null for a zero pointer; setting null stores a
            /// zero pointer.
            /// </summary>
            public SWIGTYPE_p_ROObject target
            {
                set
                {
                    rogamelibsPINVOKE.AIDoCastSkillByIDLevel_NodeArgs_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
                }
                get
                {
                    global::System.IntPtr cPtr = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_NodeArgs_target_get(swigCPtr);
                    SWIGTYPE_p_ROObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
                    return ret;
                }
            }

            /// <summary>
            /// A string setting, so unlike the plain-value properties it checks for a pending
            /// native exception after each set and get and rethrows it here.
            /// </summary>
            public string skill_id
            {
                set
                {
                    rogamelibsPINVOKE.AIDoCastSkillByIDLevel_NodeArgs_skill_id_set(swigCPtr, value);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                }
                get
                {
                    string ret = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_NodeArgs_skill_id_get(swigCPtr);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();;
    return ret;
                }
            }

            /// <summary>
            /// A plain int copied across the native boundary; no range check happens on the managed
            /// side.
            /// </summary>
            public int skill_level
            {
                set
                {
                    rogamelibsPINVOKE.AIDoCastSkillByIDLevel_NodeArgs_skill_level_set(swigCPtr, value);
                }
                get
                {
                    int ret = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_NodeArgs_skill_level_get(swigCPtr);;
                    return ret;
                }
            }

            /// <summary>
            /// Rethrows any exception the native call recorded before the accessor returns.
            /// </summary>
            public string target_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AIDoCastSkillByIDLevel_NodeArgs_target_NAME_set(swigCPtr, value);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                }
                get
                {
                    string ret = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_NodeArgs_target_NAME_get(swigCPtr);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();;
    return ret;
                }
            }

            /// <summary>
            /// Same pending-exception check after the native set and get.
            /// </summary>
            public string skill_id_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AIDoCastSkillByIDLevel_NodeArgs_skill_id_NAME_set(swigCPtr, value);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                }
                get
                {
                    string ret = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_NodeArgs_skill_id_NAME_get(swigCPtr);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();;
    return ret;
                }
            }

            /// <summary>
            /// Same pending-exception check after the native set and get.
            /// </summary>
            public string skill_level_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AIDoCastSkillByIDLevel_NodeArgs_skill_level_NAME_set(swigCPtr, value);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                }
                get
                {
                    string ret = rogamelibsPINVOKE.AIDoCastSkillByIDLevel_NodeArgs_skill_level_NAME_get(swigCPtr);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();;
    return ret;
                }
            }

            /// <summary>
            /// Allocates a new native argument block owned by this wrapper.
            /// </summary>
            public NodeArgs() : this(rogamelibsPINVOKE.new_AIDoCastSkillByIDLevel_NodeArgs(), true)
            {
            }

        }

    }

}
