/*
 * Lets managed code drive a native AI action node and its argument struct through
 * rogamelibsPINVOKE. The wrapper keeps the derived native pointer itself and passes the upcast
 * pointer to AINodeAction. The ownership flag decides whether releasing the wrapper deletes the
 * native node. ReturnPool and GetFromPool recycle wrappers through a static queue, and ClearPool
 * disposes whatever is left in it. The nested NodeArgs class wraps a separate native struct
 * holding a target object pointer, an integer id and their name strings.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class AIGetWaveByEntity : AINodeAction {
  /// <summary>
  /// Pointer to the native object as this derived type; calls such as Update pass it, not the base
  /// class's upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The native node is deleted only if owned, and the handle is zeroed in either case. The wrapper
  /// is then queued even if it held no pointer; the base handle is overwritten later by
  /// GetFromPool.
  /// </summary>
  public void ReturnPool() 
  {
  	if(swigCPtr.Handle != IntPtr.Zero) 
	{
		if(swigCMemOwn)
		{
			swigCMemOwn = false;
			rogamelibsPINVOKE.delete_AIGetWaveByEntity(swigCPtr);
		}
	    swigCPtr = new HandleRef(null, IntPtr.Zero);	
	}
	objPool.Enqueue(this);
   }
   
  /// <summary>
  /// Static and unbounded, so each wrapper returned to it stays alive until GetFromPool takes it or
  /// ClearPool empties the queue.
  /// </summary>
  static readonly System.Collections.Generic.Queue<AIGetWaveByEntity> objPool = new System.Collections.Generic.Queue<AIGetWaveByEntity>();	
  /// <summary>
  /// Example: after one ReturnPool, the next call takes that wrapper and points it at the new
  /// handle; a second call, with the queue now empty, constructs a new wrapper instead.
  /// </summary>
  public static AIGetWaveByEntity GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) 
  {
  	if(objPool.Count > 0)
  	{
  		AIGetWaveByEntity retObj = objPool.Dequeue();
  		// This class's field is replaced, and the base class gets the upcast of the new pointer.
  		retObj.swigCPtr = new HandleRef(retObj, swigCPtr.Handle);
  		retObj.SetBaseHandle(rogamelibsPINVOKE.AIGetWaveByEntity_SWIGUpcast(swigCPtr.Handle));
  		retObj.swigCMemOwn = cMemoryOwn;
  		return retObj;
  	}
  	return new AIGetWaveByEntity(swigCPtr.Handle, cMemoryOwn);
  }
	
  /// <summary>
  /// Disposes each queued wrapper until the queue is empty; with their handles already zero, only
  /// base.Dispose and finalizer suppression do any work.
  /// </summary>
  public static void ClearPool() 
  {
  	while(objPool.Count > 0)
  	{
  		objPool.Dequeue().Dispose();
  	}
  }
  
  /// <summary>
  /// The base class constructor runs first with the upcast pointer and flag, then this class
  /// records the derived pointer.
  /// </summary>
  public AIGetWaveByEntity(IntPtr cPtr, bool cMemoryOwn) 
          : base(rogamelibsPINVOKE.AIGetWaveByEntity_SWIGUpcast(cPtr), cMemoryOwn) 
      {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base getPtr so the derived pointer, not the upcast one, is returned.
  /// </summary>
  public new HandleRef getPtr() {
    return getCPtr(this);
  }


  /// <summary>
  /// Creates a T from the same pointer by reflection. T must expose a public (IntPtr, bool)
  /// constructor, and this wrapper keeps its own flag.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {    
     IntPtr swigCPtr = getCPtr(this).Handle;
     T ret = (T)Activator.CreateInstance(typeof(T), swigCPtr, cMemoryOwn);
     return ret;    
  }
  
  


  /// <summary>
  /// A null wrapper maps to a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal new static HandleRef getCPtr(AIGetWaveByEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIGetWaveByEntity() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before deleting and zeroes the handle, so a second Dispose, including the
  /// finalizer's, deletes nothing. It finishes with base.Dispose to release the base class's part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIGetWaveByEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each read fetches a new string from native code.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetWaveByEntity_node_comment__get();
      return ret;
    } 
  }

  public static string target_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetWaveByEntity_target_comment__get();
      return ret;
    } 
  }

  public static string waveid_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIGetWaveByEntity_waveid_comment__get();
      return ret;
    } 
  }


    /// <summary>
    /// Has its own ownership flag, separate from the node wrapper's, and deletes only its own
    /// native struct.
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
              rogamelibsPINVOKE.delete_AIGetWaveByEntity_NodeArgs(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
        }
      }
      public SWIGTYPE_p_ROObject target {
        set {
          rogamelibsPINVOKE.AIGetWaveByEntity_NodeArgs_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
        } 
        get {
          IntPtr cPtr = rogamelibsPINVOKE.AIGetWaveByEntity_NodeArgs_target_get(swigCPtr);
          // A fresh non-owning wrapper is created on every read, so disposing it never deletes the
          // object the struct points to. A zero pointer gives null.
          SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
          return ret;
        } 
      }

      /// <summary>
      /// Plain int copied to and from the native field, with no pending-exception check.
      /// </summary>
      public int waveid {
        set {
          rogamelibsPINVOKE.AIGetWaveByEntity_NodeArgs_waveid_set(swigCPtr, value);
        } 
        get {
          int ret = rogamelibsPINVOKE.AIGetWaveByEntity_NodeArgs_waveid_get(swigCPtr);
          return ret;
        } 
      }

      public string target_NAME {
        set {
          rogamelibsPINVOKE.AIGetWaveByEntity_NodeArgs_target_NAME_set(swigCPtr, value);
          // Any exception recorded by native code during the call is rethrown here, so a failed
          // write does not pass silently.
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AIGetWaveByEntity_NodeArgs_target_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public string waveid_NAME {
        set {
          rogamelibsPINVOKE.AIGetWaveByEntity_NodeArgs_waveid_NAME_set(swigCPtr, value);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = rogamelibsPINVOKE.AIGetWaveByEntity_NodeArgs_waveid_NAME_get(swigCPtr);
          if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Creates a native struct owned by this wrapper.
      /// </summary>
      public NodeArgs() : this(rogamelibsPINVOKE.new_AIGetWaveByEntity_NodeArgs(), true) {
      }

    }


    /// <summary>
    /// Creates and owns a new native node.
    /// </summary>
    public AIGetWaveByEntity() : this(rogamelibsPINVOKE.new_AIGetWaveByEntity(), true) {
    }

    /// <summary>
    /// A null unit becomes a zero pointer; the boolean result comes straight from native code.
    /// </summary>
    public override bool Update(ROObject unit) {
      bool ret = rogamelibsPINVOKE.AIGetWaveByEntity_Update(swigCPtr, ROObject.getCPtr(unit));
      return ret;
    }

    /// <summary>
    /// The argument is an untyped pointer wrapper passed on without any managed type check.
    /// </summary>
    public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
      bool ret = rogamelibsPINVOKE.AIGetWaveByEntity_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
      return ret;
    }

    /// <summary>
    /// The element and NodeArgs pointers go to native code, which fills the struct; null arguments
    /// become zero pointers.
    /// </summary>
    public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIGetWaveByEntity.NodeArgs node) {
      rogamelibsPINVOKE.AIGetWaveByEntity_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIGetWaveByEntity.NodeArgs.getCPtr(node));
    }

    public override bool CopyFrom(AINodeBase node) {
      bool ret = rogamelibsPINVOKE.AIGetWaveByEntity_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
      return ret;
    }

    /// <summary>
    /// Wraps the native copy as a non-owning AINodeBase, or returns null for a zero pointer.
    /// </summary>
    public override AINodeBase Clone() {
      IntPtr cPtr = rogamelibsPINVOKE.AIGetWaveByEntity_Clone(swigCPtr);
      AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
      return ret;
    }

}

}
