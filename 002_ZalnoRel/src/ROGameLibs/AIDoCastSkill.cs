/*
 * Wraps a native skill-casting action node so managed code can create, configure, run, copy and
 * release it through rogamelibsPINVOKE calls. The wrapper keeps the derived native pointer in
 * swigCPtr while its AINodeAction base receives the upcast pointer, and the inherited swigCMemOwn
 * flag decides whether disposal deletes the native object. ReturnPool, GetFromPool and ClearPool
 * recycle wrappers through a static queue so a wrapper can be reattached to a new pointer. The
 * nested NodeArgs wraps the node's native arguments: a target, a CastSkillType choice and the
 * target's name string.
 */
namespace ROGameLibs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 释放技能
    /// </summary>
    public class AIDoCastSkill : AINodeAction
    {
        /// <summary>
        /// Derived-type native pointer; set to NULL_HANDLEREF once released, which the zero-handle
        /// checks test for.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Releases the native object if owned, resets the handle and queues the wrapper; the base
        /// handle waits for GetFromPool to replace it.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    // Clearing ownership here means a later Dispose on this pooled wrapper skips
                    // the delete.
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_AIDoCastSkill(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        /// <summary>
        /// Static queue shared by every AIDoCastSkill wrapper; wrappers leave in the order they
        /// were returned.
        /// </summary>
        private readonly static Queue<AIDoCastSkill> objPool = new Queue<AIDoCastSkill>();
        /// <summary>
        /// A reused wrapper gets a new handle here, and the base class handle is set to its upcast.
        /// </summary>
        public static AIDoCastSkill GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
        {
            // An empty pool falls back to the (IntPtr, bool) constructor, giving the same handle
            // setup as a reused wrapper.
            if (objPool.Count > 0)
            {
                var tmp = objPool.Dequeue();
                tmp.swigCPtr = new HandleRef(tmp, swigCPtr.Handle);
                tmp.SetBaseHandle(rogamelibsPINVOKE.AIDoCastSkill_SWIGUpcast(swigCPtr.Handle));
                tmp.swigCMemOwn = cMemoryOwn;
                return tmp;
            }
            else
                return new AIDoCastSkill(swigCPtr.Handle, cMemoryOwn);
        }
        /// <summary>
        /// Empties the queue, disposing each wrapper; since ReturnPool already zeroed their
        /// handles, no native delete runs for those.
        /// </summary>
        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                objPool.Dequeue().Dispose();
            }
        }

        /// <summary>
        /// The base class gets the pointer converted by AIDoCastSkill_SWIGUpcast, and this class
        /// keeps the original pointer.
        /// </summary>
        public AIDoCastSkill(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIDoCastSkill_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public HandleRef getPtr()
        {
            return AIDoCastSkill.getCPtr(this);
        }

        /// <summary>
        /// Creates a T over the same native pointer through its public (IntPtr, bool) constructor;
        /// this wrapper's own ownership flag stays as it was.
        /// </summary>
        public T ConvertTo<T> (bool cMemoryOwn)
        {
            var tmpCptr = AIDoCastSkill.getCPtr(this).Handle;
            T p = (T)Activator.CreateInstance(typeof(T), tmpCptr, cMemoryOwn);            
            return p;
        }

        /// <summary>
        /// A null wrapper becomes a zero pointer for the native call.
        /// </summary>
        internal static HandleRef getCPtr(AIDoCastSkill obj) {
    	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    	}

        ~AIDoCastSkill()
        {
            Dispose();
        }

        /// <summary>
        /// Locked so two Dispose calls on one wrapper cannot both pass the ownership check; ends by
        /// disposing the base part.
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
                        rogamelibsPINVOKE.delete_AIDoCastSkill(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Each of these three getters reads its text from the native library on every call.
        /// </summary>
        public static string node_comment_
        {
            get
            {
                string ret = rogamelibsPINVOKE.AIDoCastSkill_node_comment__get();;
                return ret;
            }
        }

        public static string target_comment_
        {
            get
            {
                string ret = rogamelibsPINVOKE.AIDoCastSkill_target_comment__get();;
                return ret;
            }
        }

        public static string cast_type_comment_
        {
            get
            {
                string ret = rogamelibsPINVOKE.AIDoCastSkill_cast_type_comment__get();;
                return ret;
            }
        }

        /// <summary>
        /// Allocates a new native node that this wrapper owns.
        /// </summary>
        public AIDoCastSkill() : this(rogamelibsPINVOKE.new_AIDoCastSkill(), true)
        {
        }

        /// <summary>
        /// Runs the native node for the unit and returns its boolean; a null unit is sent as a zero
        /// pointer.
        /// </summary>
        public override bool Update(ROObject unit)
        {
            bool ret = rogamelibsPINVOKE.AIDoCastSkill_Update(swigCPtr, ROObject.getCPtr(unit));;
            return ret;
        }

        /// <summary>
        /// Accepts an untyped pointer, so the managed side cannot check which argument type is
        /// passed.
        /// </summary>
        public override bool SetNodeArgs(SWIGTYPE_p_void node_args)
        {
            bool ret = rogamelibsPINVOKE.AIDoCastSkill_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));;
            return ret;
        }

        /// <summary>
        /// Passes the XML element and argument block pointers to the native reader; null arguments
        /// become zero pointers.
        /// </summary>
        public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIDoCastSkill.NodeArgs node)
        {
            rogamelibsPINVOKE.AIDoCastSkill_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIDoCastSkill.NodeArgs.getCPtr(node));;
        }

        public override bool CopyFrom(AINodeBase node)
        {
            bool ret = rogamelibsPINVOKE.AIDoCastSkill_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));;
            return ret;
        }

        /// <summary>
        /// Returns a non-owning AINodeBase wrapper for the native copy, or null for a zero pointer;
        /// disposing it does not delete the copy.
        /// </summary>
        public override AINodeBase Clone()
        {
            global::System.IntPtr cPtr = rogamelibsPINVOKE.AIDoCastSkill_Clone(swigCPtr);;
            AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);;
            return ret;
        }

        /// <summary>
        /// kRandomOne is 1, so kHightestPriorityOne is 2 and kAllSkill is 3; no member has the
        /// value 0, so default(CastSkillType) names none of them.
        /// </summary>
        public enum CastSkillType {
            kRandomOne = 1,
            kHightestPriorityOne,
            kAllSkill
        }

        /// <summary>
        /// Owns its handle and ownership flag separately from the node wrapper and is not pooled.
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
            /// Deletes the native argument block only if owned, then zeroes the handle so repeat
            /// calls do nothing.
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
                            rogamelibsPINVOKE.delete_AIDoCastSkill_NodeArgs(swigCPtr);
                        }
                        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                    }
                    System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Getter returns a non-owning wrapper or null for a zero pointer; setting null stores
            /// a zero pointer.
            /// </summary>
            public SWIGTYPE_p_ROObject target
            {
                set
                {
                    rogamelibsPINVOKE.AIDoCastSkill_NodeArgs_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
                }
                get
                {
                    global::System.IntPtr cPtr = rogamelibsPINVOKE.AIDoCastSkill_NodeArgs_target_get(swigCPtr);
                    SWIGTYPE_p_ROObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
                    return ret;
                }
            }

            /// <summary>
            /// Stored natively as an int; the getter casts back without a range check, so a native
            /// value such as 0 or 7 comes back as an undefined enum value rather than an error.
            /// </summary>
            public AIDoCastSkill.CastSkillType cast_type
            {
                set
                {
                    rogamelibsPINVOKE.AIDoCastSkill_NodeArgs_cast_type_set(swigCPtr, (int)value);
                }
                get
                {
                    AIDoCastSkill.CastSkillType ret = (AIDoCastSkill.CastSkillType)rogamelibsPINVOKE.AIDoCastSkill_NodeArgs_cast_type_get(swigCPtr);;
                    return ret;
                }
            }

            /// <summary>
            /// Both accessors rethrow any exception recorded during the native call before
            /// returning.
            /// </summary>
            public string target_NAME
            {
                set
                {
                    rogamelibsPINVOKE.AIDoCastSkill_NodeArgs_target_NAME_set(swigCPtr, value);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                }
                get
                {
                    string ret = rogamelibsPINVOKE.AIDoCastSkill_NodeArgs_target_NAME_get(swigCPtr);
if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();;
    return ret;
                }
            }

            /// <summary>
            /// Allocates a new native argument block and takes ownership of it.
            /// </summary>
            public NodeArgs() : this(rogamelibsPINVOKE.new_AIDoCastSkill_NodeArgs(), true)
            {
            }

        }

    }

}
