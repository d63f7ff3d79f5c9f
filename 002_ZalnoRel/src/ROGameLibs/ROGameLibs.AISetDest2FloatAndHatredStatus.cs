/*
 * Wraps three native AI action nodes, AISetDest2, AISetFloat and AISetHatredStatus, as managed
 * objects whose node operations are forwarded through rogamelibsPINVOKE to the native library.
 * Each wrapper holds a HandleRef to its native object and an ownership flag. The native object is
 * deleted only when that flag is set, on Dispose, finalization or ReturnPool. A static queue per
 * class lets a released wrapper be rebound to another native pointer instead of being allocated
 * again. Each nested NodeArgs wraps a native argument record whose fields go straight through
 * native getters and setters, and the enums give the integer codes those fields store.
 */
namespace ROGameLibs
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Managed handle to a native AISetDest2 node. The base class keeps its own pointer to the base
	/// part of the same native object, so both pointers are set together, in the constructor and in
	/// GetFromPool.
	/// </summary>
	public class AISetDest2 : global::ROGameLibs.AINodeAction {
      /// <summary>
      /// Pointer to the native AISetDest2 object; a zero handle marks a wrapper that has been
      /// released or is waiting in the pool.
      /// </summary>
      private HandleRef swigCPtr;

      /// <summary>
      /// Deletes the native object if this wrapper owns it, then parks the emptied wrapper in
      /// objPool for GetFromPool to reuse. Ownership is cleared before the delete so a later
      /// Dispose finds nothing to delete, and the handle is zeroed so a pooled wrapper never points
      /// at freed memory.
      /// </summary>
      public void ReturnPool() {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AISetDest2(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The wrapper is queued whether or not it held a pointer.
        objPool.Enqueue(this);
      }

      /// <summary>
      /// Takes the oldest pooled wrapper if there is one, otherwise constructs a new one. Only
      /// swigCPtr.Handle is used: the caller's HandleRef is replaced by one whose wrapper is the
      /// returned object. cMemoryOwn decides whether a later Dispose or ReturnPool deletes the
      /// native object.
      /// </summary>
      public static AISetDest2 GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
          AISetDest2 v = objPool.Dequeue();
          // This class's pointer field is reassigned here, and the base class part is pointed at
          // the new object too.
          v.swigCPtr = new HandleRef(v, swigCPtr.Handle);
          // Same upcast the constructor applies, so a reused wrapper ends up in the same state as
          // a freshly built one.
          v.SetBaseHandle(rogamelibsPINVOKE.AISetDest2_SWIGUpcast(swigCPtr.Handle));
          // ReturnPool leaves the flag false whenever it deleted, so ownership has to be set again
          // here for the new pointer.
          v.swigCMemOwn = cMemoryOwn;
          return v;
        } else
          return new AISetDest2(swigCPtr.Handle, cMemoryOwn);
      }

      /// <summary>
      /// Drains the pool and disposes each wrapper. Pooled wrappers only come from ReturnPool and
      /// carry a zero handle, so no AISetDest2 object is deleted here; each one still gets
      /// finalization suppressed and the base Dispose run.
      /// </summary>
      public static void ClearPool() {
        while (objPool.Count > 0) {
          objPool.Dequeue().Dispose();
        }
      }

	  /// <summary>
	  /// Binds the wrapper to an existing native object without copying it. The base constructor
	  /// receives the upcast pointer and the ownership flag, and this class keeps the underived
	  /// pointer for its own native calls.
	  /// </summary>
	  public AISetDest2(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AISetDest2_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  public HandleRef getPtr() {
		return swigCPtr; 
	  }
	  /// <summary>
	  /// Builds a wrapper of type T over the same native pointer by reflection, calling a public
	  /// constructor that takes (IntPtr, bool); if T has none, Activator throws
	  /// MissingMethodException. Passing true while this wrapper also owns the object leaves two
	  /// owners of one native object.
	  /// </summary>
	  public T ConvertTo<T>(bool cMemoryOwn) {
		var arguments = new object[2]{getCPtr(this).Handle, cMemoryOwn};
		T t = (T)System.Activator.CreateInstance(typeof(T), arguments);
		return t;
	  }
	  /// <summary>
	  /// A null wrapper maps to a zero handle, so the native call receives a null pointer rather
	  /// than the managed side throwing.
	  /// </summary>
	  internal static HandleRef getCPtr(AISetDest2 obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// Finalizer path for a wrapper that was never disposed; it runs the same release steps as an
	  /// explicit Dispose.
	  /// </summary>
	  ~AISetDest2() {
		Dispose();
	  }

	  /// <summary>
	  /// lock(this) serializes Dispose against another thread disposing the same wrapper. Clearing
	  /// ownership before the delete and zeroing the handle after it mean this class deletes the
	  /// native object at most once, and a second call skips the native part.
	  /// </summary>
	  public override void Dispose() {
		lock(this) {
		  if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  rogamelibsPINVOKE.delete_AISetDest2(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		  // Suppressed even when nothing was deleted, so a disposed or drained wrapper is not
		  // finalized afterwards.
		  GC.SuppressFinalize(this);
		  // Runs after this class's pointer is cleared, so the base part is released last.
		  base.Dispose();
		}
	  }
		/// <summary>
		/// Each access is a native call that returns the text anew; nothing is cached on this side.
		/// </summary>
		public static string node_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetDest2_node_comment__get();
				return ret;
			} 
		}

		public static string set_dest_type_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetDest2_set_dest_type_comment__get();
				return ret;
			} 
		}

		public static string adjust_dir_type_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetDest2_adjust_dir_type_comment__get();
				return ret;
			} 
		}

		public static string target_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetDest2_target_comment__get();
				return ret;
			} 
		}

		public static string born_pos_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetDest2_born_pos_comment__get();
				return ret;
			} 
		}

		public static string random_max_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetDest2_random_max_comment__get();
				return ret;
			} 
		}

		public static string adjust_length_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetDest2_adjust_length_comment__get();
				return ret;
			} 
		}

		public static string adjust_angle_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetDest2_adjust_angle_comment__get();
				return ret;
			} 
		}

		public static string store_final_dest_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetDest2_store_final_dest_comment__get();
				return ret;
			} 
		}

	  /// <summary>
	  /// Allocates a new native AISetDest2 and takes ownership, so Dispose or ReturnPool deletes
	  /// it.
	  /// </summary>
	  public AISetDest2() : this(rogamelibsPINVOKE.new_AISetDest2(), true) {
	  }

	  /// <summary>
	  /// Passes this node's pointer and the unit's pointer to the native update and returns the
	  /// native bool unchanged.
	  /// </summary>
	  public override bool Update(ROObject unit) {
		bool ret = rogamelibsPINVOKE.AISetDest2_Update(swigCPtr, ROObject.getCPtr(unit));
		return ret;
	  }

	  /// <summary>
	  /// The pointer is untyped; nothing on this side checks what record it points at before the
	  /// native node reads it.
	  /// </summary>
	  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
		bool ret = rogamelibsPINVOKE.AISetDest2_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
		return ret;
	  }

	  /// <summary>
	  /// The native node fills the given NodeArgs record from the XML element; a disposed NodeArgs
	  /// passes a zero handle.
	  /// </summary>
	  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AISetDest2.NodeArgs node) {
		rogamelibsPINVOKE.AISetDest2_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AISetDest2.NodeArgs.getCPtr(node));
	  }

	  /// <summary>
	  /// Copies state natively from another node; the managed side does not check that node is an
	  /// AISetDest2, and the bool comes from the native copy.
	  /// </summary>
	  public override bool CopyFrom(AINodeBase node) {
		bool ret = rogamelibsPINVOKE.AISetDest2_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
		return ret;
	  }

	  /// <summary>
	  /// The native copy is wrapped as a plain AINodeBase created with ownership false, so the
	  /// returned wrapper does not own the copy; a null native result gives null.
	  /// </summary>
	  public override global::ROGameLibs.AINodeBase Clone() {
		IntPtr cPtr = rogamelibsPINVOKE.AISetDest2_Clone(swigCPtr);
		AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
		return ret;
	  }

	
   /// <summary>
   /// Static, so one queue is shared by every AISetDest2 wrapper; it holds only emptied wrappers,
   /// never live native pointers.
   /// </summary>
   private static readonly Queue<AISetDest2> objPool = new Queue<AISetDest2>();

    /// <summary>
    /// Managed view of a native argument record. Every property reads or writes the native field
    /// directly, so no field value is kept on the managed side.
    /// </summary>
    public class NodeArgs : IDisposable {
      private HandleRef swigCPtr;
      /// <summary>
      /// True when this wrapper deletes the native record on Dispose.
      /// </summary>
      protected bool swigCMemOwn;

      /// <summary>
      /// Adopts an existing record without allocating; only code in this assembly can wrap a
      /// pointer this way.
      /// </summary>
      internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      public HandleRef getPtr() {
        return swigCPtr; 
      }
      public T ConvertTo<T>(bool cMemoryOwn) {
        var arguments = new object[2]{getCPtr(this).Handle, cMemoryOwn};
        T t = (T)System.Activator.CreateInstance(typeof(T), arguments);
        return t;
      }
      internal static HandleRef getCPtr(AISetDest2.NodeArgs obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      ~NodeArgs() {
        Dispose();
      }

      /// <summary>
      /// Same release order as the node: ownership is cleared, the native record is deleted, then
      /// the handle is zeroed. There is no base Dispose to chain to.
      /// </summary>
      public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              rogamelibsPINVOKE.delete_AISetDest2_NodeArgs(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
        }
      }

        /// <summary>
        /// The enum crosses to native as its int code: kTarget 1, kBornPos 2, kSelfPos 3. Neither
        /// cast checks range, so an unnamed value such as 0 passes through and comes back as
        /// (SetDestType)0.
        /// </summary>
        public AISetDest2.SetDestType set_dest_type  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_set_dest_type_set(swigCPtr, (int)value);
          } 
            get {
            AISetDest2.SetDestType ret = (AISetDest2.SetDestType)rogamelibsPINVOKE.AISetDest2_NodeArgs_set_dest_type_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Stored as an int code: kTargetDir 1, kTargetFace 2, kSelfFace 3. Out-of-range values
        /// pass both casts unchecked.
        /// </summary>
        public AISetDest2.AdjustDirectionType adjust_dir_type  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_adjust_dir_type_set(swigCPtr, (int)value);
          } 
            get {
            AISetDest2.AdjustDirectionType ret = (AISetDest2.AdjustDirectionType)rogamelibsPINVOKE.AISetDest2_NodeArgs_adjust_dir_type_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// The setter stores the given wrapper's pointer. The getter returns a new wrapper created
        /// with ownership false, or null when the stored pointer is null.
        /// </summary>
        public SWIGTYPE_p_ROObject target  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
          } 
            get {
            IntPtr cPtr = rogamelibsPINVOKE.AISetDest2_NodeArgs_target_get(swigCPtr);
            SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// The getter wraps the returned pointer in a new Vector3 created with ownership false, or
        /// gives null for a null pointer; the setter passes the value's pointer to the native
        /// setter.
        /// </summary>
        public Vector3 born_pos  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_born_pos_set(swigCPtr, Vector3.getCPtr(value));
          } 
            get {
            IntPtr cPtr = rogamelibsPINVOKE.AISetDest2_NodeArgs_born_pos_get(swigCPtr);
            Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// Floats go by value in both directions; no range is enforced on this side.
        /// </summary>
        public float random_max  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_random_max_set(swigCPtr, value);
          } 
            get {
            float ret = rogamelibsPINVOKE.AISetDest2_NodeArgs_random_max_get(swigCPtr);
            return ret;
          } 
        }

        public float adjust_length  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_adjust_length_set(swigCPtr, value);
          } 
            get {
            float ret = rogamelibsPINVOKE.AISetDest2_NodeArgs_adjust_length_get(swigCPtr);
            return ret;
          } 
        }

        public float adjust_angle  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_adjust_angle_set(swigCPtr, value);
          } 
            get {
            float ret = rogamelibsPINVOKE.AISetDest2_NodeArgs_adjust_angle_get(swigCPtr);
            return ret;
          } 
        }

        public Vector3 store_final_dest  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_store_final_dest_set(swigCPtr, Vector3.getCPtr(value));
          } 
            get {
            IntPtr cPtr = rogamelibsPINVOKE.AISetDest2_NodeArgs_store_final_dest_get(swigCPtr);
            Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
            return ret;
          } 
        }

        /// <summary>
        /// After each native call, any exception that call left pending is retrieved and thrown, so
        /// a failed set or get surfaces as a managed exception instead of a silent return.
        /// </summary>
        public string target_NAME  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_target_NAME_set(swigCPtr, value);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          } 
            get {
            string ret = rogamelibsPINVOKE.AISetDest2_NodeArgs_target_NAME_get(swigCPtr);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public string born_pos_NAME  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_born_pos_NAME_set(swigCPtr, value);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          } 
            get {
            string ret = rogamelibsPINVOKE.AISetDest2_NodeArgs_born_pos_NAME_get(swigCPtr);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public string random_max_NAME  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_random_max_NAME_set(swigCPtr, value);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          } 
            get {
            string ret = rogamelibsPINVOKE.AISetDest2_NodeArgs_random_max_NAME_get(swigCPtr);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public string adjust_length_NAME  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_adjust_length_NAME_set(swigCPtr, value);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          } 
            get {
            string ret = rogamelibsPINVOKE.AISetDest2_NodeArgs_adjust_length_NAME_get(swigCPtr);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public string adjust_angle_NAME  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_adjust_angle_NAME_set(swigCPtr, value);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          } 
            get {
            string ret = rogamelibsPINVOKE.AISetDest2_NodeArgs_adjust_angle_NAME_get(swigCPtr);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public string store_final_dest_NAME  {
            set {
            rogamelibsPINVOKE.AISetDest2_NodeArgs_store_final_dest_NAME_set(swigCPtr, value);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          } 
            get {
            string ret = rogamelibsPINVOKE.AISetDest2_NodeArgs_store_final_dest_NAME_get(swigCPtr);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

      /// <summary>
      /// Allocates a fresh native record that this wrapper owns and deletes on Dispose.
      /// </summary>
      public NodeArgs() : this(rogamelibsPINVOKE.new_AISetDest2_NodeArgs(), true) {
      }

    }

    /// <summary>
    /// Codes start at 1, so default(SetDestType) is 0 and matches no named member.
    /// </summary>
    public enum SetDestType {
      kTarget = 1,
      kBornPos,
      kSelfPos
    }

    public enum AdjustDirectionType {
      kTargetDir = 1,
      kTargetFace,
      kSelfFace
    }

}
	
	/// <summary>
	/// Managed handle to a native AISetFloat node, kept in the same way as AISetDest2: an upcast
	/// pointer for the base, an ownership flag and a static wrapper pool of its own.
	/// </summary>
	public class AISetFloat : global::ROGameLibs.AINodeAction {
      private HandleRef swigCPtr;

      /// <summary>
      /// Deletes the native AISetFloat only when owned, zeroes the handle, then queues the wrapper;
      /// an unowned native object is left untouched.
      /// </summary>
      public void ReturnPool() {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AISetFloat(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        objPool.Enqueue(this);
      }

      /// <summary>
      /// Reuses a pooled wrapper by rebinding its own pointer and, through the AISetFloat upcast,
      /// its base pointer, then sets ownership. With an empty pool it falls back to the
      /// constructor, which does the same binding.
      /// </summary>
      public static AISetFloat GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
          AISetFloat v = objPool.Dequeue();
          v.swigCPtr = new HandleRef(v, swigCPtr.Handle);
          v.SetBaseHandle(rogamelibsPINVOKE.AISetFloat_SWIGUpcast(swigCPtr.Handle));
          v.swigCMemOwn = cMemoryOwn;
          return v;
        } else
          return new AISetFloat(swigCPtr.Handle, cMemoryOwn);
      }

      /// <summary>
      /// Pooled wrappers hold zero handles, so disposing them deletes no AISetFloat object.
      /// </summary>
      public static void ClearPool() {
        while (objPool.Count > 0) {
          objPool.Dequeue().Dispose();
        }
      }

	  /// <summary>
	  /// The base receives the upcast pointer, and this class keeps the underived one for its
	  /// native calls.
	  /// </summary>
	  public AISetFloat(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AISetFloat_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  public HandleRef getPtr() {
		return swigCPtr; 
	  }
	  /// <summary>
	  /// T needs a public (IntPtr, bool) constructor, and the new wrapper shares this native
	  /// pointer.
	  /// </summary>
	  public T ConvertTo<T>(bool cMemoryOwn) {
		var arguments = new object[2]{getCPtr(this).Handle, cMemoryOwn};
		T t = (T)System.Activator.CreateInstance(typeof(T), arguments);
		return t;
	  }
	  internal static HandleRef getCPtr(AISetFloat obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~AISetFloat() {
		Dispose();
	  }

	  /// <summary>
	  /// Ownership is cleared before the delete and the handle zeroed after, so a repeated call
	  /// skips the native part; the base part is released last.
	  /// </summary>
	  public override void Dispose() {
		lock(this) {
		  if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  rogamelibsPINVOKE.delete_AISetFloat(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		  GC.SuppressFinalize(this);
		  base.Dispose();
		}
	  }
		/// <summary>
		/// Read from the native library on every access.
		/// </summary>
		public static string node_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetFloat_node_comment__get();
				return ret;
			} 
		}

		public static string value_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetFloat_value_comment__get();
				return ret;
			} 
		}

		public static string store_result_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetFloat_store_result_comment__get();
				return ret;
			} 
		}

	  /// <summary>
	  /// Creates and owns a new native AISetFloat.
	  /// </summary>
	  public AISetFloat() : this(rogamelibsPINVOKE.new_AISetFloat(), true) {
	  }

	  /// <summary>
	  /// Forwards to the native update with this node's and the unit's pointers and returns its
	  /// bool.
	  /// </summary>
	  public override bool Update(ROObject unit) {
		bool ret = rogamelibsPINVOKE.AISetFloat_Update(swigCPtr, ROObject.getCPtr(unit));
		return ret;
	  }

	  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
		bool ret = rogamelibsPINVOKE.AISetFloat_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
		return ret;
	  }

	  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AISetFloat.NodeArgs node) {
		rogamelibsPINVOKE.AISetFloat_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AISetFloat.NodeArgs.getCPtr(node));
	  }

	  public override bool CopyFrom(AINodeBase node) {
		bool ret = rogamelibsPINVOKE.AISetFloat_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
		return ret;
	  }

	  /// <summary>
	  /// The copy comes back as a non-owning AINodeBase, or null when the native clone returns a
	  /// null pointer.
	  /// </summary>
	  public override global::ROGameLibs.AINodeBase Clone() {
		IntPtr cPtr = rogamelibsPINVOKE.AISetFloat_Clone(swigCPtr);
		AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
		return ret;
	  }

	
   /// <summary>
   /// Each class declares its own static queue, so this pool is separate from those of AISetDest2
   /// and AISetHatredStatus.
   /// </summary>
   private static readonly Queue<AISetFloat> objPool = new Queue<AISetFloat>();

    /// <summary>
    /// Native argument record with two float fields and a name string for each, all read and
    /// written through native accessors.
    /// </summary>
    public class NodeArgs : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      public HandleRef getPtr() {
        return swigCPtr; 
      }
      public T ConvertTo<T>(bool cMemoryOwn) {
        var arguments = new object[2]{getCPtr(this).Handle, cMemoryOwn};
        T t = (T)System.Activator.CreateInstance(typeof(T), arguments);
        return t;
      }
      internal static HandleRef getCPtr(AISetFloat.NodeArgs obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      ~NodeArgs() {
        Dispose();
      }

      public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              rogamelibsPINVOKE.delete_AISetFloat_NodeArgs(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
        }
      }

        /// <summary>
        /// Inside this setter, value is the C# setter parameter, and that is what reaches the
        /// native setter.
        /// </summary>
        public float value  {
            set {
            rogamelibsPINVOKE.AISetFloat_NodeArgs_value_set(swigCPtr, value);
          } 
            get {
            float ret = rogamelibsPINVOKE.AISetFloat_NodeArgs_value_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Stored as a float passed by value, like value.
        /// </summary>
        public float store_result  {
            set {
            rogamelibsPINVOKE.AISetFloat_NodeArgs_store_result_set(swigCPtr, value);
          } 
            get {
            float ret = rogamelibsPINVOKE.AISetFloat_NodeArgs_store_result_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Any exception the native call left pending is thrown after the set or get.
        /// </summary>
        public string value_NAME  {
            set {
            rogamelibsPINVOKE.AISetFloat_NodeArgs_value_NAME_set(swigCPtr, value);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          } 
            get {
            string ret = rogamelibsPINVOKE.AISetFloat_NodeArgs_value_NAME_get(swigCPtr);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public string store_result_NAME  {
            set {
            rogamelibsPINVOKE.AISetFloat_NodeArgs_store_result_NAME_set(swigCPtr, value);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          } 
            get {
            string ret = rogamelibsPINVOKE.AISetFloat_NodeArgs_store_result_NAME_get(swigCPtr);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

      /// <summary>
      /// Allocates a native record this wrapper owns.
      /// </summary>
      public NodeArgs() : this(rogamelibsPINVOKE.new_AISetFloat_NodeArgs(), true) {
      }

    }
}
	
	/// <summary>
	/// Managed handle to a native AISetHatredStatus node, with the same pointer, ownership and
	/// pooling rules as the other two node wrappers.
	/// </summary>
	public class AISetHatredStatus : global::ROGameLibs.AINodeAction {
      private HandleRef swigCPtr;

      /// <summary>
      /// Deletes the owned native object, zeroes the handle and queues the wrapper for reuse.
      /// </summary>
      public void ReturnPool() {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AISetHatredStatus(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        objPool.Enqueue(this);
      }

      /// <summary>
      /// A pooled wrapper is rebound to the new pointer and its upcast base pointer, then given the
      /// requested ownership; otherwise a new wrapper is constructed.
      /// </summary>
      public static AISetHatredStatus GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
          AISetHatredStatus v = objPool.Dequeue();
          v.swigCPtr = new HandleRef(v, swigCPtr.Handle);
          v.SetBaseHandle(rogamelibsPINVOKE.AISetHatredStatus_SWIGUpcast(swigCPtr.Handle));
          v.swigCMemOwn = cMemoryOwn;
          return v;
        } else
          return new AISetHatredStatus(swigCPtr.Handle, cMemoryOwn);
      }

      /// <summary>
      /// Disposes the queued wrappers, whose zero handles mean no AISetHatredStatus object is
      /// deleted.
      /// </summary>
      public static void ClearPool() {
        while (objPool.Count > 0) {
          objPool.Dequeue().Dispose();
        }
      }

	  /// <summary>
	  /// The base gets the AISetHatredStatus upcast pointer, and this class keeps the underived
	  /// one.
	  /// </summary>
	  public AISetHatredStatus(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AISetHatredStatus_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  public HandleRef getPtr() {
		return swigCPtr; 
	  }
	  public T ConvertTo<T>(bool cMemoryOwn) {
		var arguments = new object[2]{getCPtr(this).Handle, cMemoryOwn};
		T t = (T)System.Activator.CreateInstance(typeof(T), arguments);
		return t;
	  }
	  internal static HandleRef getCPtr(AISetHatredStatus obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~AISetHatredStatus() {
		Dispose();
	  }

	  /// <summary>
	  /// Under the lock, the native object is deleted only if owned, the handle is zeroed,
	  /// finalization is suppressed and the base part is released.
	  /// </summary>
	  public override void Dispose() {
		lock(this) {
		  if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  rogamelibsPINVOKE.delete_AISetHatredStatus(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		  GC.SuppressFinalize(this);
		  base.Dispose();
		}
	  }
		/// <summary>
		/// Native text fetched on each access.
		/// </summary>
		public static string node_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetHatredStatus_node_comment__get();
				return ret;
			} 
		}

		public static string value_comment_ {
			get {
				string ret = rogamelibsPINVOKE.AISetHatredStatus_value_comment__get();
				return ret;
			} 
		}

	  /// <summary>
	  /// Creates a native AISetHatredStatus that this wrapper owns.
	  /// </summary>
	  public AISetHatredStatus() : this(rogamelibsPINVOKE.new_AISetHatredStatus(), true) {
	  }

	  /// <summary>
	  /// Runs the native node logic for the unit and returns the native result.
	  /// </summary>
	  public override bool Update(ROObject unit) {
		bool ret = rogamelibsPINVOKE.AISetHatredStatus_Update(swigCPtr, ROObject.getCPtr(unit));
		return ret;
	  }

	  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
		bool ret = rogamelibsPINVOKE.AISetHatredStatus_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
		return ret;
	  }

	  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AISetHatredStatus.NodeArgs node) {
		rogamelibsPINVOKE.AISetHatredStatus_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AISetHatredStatus.NodeArgs.getCPtr(node));
	  }

	  public override bool CopyFrom(AINodeBase node) {
		bool ret = rogamelibsPINVOKE.AISetHatredStatus_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
		return ret;
	  }

	  /// <summary>
	  /// The result is created as a non-owning AINodeBase, or null for a null native pointer.
	  /// </summary>
	  public override global::ROGameLibs.AINodeBase Clone() {
		IntPtr cPtr = rogamelibsPINVOKE.AISetHatredStatus_Clone(swigCPtr);
		AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
		return ret;
	  }

	
   /// <summary>
   /// This class's own pool, shared by all of its wrappers.
   /// </summary>
   private static readonly Queue<AISetHatredStatus> objPool = new Queue<AISetHatredStatus>();

    /// <summary>
    /// Argument record holding one status field.
    /// </summary>
    public class NodeArgs : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      public HandleRef getPtr() {
        return swigCPtr; 
      }
      public T ConvertTo<T>(bool cMemoryOwn) {
        var arguments = new object[2]{getCPtr(this).Handle, cMemoryOwn};
        T t = (T)System.Activator.CreateInstance(typeof(T), arguments);
        return t;
      }
      internal static HandleRef getCPtr(AISetHatredStatus.NodeArgs obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      ~NodeArgs() {
        Dispose();
      }

      public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              rogamelibsPINVOKE.delete_AISetHatredStatus_NodeArgs(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
        }
      }

        /// <summary>
        /// Stored as an int code, kOn 1 and kOff 2; unnamed ints pass both casts unchecked.
        /// </summary>
        public AISetHatredStatus.HartedStatus value  {
            set {
            rogamelibsPINVOKE.AISetHatredStatus_NodeArgs_value_set(swigCPtr, (int)value);
          } 
            get {
            AISetHatredStatus.HartedStatus ret = (AISetHatredStatus.HartedStatus)rogamelibsPINVOKE.AISetHatredStatus_NodeArgs_value_get(swigCPtr);
            return ret;
          } 
        }

      public NodeArgs() : this(rogamelibsPINVOKE.new_AISetHatredStatus_NodeArgs(), true) {
      }

    }

    /// <summary>
    /// Starts at 1, so the default value 0 is neither kOn nor kOff.
    /// </summary>
    public enum HartedStatus {
      kOn = 1,
      kOff
    }
}
	
}
