/*
 * Wraps a native behaviour-tree action node and its argument block so managed code can drive them
 * through P/Invoke calls in rogamelibsPINVOKE. Each wrapper holds a native pointer and a flag that
 * says whether it must delete that object. Dispose, the finalizer and ReturnPool all delete only
 * when the flag is set, and then clear the handle. Node shells can be recycled: ReturnPool
 * releases the native side and parks the shell in a static queue, and GetFromPool later rebinds a
 * parked shell to a new pointer instead of allocating. NodeArgs is a separate native object whose
 * properties read and write its fields directly.
 */
namespace ROGameLibs {
    using System;
    using System.Runtime.InteropServices;
    
    public class AICallBlackCurtain : AINodeAction {
        /// <summary>
        /// Pointer to the native object as this derived type; the base class keeps its own upcast
        /// pointer to the same object. HandleRef keeps this wrapper reachable for the length of
        /// each native call.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Deletes the native object only if this wrapper owns it, then queues the shell for reuse.
        /// The base handle is not touched here; GetFromPool replaces it later.
        /// </summary>
        public void ReturnPool()
        {
            // A zero handle means the object was already released, so only the enqueue runs.
            if (swigCPtr.Handle != System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_AICallBlackCurtain(swigCPtr);
                }
                // With the handle cleared, a later Dispose or ReturnPool skips the delete.
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // The shell is queued whether or not anything was deleted above.
            objPool.Enqueue(this);
        }
            
	/// <summary>
	/// Rebinds a pooled wrapper to a new native pointer when one is available. The base class gets
	/// the upcast of the new pointer too, because this class's handle, the base handle and the
	/// ownership flag are all reassigned.
	/// </summary>
	public static AICallBlackCurtain GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
        {
            // If the queue is empty, a new wrapper is built from the raw pointer. Example: with
            // two parked shells, the first two calls reuse them and the third allocates.
            if (objPool.Count > 0) {
                AICallBlackCurtain ret = objPool.Dequeue();
                // Only the raw pointer of the passed HandleRef is kept. The new HandleRef names
                // the reused shell, so that shell stays reachable during native calls.
                ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
                ret.SetBaseHandle(rogamelibsPINVOKE.AICallBlackCurtain_SWIGUpcast(swigCPtr.Handle));
                // swigCMemOwn is inherited rather than declared here, so this one assignment sets
                // the single ownership flag.
                ret.swigCMemOwn = cMemoryOwn;
                return ret; 
            }
            return new AICallBlackCurtain(swigCPtr.Handle, cMemoryOwn);
        }   

        /// <summary>
        /// Disposes each parked shell until the queue is empty. Their handles were already cleared
        /// by ReturnPool, so Dispose deletes nothing through this class; it only suppresses
        /// finalization and runs base.Dispose.
        /// </summary>
        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                objPool.Dequeue().Dispose();
            }

        }

        /// <summary>
        /// The base is constructed on the pointer returned by the native upcast, with the same
        /// ownership flag. This class keeps cPtr itself.
        /// </summary>
        public AICallBlackCurtain(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AICallBlackCurtain_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public System.Runtime.InteropServices.HandleRef getPtr() {
            return getCPtr(this);
        }

        /// <summary>
        /// Uses reflection to build a second wrapper of type T over the same native pointer. T
        /// needs a public constructor taking (IntPtr, bool), otherwise Activator throws. Passing
        /// true lets the new wrapper delete the object on Dispose, whatever this wrapper's flag
        /// says.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            System.IntPtr obj = getCPtr(this).Handle;
            T tmp_node = (T)System.Activator.CreateInstance(typeof(T), new object[] { obj, cMemoryOwn });
            return tmp_node;
        }
        
        /// <summary>
        /// A null wrapper maps to a zero pointer, which native calls receive as null.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AICallBlackCurtain obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~AICallBlackCurtain() {
            Dispose();
        }
        
        public override void Dispose() {
            // Locking on the instance serializes concurrent Dispose calls, so an owned pointer is
            // deleted at most once through this class.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_AICallBlackCurtain(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                global::System.GC.SuppressFinalize(this);
                // Base cleanup runs last, after this class has released its pointer.
                base.Dispose();
            }
        }

        /// <summary>
        /// One queue is shared by every instance. Queue is not synchronized, and the pool methods
        /// take no lock.
        /// </summary>
        private static readonly System.Collections.Generic.Queue<AICallBlackCurtain> objPool = new System.Collections.Generic.Queue<AICallBlackCurtain> ();

        /// <summary>
        /// Owned separately from any node wrapper. Values set through its properties live only on
        /// the native side.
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
            /// Same release rule as the node: delete only when owned, then clear the handle. There
            /// is no base class to call.
            /// </summary>
            public virtual void Dispose() {
                lock(this) {
                    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            rogamelibsPINVOKE.delete_AICallBlackCurtain_NodeArgs(swigCPtr);
                        }
                        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }
            
            public AINodeAction.SendTargetType who_can_see {
                set {
                    // The enum crosses the boundary as its int value. The getter casts back any
                    // int the native side holds, even one the enum does not name.
                    rogamelibsPINVOKE.AICallBlackCurtain_NodeArgs_who_can_see_set(swigCPtr, (int)value);
                } 
                get {
                    AINodeAction.SendTargetType ret = (AINodeAction.SendTargetType)rogamelibsPINVOKE.AICallBlackCurtain_NodeArgs_who_can_see_get(swigCPtr);
                    return ret;
                } 
            }
            
            public SWIGTYPE_p_ROObject send_target {
                set {
                    rogamelibsPINVOKE.AICallBlackCurtain_NodeArgs_send_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
                } 
                get {
                    global::System.IntPtr cPtr = rogamelibsPINVOKE.AICallBlackCurtain_NodeArgs_send_target_get(swigCPtr);
                    // A zero pointer reads as null. Otherwise the returned wrapper does not own
                    // the object, so disposing it leaves the native field alone.
                    SWIGTYPE_p_ROObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
                    return ret;
                } 
            }
            
            public int id {
                set {
                    rogamelibsPINVOKE.AICallBlackCurtain_NodeArgs_id_set(swigCPtr, value);
                } 
                get {
                    int ret = rogamelibsPINVOKE.AICallBlackCurtain_NodeArgs_id_get(swigCPtr);
                    return ret;
                } 
            }
            
            public string send_target_NAME {
                set {
                    rogamelibsPINVOKE.AICallBlackCurtain_NodeArgs_send_target_NAME_set(swigCPtr, value);
                    // A failure during native string handling is recorded as a pending exception
                    // rather than thrown across the boundary. It is rethrown here after the call
                    // returns.
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    string ret = rogamelibsPINVOKE.AICallBlackCurtain_NodeArgs_send_target_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            public string id_NAME {
                set {
                    rogamelibsPINVOKE.AICallBlackCurtain_NodeArgs_id_NAME_set(swigCPtr, value);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    string ret = rogamelibsPINVOKE.AICallBlackCurtain_NodeArgs_id_NAME_get(swigCPtr);
                    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }

            /// <summary>
            /// Allocates a fresh native argument block that this wrapper owns, so Dispose or the
            /// finalizer deletes it.
            /// </summary>
            public NodeArgs() : this(rogamelibsPINVOKE.new_AICallBlackCurtain_NodeArgs(), true) {
            }
        }
        
        /// <summary>
        /// Each read calls into native code; nothing is cached on the managed side.
        /// </summary>
        public static string node_comment_ { 
            get {
                string ret = rogamelibsPINVOKE.AICallBlackCurtain_node_comment__get();
                return ret;
            } 
        } 
        
        public static string who_can_see_comment_ { 
            get {
                string ret = rogamelibsPINVOKE.AICallBlackCurtain_who_can_see_comment__get();
                return ret;
            } 
        } 
        
        public static string send_target_comment_ { 
            get {
                string ret = rogamelibsPINVOKE.AICallBlackCurtain_send_target_comment__get();
                return ret;
            } 
        } 
        
        public static string annouce_id_comment_ { 
            get {
                string ret = rogamelibsPINVOKE.AICallBlackCurtain_annouce_id_comment__get();
                return ret;
            } 
        } 
        
        /// <summary>
        /// Allocates a new native node that this wrapper owns.
        /// </summary>
        public AICallBlackCurtain() : this(rogamelibsPINVOKE.new_AICallBlackCurtain(), true) {
        }
        
        /// <summary>
        /// Passes the unit's pointer, or zero if unit is null, and returns the native result
        /// unchanged.
        /// </summary>
        public override bool Update(ROObject unit) {
            bool ret = rogamelibsPINVOKE.AICallBlackCurtain_Update(swigCPtr, ROObject.getCPtr(unit));
            return ret;
        }
        
        public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
            bool ret = rogamelibsPINVOKE.AICallBlackCurtain_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
            return ret;
        }
        
        /// <summary>
        /// Both arguments go through getCPtr, so a null for either one reaches native code as a
        /// zero pointer.
        /// </summary>
        public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, NodeArgs node) {
            rogamelibsPINVOKE.AICallBlackCurtain_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), NodeArgs.getCPtr(node));
        }
        
        public override bool CopyFrom(AINodeBase node) {
            bool ret = rogamelibsPINVOKE.AICallBlackCurtain_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
            return ret;
        }
        
        /// <summary>
        /// The returned AINodeBase does not own the clone, so disposing it does not delete the
        /// clone. A zero result gives null.
        /// </summary>
        public override AINodeBase Clone() {
            global::System.IntPtr cPtr = rogamelibsPINVOKE.AICallBlackCurtain_Clone(swigCPtr);
            AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
            return ret;
        }
    }
}
