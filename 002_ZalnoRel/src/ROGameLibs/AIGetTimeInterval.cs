/*
 * Wraps a native AI action node and its argument struct so that managed code can create,
 * configure, run, copy and release them through rogamelibsPINVOKE calls. Each wrapper holds a
 * HandleRef to its own native pointer, while the base class holds the upcast pointer. An ownership
 * flag decides whether Dispose or ReturnPool deletes the native object. A static queue lets
 * released wrappers be reused by GetFromPool instead of being constructed again, and ClearPool
 * drains it. NodeArgs is a separate native struct with its own pointer and flag, exposed as
 * read/write properties.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class AIGetTimeInterval : AINodeAction {
  /// <summary>
  /// Native pointer of the derived type. It can differ from the upcast pointer kept by the base
  /// class, so every call specific to this type passes this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, clearing the flag first so a later
  /// Dispose cannot delete it a second time. It then zeroes the handle and queues the wrapper. The
  /// base class handle stays as it is until GetFromPool replaces it.
  /// </summary>
  public void ReturnPool() 
  {
  	if(swigCPtr.Handle != IntPtr.Zero) 
	{
		if(swigCMemOwn)
		{
			swigCMemOwn = false;
			rogamelibsPINVOKE.delete_AIGetTimeInterval(swigCPtr);
		}
	    swigCPtr = new HandleRef(null, IntPtr.Zero);	
	}
	// Runs even when the handle was already zero. Nothing checks whether this wrapper is already
	// queued, so each call adds one more entry.
	objPool.Enqueue(this);
   }
   
  /// <summary>
  /// One queue per wrapper class, shared by every instance of it; wrappers come back out oldest
  /// first.
  /// </summary>
  static readonly System.Collections.Generic.Queue<AIGetTimeInterval> objPool = new System.Collections.Generic.Queue<AIGetTimeInterval>();	
  /// <summary>
  /// Only the Handle of the passed HandleRef is read; its wrapper field is ignored. When the queue
  /// is empty this falls back to the constructor, so both paths end with the same derived pointer,
  /// upcast base pointer and ownership flag.
  /// </summary>
  public static AIGetTimeInterval GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) 
  {
  	if(objPool.Count > 0)
  	{
  		AIGetTimeInterval retObj = objPool.Dequeue();
  		// This class's field is replaced here, and the base class is pointed at the new object
  		// too.
  		retObj.swigCPtr = new HandleRef(retObj, swigCPtr.Handle);
  		retObj.SetBaseHandle(rogamelibsPINVOKE.AIGetTimeInterval_SWIGUpcast(swigCPtr.Handle));
  		retObj.swigCMemOwn = cMemoryOwn;
  		return retObj;
  	}
  	return new AIGetTimeInterval(swigCPtr.Handle, cMemoryOwn);
  }
	
  /// <summary>
  /// Queued wrappers already have a zero handle from ReturnPool, so Dispose skips the native delete
  /// for them and only suppresses finalization and runs base.Dispose.
  /// </summary>
  public static void ClearPool() 
  {
  	while(objPool.Count > 0)
  	{
  		objPool.Dequeue().Dispose();
  	}
  }
  
  /// <summary>
  /// The base class receives the upcast pointer and the ownership flag before this class stores its
  /// own pointer. The HandleRef names this wrapper so it stays reachable while a native call that
  /// uses it runs.
  /// </summary>
  public AIGetTimeInterval(IntPtr cPtr, bool cMemoryOwn) 
          : base(rogamelibsPINVOKE.AIGetTimeInterval_SWIGUpcast(cPtr), cMemoryOwn) 
      {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }


  /// <summary>
  /// Builds a second wrapper of type T over the same native pointer through a public constructor
  /// taking (IntPtr, bool); without one, Activator throws MissingMethodException. The ownership
  /// flag of this wrapper is left unchanged.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {    
     IntPtr swigCPtr = getCPtr(this).Handle;
     T ret = (T)Activator.CreateInstance(typeof(T), swigCPtr, cMemoryOwn);
     return ret;    
  }
  
  


  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
  /// failing here.
  /// </summary>
  internal new static HandleRef getCPtr(AIGetTimeInterval obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIGetTimeInterval() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes the finalizer and explicit calls. Because the flag is cleared before the
  /// delete, a repeat call finds a zero handle and only reaches base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIGetTimeInterval(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each read calls into native code and returns a new string; nothing is cached on the managed
  /// side.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetTimeInterval_node_comment__get();
      return ret;
    } 
  }

  public static string interval_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetTimeInterval_interval_comment__get();
      return ret;
    } 
  }

  public static string now_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetTimeInterval_now_comment__get();
      return ret;
    } 
  }


    /// <summary>
    /// Does not derive from the node classes. It keeps its own pointer and ownership flag, and its
    /// Dispose releases only the native struct.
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
              rogamelibsPINVOKE.delete_AIGetTimeInterval_NodeArgs(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
        }
      }
      public float interval {
        set {
          rogamelibsPINVOKE.AIGetTimeInterval_NodeArgs_interval_set(swigCPtr, value);
        } 
        get {
          float ret = rogamelibsPINVOKE.AIGetTimeInterval_NodeArgs_interval_get(swigCPtr);
          return ret;
        } 
      }

      public string now {
        set {
          rogamelibsPINVOKE.AIGetTimeInterval_NodeArgs_now_set(swigCPtr, value);
          // A native-side error recorded during string marshaling is checked right after the call
          // and rethrown as a managed exception. The float property above does no such check.
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AIGetTimeInterval_NodeArgs_now_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public string interval_NAME {
        set {
          rogamelibsPINVOKE.AIGetTimeInterval_NodeArgs_interval_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AIGetTimeInterval_NodeArgs_interval_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public string now_NAME {
        set {
          rogamelibsPINVOKE.AIGetTimeInterval_NodeArgs_now_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AIGetTimeInterval_NodeArgs_now_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Allocates a new native struct and owns it, so Dispose or the finalizer deletes it.
      /// </summary>
      public NodeArgs() : this(rogamelibsPINVOKE.new_AIGetTimeInterval_NodeArgs(), true) {
      }

    }


    /// <summary>
    /// Creates and owns a new native node; the base class gets the upcast of that same pointer.
    /// </summary>
    public AIGetTimeInterval() : this(rogamelibsPINVOKE.new_AIGetTimeInterval(), true) {
    }

    public override bool Update(ROObject unit) {
      bool ret = rogamelibsPINVOKE.AIGetTimeInterval_Update(swigCPtr, ROObject.getCPtr(unit));
      return ret;
    }

    /// <summary>
    /// Takes an untyped pointer wrapper. The managed side does no type check before the native
    /// call.
    /// </summary>
    public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
      bool ret = rogamelibsPINVOKE.AIGetTimeInterval_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
      return ret;
    }

    /// <summary>
    /// Hands the tinyxml2 element pointer and the NodeArgs pointer to native code. A null argument
    /// becomes a zero pointer through getCPtr.
    /// </summary>
    public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIGetTimeInterval.NodeArgs node) {
      rogamelibsPINVOKE.AIGetTimeInterval_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIGetTimeInterval.NodeArgs.getCPtr(node));
    }

    public override bool CopyFrom(AINodeBase node) {
      bool ret = rogamelibsPINVOKE.AIGetTimeInterval_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
      return ret;
    }

    /// <summary>
    /// The native copy is wrapped as AINodeBase with ownership false, so disposing that wrapper
    /// does not delete it. A zero pointer yields null.
    /// </summary>
    public override AINodeBase Clone() {
      IntPtr cPtr = rogamelibsPINVOKE.AIGetTimeInterval_Clone(swigCPtr);
      AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
      return ret;
    }

}

}
