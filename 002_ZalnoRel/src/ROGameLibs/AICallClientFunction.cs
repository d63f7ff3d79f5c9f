/*
 * Exposes a native action node whose arguments add a call type (one of two enum values) to the
 * visibility, target and id fields. The node wrapper and its nested NodeArgs each track a native
 * pointer and an ownership flag. Every release path deletes through P/Invoke only when owned, and
 * then zeroes the handle. ReturnPool and GetFromPool recycle node shells through a static queue:
 * releasing puts a shell in, and reuse rebinds both the derived pointer and the upcast base
 * pointer. QueryCallType and ReadArgsFromXml hand an XML element and an argument block to native
 * code together.
 */
namespace ROGameLibs {
    using System;
    using System.Runtime.InteropServices;
    
    public class AICallClientFunction : AINodeAction {
        /// <summary>
        /// Native address of this node as its own type, kept apart from the upcast address held by
        /// the base class.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Releases the owned native node and then parks this shell. Ownership is cleared first, so
        /// a later disposal of the shell cannot delete the same object through this class.
        /// </summary>
        public void ReturnPool()
        {
            // An already released shell (zero handle) goes straight to the queue.
            if (swigCPtr.Handle != System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_AICallClientFunction(swigCPtr);
                }
                // Zeroing the handle is what makes every later release step a no-op here.
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // This object must not be used as a live node until GetFromPool hands it out again
            // with a new pointer.
            objPool.Enqueue(this);
        }
            
	/// <summary>
	/// A reused wrapper gets its base-class pointer set to the upcast of the new pointer; this
	/// class's handle and ownership flag change too.
	/// </summary>
	public static AICallClientFunction GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
        {
            // Reuse happens only when a shell is waiting; otherwise a new wrapper is allocated for
            // the pointer.
            if (objPool.Count > 0) {
                AICallClientFunction ret = objPool.Dequeue();
                // The caller's HandleRef contributes only its raw address. The new HandleRef is
                // bound to the reused shell.
                ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
                ret.SetBaseHandle(rogamelibsPINVOKE.AICallClientFunction_SWIGUpcast(swigCPtr.Handle));
                // Ownership comes from the caller, so a non-owning reuse never deletes the native
                // node on release.
                ret.swigCMemOwn = cMemoryOwn;
                return ret; 
            }
            return new AICallClientFunction(swigCPtr.Handle, cMemoryOwn);
        }   

        /// <summary>
        /// Empties the pool, disposing every shell. Pooled shells already have zero handles, so
        /// disposal here reduces to suppressing finalization and base cleanup.
        /// </summary>
        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                objPool.Dequeue().Dispose();
            }

        }

        /// <summary>
        /// Base and derived wrappers share one ownership flag. The base receives the native upcast
        /// of cPtr, and this class stores cPtr as given.
        /// </summary>
        public AICallClientFunction(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AICallClientFunction_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public System.Runtime.InteropServices.HandleRef getPtr() {
            return getCPtr(this);
        }

        /// <summary>
        /// Creates another wrapper of type T around this pointer through a public (IntPtr, bool)
        /// constructor found by reflection. With true, that wrapper deletes the native node on its
        /// own Dispose, independent of this one.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            System.IntPtr obj = getCPtr(this).Handle;
            T tmp_node = (T)System.Activator.CreateInstance(typeof(T), new object[] { obj, cMemoryOwn });
            return tmp_node;
        }
        
        /// <summary>
        /// Null wrappers become zero pointers for the native side.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AICallClientFunction obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Only reached if nobody called Dispose; Dispose suppresses this finalizer.
        /// </summary>
        ~AICallClientFunction() {
            Dispose();
        }
        
        public override void Dispose() {
            // The instance lock keeps two Dispose calls from both reaching the delete.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_AICallClientFunction(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                global::System.GC.SuppressFinalize(this);
                // The base releases its part only after this class has cleared its own handle.
                base.Dispose();
            }
        }

        /// <summary>
        /// Static and shared across all instances of this class; access to it is not locked.
        /// </summary>
        private static readonly System.Collections.Generic.Queue<AICallClientFunction> objPool = new System.Collections.Generic.Queue<AICallClientFunction> ();

        /// <summary>
        /// A separately allocated native struct; disposing the node does not release it.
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
            /// Deletes only if owned, then zeroes the handle, so repeated calls are harmless.
            /// </summary>
            public virtual void Dispose() {
                lock(this) {
                    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            rogamelibsPINVOKE.delete_AICallClientFunction_NodeArgs(swigCPtr);
                        }
                        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }
            
            public AINodeAction.SendTargetType who_can_see {
                set {
                    // Stored natively as an int; the getter converts whatever int is stored back
                    // to the enum.
                    rogamelibsPINVOKE.AICallClientFunction_NodeArgs_who_can_see_set(swigCPtr, (int)value);
                } 
                get {
                    AINodeAction.SendTargetType ret = (AINodeAction.SendTargetType)rogamelibsPINVOKE.AICallClientFunction_NodeArgs_who_can_see_get(swigCPtr);
                    return ret;
                } 
            }
            
            public SWIGTYPE_p_ROObject send_target {
                set {
                    rogamelibsPINVOKE.AICallClientFunction_NodeArgs_send_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
                } 
                get {
                    global::System.IntPtr cPtr = rogamelibsPINVOKE.AICallClientFunction_NodeArgs_send_target_get(swigCPtr);
                    // Returns null for a zero pointer; otherwise the wrapper does not own the
                    // target, so disposing it frees nothing.
                    SWIGTYPE_p_ROObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
                    return ret;
                } 
            }
            
            /// <summary>
            /// Uses this class's own CallBackByIdType, also passed across as an int.
            /// </summary>
            public AICallClientFunction.CallBackByIdType call_type {
                set {
                    rogamelibsPINVOKE.AICallClientFunction_NodeArgs_call_type_set(swigCPtr, (int)value);
                } 
                get {
                    AICallClientFunction.CallBackByIdType ret = (AICallClientFunction.CallBackByIdType)rogamelibsPINVOKE.AICallClientFunction_NodeArgs_call_type_get(swigCPtr);
                    return ret;
                } 
            }
            
            public int id {
                set {
                    rogamelibsPINVOKE.AICallClientFunction_NodeArgs_id_set(swigCPtr, value);
                } 
                get {
                    int ret = rogamelibsPINVOKE.AICallClientFunction_NodeArgs_id_get(swigCPtr);
                    return ret;
                } 
            }
            
            public string send_target_NAME {
                set {
                    rogamelibsPINVOKE.AICallClientFunction_NodeArgs_send_target_NAME_set(swigCPtr, value);
                    // Checks for an exception that native code recorded while storing the string,
                    // and rethrows it in managed code.
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // A native-side failure while reading the string surfaces here as a managed
                    // exception rather than a bad value.
                    string ret = rogamelibsPINVOKE.AICallClientFunction_NodeArgs_send_target_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            public string id_NAME {
                set {
                    rogamelibsPINVOKE.AICallClientFunction_NodeArgs_id_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    string ret = rogamelibsPINVOKE.AICallClientFunction_NodeArgs_id_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }

            /// <summary>
            /// Creates and owns a new native argument block.
            /// </summary>
            public NodeArgs() : this(rogamelibsPINVOKE.new_AICallClientFunction_NodeArgs(), true) {
            }
        }
        
        /// <summary>
        /// Declaration order fixes the values: BlackCurtainType is 0 and StoryBoardType is 1, and
        /// these ints are what the call_type property sends to native code.
        /// </summary>
        public enum CallBackByIdType {
            BlackCurtainType,
            StoryBoardType
        }

        /// <summary>
        /// Read from native code on every access; nothing is stored in the wrapper.
        /// </summary>
        public static string node_comment_ { 
            get {
                string ret = rogamelibsPINVOKE.AICallClientFunction_node_comment__get();
                return ret;
            } 
        } 
        
        public static string who_can_see_comment_ { 
            get {
                string ret = rogamelibsPINVOKE.AICallClientFunction_who_can_see_comment__get();
                return ret;
            } 
        } 
        
        public static string send_target_comment_ { 
            get {
                string ret = rogamelibsPINVOKE.AICallClientFunction_send_target_comment__get();
                return ret;
            } 
        } 
        
        public static string call_type_comment_ { 
            get {
                string ret = rogamelibsPINVOKE.AICallClientFunction_call_type_comment__get();
                return ret;
            } 
        } 
        
        public static string annouce_id_comment_ { 
            get {
                string ret = rogamelibsPINVOKE.AICallClientFunction_annouce_id_comment__get();
                return ret;
            } 
        } 
        
        /// <summary>
        /// Allocates a native node owned by this wrapper.
        /// </summary>
        public AICallClientFunction() : this(rogamelibsPINVOKE.new_AICallClientFunction(), true) {
        }
        
        /// <summary>
        /// A null unit is sent as a zero pointer; the native bool is returned as is.
        /// </summary>
        public override bool Update(ROObject unit) {
            bool ret = rogamelibsPINVOKE.AICallClientFunction_Update(swigCPtr, ROObject.getCPtr(unit));
            return ret;
        }
        
        /// <summary>
        /// The argument block is passed as an untyped pointer, so native code decides how to read
        /// it.
        /// </summary>
        public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
            bool ret = rogamelibsPINVOKE.AICallClientFunction_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
            return ret;
        }
        
        /// <summary>
        /// Both the XML element and the argument block go over as raw pointers; null becomes zero.
        /// </summary>
        public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
            rogamelibsPINVOKE.AICallClientFunction_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
        }
        
        public override bool CopyFrom(AINodeBase node) {
            bool ret = rogamelibsPINVOKE.AICallClientFunction_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
            return ret;
        }
        
        /// <summary>
        /// The clone is wrapped without ownership, so disposing the returned AINodeBase leaves the
        /// native clone in place. A zero pointer yields null.
        /// </summary>
        public override AINodeBase Clone() {
            global::System.IntPtr cPtr = rogamelibsPINVOKE.AICallClientFunction_Clone(swigCPtr);
            AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// Takes the same element and argument-block pair as ReadArgsFromXml and forwards both
        /// pointers to the native call-type query.
        /// </summary>
        public void QueryCallType(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
            rogamelibsPINVOKE.AICallClientFunction_QueryCallType(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
        }
    }
}
