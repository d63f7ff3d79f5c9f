/*
 * Provides a managed handle on a native AI action node, together with a nested struct of its
 * arguments, with every operation forwarded to rogamelibsPINVOKE. Construction stores the derived
 * native pointer here and the upcast pointer in AINodeAction, and the ownership flag set then
 * controls whether release deletes native memory. Released wrappers can go into a static queue
 * through ReturnPool and come back through GetFromPool with new pointers, while ClearPool disposes
 * the remaining ones. NodeArgs exposes a vector of 64-bit values, two integer ids and their name
 * strings.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class AIGroupBuffOperator : AINodeAction {
  /// <summary>
  /// Derived-type native pointer, zeroed once the native node is deleted or the wrapper is pooled.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Deletes the native node if owned, clearing ownership first so Dispose cannot delete it again.
  /// It then zeroes the handle and enqueues this wrapper. The base class pointer is not reset here.
  /// </summary>
  public void ReturnPool() 
  {
  	if(swigCPtr.Handle != IntPtr.Zero) 
	{
		if(swigCMemOwn)
		{
			swigCMemOwn = false;
			rogamelibsPINVOKE.delete_AIGroupBuffOperator(swigCPtr);
		}
	    swigCPtr = new HandleRef(null, IntPtr.Zero);	
	}
	// Enqueued even with a zero handle. Repeating the call adds the same wrapper again, because
	// the queue does not check for duplicates.
	objPool.Enqueue(this);
   }
   
  /// <summary>
  /// Shared by every AIGroupBuffOperator and read oldest first. Each wrapper class has its own
  /// separate queue.
  /// </summary>
  static readonly System.Collections.Generic.Queue<AIGroupBuffOperator> objPool = new System.Collections.Generic.Queue<AIGroupBuffOperator>();	
  /// <summary>
  /// Reuses a queued wrapper when one exists, else constructs a new one. Either way the wrapper
  /// ends up with the given handle, its upcast in the base class, and cMemoryOwn as the ownership
  /// flag deciding later deletion.
  /// </summary>
  public static AIGroupBuffOperator GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) 
  {
  	if(objPool.Count > 0)
  	{
  		AIGroupBuffOperator retObj = objPool.Dequeue();
  		// This class's pointer is replaced, and the base class is pointed at the new object too.
  		retObj.swigCPtr = new HandleRef(retObj, swigCPtr.Handle);
  		retObj.SetBaseHandle(rogamelibsPINVOKE.AIGroupBuffOperator_SWIGUpcast(swigCPtr.Handle));
  		retObj.swigCMemOwn = cMemoryOwn;
  		return retObj;
  	}
  	return new AIGroupBuffOperator(swigCPtr.Handle, cMemoryOwn);
  }
	
  /// <summary>
  /// Empties the queue, disposing each wrapper. Pooled wrappers have zero handles, so only
  /// base.Dispose and finalizer suppression take effect.
  /// </summary>
  public static void ClearPool() 
  {
  	while(objPool.Count > 0)
  	{
  		objPool.Dequeue().Dispose();
  	}
  }
  
  /// <summary>
  /// The upcast pointer and flag reach the base class before the derived pointer is stored; the
  /// HandleRef keeps this wrapper reachable during native calls.
  /// </summary>
  public AIGroupBuffOperator(IntPtr cPtr, bool cMemoryOwn) 
          : base(rogamelibsPINVOKE.AIGroupBuffOperator_SWIGUpcast(cPtr), cMemoryOwn) 
      {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base version so the derived pointer is what callers get.
  /// </summary>
  public new HandleRef getPtr() {
    return getCPtr(this);
  }


  /// <summary>
  /// Wraps the same native pointer as type T through its public (IntPtr, bool) constructor, found
  /// by reflection. A missing constructor makes Activator throw MissingMethodException.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {    
     IntPtr swigCPtr = getCPtr(this).Handle;
     T ret = (T)Activator.CreateInstance(typeof(T), swigCPtr, cMemoryOwn);
     return ret;    
  }
  
  


  /// <summary>
  /// Maps null to a zero handle so that native calls get a null pointer.
  /// </summary>
  internal new static HandleRef getCPtr(AIGroupBuffOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose if it was never called; after an explicit Dispose, SuppressFinalize keeps this
  /// from running.
  /// </summary>
  ~AIGroupBuffOperator() {
    Dispose();
  }

  /// <summary>
  /// Locked on this; ownership is cleared before the delete and the handle is zeroed afterwards, so
  /// repeat calls skip the delete. base.Dispose runs last to release the base class's part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIGroupBuffOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each static getter returns a new string read from native code on every access.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGroupBuffOperator_node_comment__get();
      return ret;
    } 
  }

  public static string transforms_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGroupBuffOperator_transforms_comment__get();
      return ret;
    } 
  }

  public static string opid_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGroupBuffOperator_opid_comment__get();
      return ret;
    } 
  }

  public static string buffid_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGroupBuffOperator_buffid_comment__get();
      return ret;
    } 
  }


    /// <summary>
    /// Independent of the node hierarchy, with its own pointer, ownership flag and native delete.
    /// </summary>
    public class NodeArgs: IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
       
        swigCMemOwn = cMemoryOwn;
        swigCPtr    = new HandleRef(this, cPtr);
      }
      public HandleRef getPtr() {
        return getCPtr(this);
      }

      public T ConvertTo<T>(bool cMemoryOwn) {    
         IntPtr swigCPtr = getCPtr(this).Handle;
         T ret = (T)Activator.CreateInstance(typeof(T), swigCPtr, cMemoryOwn);
         return ret;    
      }
      
      
      internal static HandleRef getCPtr(NodeArgs obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
      ~NodeArgs() {
        Dispose();
      }

      public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if(swigCMemOwn) {
              swigCMemOwn = false;
              rogamelibsPINVOKE.delete_AIGroupBuffOperator_NodeArgs(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
        }
      }
      /// <summary>
      /// The setter passes the vector's pointer, or a zero pointer for null. The getter returns a
      /// non-owning LongVector over the native field, so disposing it leaves the struct's vector in
      /// place; a zero pointer gives null.
      /// </summary>
      public LongVector transforms_NONEDEFAULT {
        set {
          rogamelibsPINVOKE.AIGroupBuffOperator_NodeArgs_transforms_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
        } 
        get {
          IntPtr cPtr = rogamelibsPINVOKE.AIGroupBuffOperator_NodeArgs_transforms_NONEDEFAULT_get(swigCPtr);
          LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
          return ret;
        } 
      }

      /// <summary>
      /// Integer copied to and from the native struct, with no pending-exception check.
      /// </summary>
      public int opid {
        set {
          rogamelibsPINVOKE.AIGroupBuffOperator_NodeArgs_opid_set(swigCPtr, value);
        } 
        get {
          int ret = rogamelibsPINVOKE.AIGroupBuffOperator_NodeArgs_opid_get(swigCPtr);
          return ret;
        } 
      }

      public int buffid {
        set {
          rogamelibsPINVOKE.AIGroupBuffOperator_NodeArgs_buffid_set(swigCPtr, value);
        } 
        get {
          int ret = rogamelibsPINVOKE.AIGroupBuffOperator_NodeArgs_buffid_get(swigCPtr);
          return ret;
        } 
      }

      public string transforms_NAME {
        set {
          rogamelibsPINVOKE.AIGroupBuffOperator_NodeArgs_transforms_NAME_set(swigCPtr, value);
          // Native errors raised while the string is set or read are rethrown here as managed
          // exceptions.
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AIGroupBuffOperator_NodeArgs_transforms_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public string opid_NAME {
        set {
          rogamelibsPINVOKE.AIGroupBuffOperator_NodeArgs_opid_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AIGroupBuffOperator_NodeArgs_opid_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public string buffid_NAME {
        set {
          rogamelibsPINVOKE.AIGroupBuffOperator_NodeArgs_buffid_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AIGroupBuffOperator_NodeArgs_buffid_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Allocates the native struct and takes ownership, so Dispose or the finalizer deletes it.
      /// </summary>
      public NodeArgs() : this(rogamelibsPINVOKE.new_AIGroupBuffOperator_NodeArgs(), true) {
      }

    }


    /// <summary>
    /// Allocates and owns a new native node; the base class gets the upcast pointer.
    /// </summary>
    public AIGroupBuffOperator() : this(rogamelibsPINVOKE.new_AIGroupBuffOperator(), true) {
    }

    /// <summary>
    /// Passes the unit's pointer, zero for null, and returns native code's boolean result.
    /// </summary>
    public override bool Update(ROObject unit) {
      bool ret = rogamelibsPINVOKE.AIGroupBuffOperator_Update(swigCPtr, ROObject.getCPtr(unit));
      return ret;
    }

    /// <summary>
    /// Passes an untyped pointer wrapper with no managed type check.
    /// </summary>
    public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
      bool ret = rogamelibsPINVOKE.AIGroupBuffOperator_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
      return ret;
    }

    /// <summary>
    /// Native code gets the tinyxml2 element and NodeArgs pointers; null arguments become zero
    /// pointers.
    /// </summary>
    public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIGroupBuffOperator.NodeArgs node) {
      rogamelibsPINVOKE.AIGroupBuffOperator_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIGroupBuffOperator.NodeArgs.getCPtr(node));
    }

    /// <summary>
    /// A null source node becomes a zero pointer; the result is native code's boolean.
    /// </summary>
    public override bool CopyFrom(AINodeBase node) {
      bool ret = rogamelibsPINVOKE.AIGroupBuffOperator_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
      return ret;
    }

    /// <summary>
    /// Returns the native copy as a non-owning AINodeBase, or null when native code returns a zero
    /// pointer.
    /// </summary>
    public override AINodeBase Clone() {
      IntPtr cPtr = rogamelibsPINVOKE.AIGroupBuffOperator_Clone(swigCPtr);
      AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
      return ret;
    }

}

}
