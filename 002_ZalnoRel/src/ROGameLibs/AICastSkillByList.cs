/*
 * Binds a native action node whose argument block holds a target id, an int cast type and a native
 * vector of longs. Node and argument wrappers each keep a native pointer plus an ownership flag.
 * Release through Dispose, the finalizer or ReturnPool deletes the native object only when owned,
 * and then zeroes the handle. Node shells are recycled through a static queue: ReturnPool parks
 * them after release, and GetFromPool rebinds a parked shell to a new derived pointer and its
 * upcast base pointer.
 */
namespace ROGameLibs {
    using System;
    using System.Runtime.InteropServices;
    
    public class AICastSkillByList : AINodeAction {
        /// <summary>
        /// Derived-type native pointer; the base class separately stores the upcast address of the
        /// same node.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Frees the native node if owned, clears the pointer, and returns this shell to the shared
        /// queue for GetFromPool.
        /// </summary>
        public void ReturnPool()
        {
            // If the pointer is already zero, nothing is deleted and the shell is only queued.
            if (swigCPtr.Handle != System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_AICastSkillByList(swigCPtr);
                }
                // After this the shell holds no native node of its own until it is rebound.
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // Queued unconditionally, whatever the ownership state was.
            objPool.Enqueue(this);
        }
            
	/// <summary>
	/// A reused wrapper gets a new base pointer through the upcast; the derived handle and
	/// ownership flag are replaced too.
	/// </summary>
	public static AICastSkillByList GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
        {
            // A parked shell is reused when one exists; an empty queue falls through to
            // allocation.
            if (objPool.Count > 0) {
                AICastSkillByList ret = objPool.Dequeue();
                // The new HandleRef is tied to the reused shell, so that shell stays reachable
                // while native code uses the pointer.
                ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
                ret.SetBaseHandle(rogamelibsPINVOKE.AICastSkillByList_SWIGUpcast(swigCPtr.Handle));
                // The inherited flag now describes the new pointer, so later releases honor the
                // caller's choice.
                ret.swigCMemOwn = cMemoryOwn;
                return ret; 
            }
            return new AICastSkillByList(swigCPtr.Handle, cMemoryOwn);
        }   

        /// <summary>
        /// Disposes and removes every pooled shell. Their handles are already zero, so only
        /// finalization suppression and base cleanup happen.
        /// </summary>
        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                objPool.Dequeue().Dispose();
            }

        }

        /// <summary>
        /// The base gets the native upcast of cPtr and the same ownership flag; the derived handle
        /// holds cPtr unchanged.
        /// </summary>
        public AICastSkillByList(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AICastSkillByList_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public System.Runtime.InteropServices.HandleRef getPtr() {
            return getCPtr(this);
        }

        /// <summary>
        /// Builds a T over the same native pointer through a public (IntPtr, bool) constructor;
        /// Activator throws if T lacks one. An owning T deletes the node when disposed, regardless
        /// of this wrapper.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            System.IntPtr obj = getCPtr(this).Handle;
            T tmp_node = (T)System.Activator.CreateInstance(typeof(T), new object[] { obj, cMemoryOwn });
            return tmp_node;
        }
        
        /// <summary>
        /// Lets callers pass a null node; native code then receives a zero pointer.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AICastSkillByList obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Safety net for wrappers that were never disposed.
        /// </summary>
        ~AICastSkillByList() {
            Dispose();
        }
        
        public override void Dispose() {
            // Serializes Dispose on this instance so the owned node is deleted at most once here.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_AICastSkillByList(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                global::System.GC.SuppressFinalize(this);
                // Base cleanup follows the derived release.
                base.Dispose();
            }
        }

        /// <summary>
        /// Shared by all instances; Queue has no internal locking and none is taken here.
        /// </summary>
        private static readonly System.Collections.Generic.Queue<AICastSkillByList> objPool = new System.Collections.Generic.Queue<AICastSkillByList> ();

        /// <summary>
        /// Argument block with its own native allocation and ownership, separate from the node.
        /// </summary>
        public class NodeArgs : global::System.IDisposable {
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;
            protected bool swigCMemOwn;
            
            internal NodeArgs(global::System.IntPtr cPtr, bool cMemoryOwn) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }
            
            public global::System.Runtime.InteropServices.HandleRef getPtr() {
                return getCPtr(this);
            }

            public T ConvertTo<T>(bool cMemoryOwn)
            {
                System.IntPtr obj = getCPtr(this).Handle;
                T tmp_node = (T)System.Activator.CreateInstance(typeof(T), new object[] { obj, cMemoryOwn });
                return tmp_node;
            }
            
            internal static global::System.Runtime.InteropServices.HandleRef getCPtr(NodeArgs obj) {
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }
            
            ~NodeArgs() {
                Dispose();
            }
            
            /// <summary>
            /// Deletes only when owned, then zeroes the pointer so later calls do nothing.
            /// </summary>
            public virtual void Dispose() {
                lock(this) {
                    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            rogamelibsPINVOKE.delete_AICastSkillByList_NodeArgs(swigCPtr);
                        }
                        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// A 64-bit value read and written directly on the native struct.
            /// </summary>
            public long target_uuid_NONEDEFAULT {
                set {
                    rogamelibsPINVOKE.AICastSkillByList_NodeArgs_target_uuid_NONEDEFAULT_set(swigCPtr, value);
                } 
                get {
                    long ret = rogamelibsPINVOKE.AICastSkillByList_NodeArgs_target_uuid_NONEDEFAULT_get(swigCPtr);
                    return ret;
                } 
            }
            
            /// <summary>
            /// A plain int field; unlike the enum fields in similar argument blocks, no managed
            /// type restricts its values.
            /// </summary>
            public int cast_type {
                set {
                    rogamelibsPINVOKE.AICastSkillByList_NodeArgs_cast_type_set(swigCPtr, value);
                } 
                get {
                    int ret = rogamelibsPINVOKE.AICastSkillByList_NodeArgs_cast_type_get(swigCPtr);
                    return ret;
                } 
            }
            
            /// <summary>
            /// The setter passes the vector's native pointer to the native setter, and a null
            /// vector goes over as zero. The getter wraps the native field without ownership, so
            /// disposing the returned LongVector does not free it, and changes made through it act
            /// on the native field.
            /// </summary>
            public LongVector store_skills {
                set {
                    rogamelibsPINVOKE.AICastSkillByList_NodeArgs_store_skills_set(swigCPtr, LongVector.getCPtr(value));
                } 
                get {
                    global::System.IntPtr cPtr = rogamelibsPINVOKE.AICastSkillByList_NodeArgs_store_skills_get(swigCPtr);
                    LongVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new LongVector(cPtr, false);
                    return ret;
                } 
            }
            
            public string target_uuid_NAME {
                set {
                    // Rethrows any exception that native code recorded while setting the string.
                    rogamelibsPINVOKE.AICastSkillByList_NodeArgs_target_uuid_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    string ret = rogamelibsPINVOKE.AICastSkillByList_NodeArgs_target_uuid_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            public string cast_type_NAME {
                set {
                    rogamelibsPINVOKE.AICastSkillByList_NodeArgs_cast_type_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // After a native read, a recorded failure is raised here instead of returning
                    // the string.
                    string ret = rogamelibsPINVOKE.AICastSkillByList_NodeArgs_cast_type_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            public string store_skills_NAME {
                set {
                    rogamelibsPINVOKE.AICastSkillByList_NodeArgs_store_skills_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    string ret = rogamelibsPINVOKE.AICastSkillByList_NodeArgs_store_skills_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }

            /// <summary>
            /// Allocates a native argument block that this wrapper owns.
            /// </summary>
            public NodeArgs() : this(rogamelibsPINVOKE.new_AICastSkillByList_NodeArgs(), true) {
            }
        }
        
        /// <summary>
        /// Each access calls native code; the wrapper stores nothing.
        /// </summary>
        public static string node_comment_ { 
            get {
                string ret = rogamelibsPINVOKE.AICastSkillByList_node_comment__get();
                return ret;
            } 
        } 
        
        public static string target_uuid_comment_ { 
            get {
                string ret = rogamelibsPINVOKE.AICastSkillByList_target_uuid_comment__get();
                return ret;
            } 
        } 
        
        public static string cast_type_comment_ { 
            get {
                string ret = rogamelibsPINVOKE.AICastSkillByList_cast_type_comment__get();
                return ret;
            } 
        } 
        
        public static string store_skills_comment_ { 
            get {
                string ret = rogamelibsPINVOKE.AICastSkillByList_store_skills_comment__get();
                return ret;
            } 
        } 
        
        /// <summary>
        /// Creates an owned native node.
        /// </summary>
        public AICastSkillByList() : this(rogamelibsPINVOKE.new_AICastSkillByList(), true) {
        }
        
        /// <summary>
        /// Forwards the unit pointer (zero for null) and returns the native result.
        /// </summary>
        public override bool Update(ROObject unit) {
            bool ret = rogamelibsPINVOKE.AICastSkillByList_Update(swigCPtr, ROObject.getCPtr(unit));
            return ret;
        }
        
        /// <summary>
        /// The argument block crosses as an untyped pointer; no type check happens on the managed
        /// side.
        /// </summary>
        public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
            bool ret = rogamelibsPINVOKE.AICastSkillByList_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
            return ret;
        }
        
        /// <summary>
        /// Sends the element and argument-block pointers to native code; null for either becomes
        /// zero.
        /// </summary>
        public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
            rogamelibsPINVOKE.AICastSkillByList_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
        }
        
        public override bool CopyFrom(AINodeBase node) {
            bool ret = rogamelibsPINVOKE.AICastSkillByList_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
            return ret;
        }
        
        /// <summary>
        /// Wraps the clone without ownership, so disposing the result leaves the clone allocated. A
        /// zero pointer gives null.
        /// </summary>
        public override AINodeBase Clone() {
            global::System.IntPtr cPtr = rogamelibsPINVOKE.AICastSkillByList_Clone(swigCPtr);
            AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
            return ret;
        }
    }
}
