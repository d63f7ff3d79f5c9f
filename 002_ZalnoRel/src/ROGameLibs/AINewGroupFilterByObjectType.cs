/*
 * Wraps one native AI node object through P/Invoke calls, keeping the object's own pointer here
 * and its upcast pointer in the AINodeAction base. Update, SetNodeArgs, CopyFrom, Clone and
 * ReadArgsFromXml pass these pointers to native functions, and the static text properties read
 * strings from native code. Dispose or the finalizer deletes the native object only when this
 * wrapper owns it. ReturnPool releases it the same way and parks the wrapper in a static queue,
 * and GetFromPool later refills it with a new pointer. The nested NodeArgs wraps a separate native
 * argument record with its own ownership flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class AINewGroupFilterByObjectType : AINodeAction {
  /// <summary>
  /// Pointer to the native object as this class's type; the base class holds the upcast pointer, so
  /// both must be set together.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// Deletes the native object only if owned, clearing the flag first so a later Dispose cannot
  /// delete it again. The wrapper is queued even when it held no pointer.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AINewGroupFilterByObjectType(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// A pooled wrapper is given the new pointer as is, and the base class gets the upcast of it, as
  /// the constructor applies.
  /// </summary>
  public static AINewGroupFilterByObjectType GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // The oldest returned wrapper is reused first; when the queue is empty, a fresh wrapper is
    // built through the constructor, which performs the same upcast.
    if(objPool.Count > 0) {
      AINewGroupFilterByObjectType obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AINewGroupFilterByObjectType_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else return  new AINewGroupFilterByObjectType(swigCPtr.Handle, cMemoryOwn);
  }
  
  /// <summary>
  /// Empties the queue, running Dispose on each parked wrapper so base.Dispose runs and
  /// finalization is suppressed.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag; this class keeps the original
  /// pointer for its own native calls.
  /// </summary>
  public AINewGroupFilterByObjectType(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AINewGroupFilterByObjectType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a second wrapper of type T over the same native pointer through T's public (IntPtr,
  /// bool) constructor; cMemoryOwn decides whether that wrapper owns the object.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr thisHandle = getCPtr(this).Handle;
    T copyObject = (T)Activator.CreateInstance(typeof(T), thisHandle, cMemoryOwn);
    return copyObject;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(AINewGroupFilterByObjectType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AINewGroupFilterByObjectType() {
    Dispose();
  }

  /// <summary>
  /// The lock makes an explicit call and the finalizer delete at most once; the flag is cleared
  /// before the delete, and the base wrapper is disposed last.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AINewGroupFilterByObjectType(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Its getters and setters read and write the native record's fields directly, so changes are
  /// visible to native code at once.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      System.IntPtr thisHandle = getCPtr(this).Handle;
      T copyObject = (T)Activator.CreateInstance(typeof(T), thisHandle, cMemoryOwn);
      return copyObject;
    }

    internal static HandleRef getCPtr(AINewGroupFilterByObjectType.NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AINewGroupFilterByObjectType_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
      GC.SuppressFinalize(this);
      }
    }

    public bool object_type { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterByObjectType_NodeArgs_object_type_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AINewGroupFilterByObjectType_NodeArgs_object_type_get(swigCPtr);
        return ret;
      } 
    }

    public LongVector store_targets_NONEDEFAULT { 
      set {
        rogamelibsPINVOKE.AINewGroupFilterByObjectType_NodeArgs_store_targets_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterByObjectType_NodeArgs_store_targets_NONEDEFAULT_get(swigCPtr);
        // The vector wrapper is made without ownership, so disposing it leaves the record's vector
        // intact; a zero pointer gives null.
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }

    public string object_type_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFilterByObjectType_NodeArgs_object_type_NAME_set(swigCPtr, value);
        // A native-side error is recorded as pending and rethrown here after the call returns.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterByObjectType_NodeArgs_object_type_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_targets_NAME {
      set {
        rogamelibsPINVOKE.AINewGroupFilterByObjectType_NodeArgs_store_targets_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AINewGroupFilterByObjectType_NodeArgs_store_targets_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native record and owns it, so Dispose deletes it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AINewGroupFilterByObjectType_NodeArgs(), true) {
    }

  }

  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterByObjectType_node_comment__get();
      return ret;
    } 
  }

  public static string object_type_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterByObjectType_object_type_comment__get();
      return ret;
    } 
  }

  public static string store_targets_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AINewGroupFilterByObjectType_store_targets_comment__get();
      return ret;
    } 
  }

  public AINewGroupFilterByObjectType() : this(rogamelibsPINVOKE.new_AINewGroupFilterByObjectType(), true) {
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterByObjectType_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterByObjectType_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AINewGroupFilterByObjectType.NodeArgs node) {
    rogamelibsPINVOKE.AINewGroupFilterByObjectType_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AINewGroupFilterByObjectType.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AINewGroupFilterByObjectType_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AINewGroupFilterByObjectType_Clone(swigCPtr);
    // The clone is wrapped as a plain AINodeBase without ownership, so no wrapper here deletes the
    // cloned object; a zero pointer returns null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
        
    return ret;
        
  }

    /// <summary>
    /// Shared by every instance of this class; holds wrappers whose native pointers ReturnPool has
    /// already released.
    /// </summary>
    private static readonly Queue<AINewGroupFilterByObjectType> objPool = new Queue<AINewGroupFilterByObjectType>();
}

}
