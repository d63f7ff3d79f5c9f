/*
 * Binds a native AI node and its argument block to managed code, passing each call and property
 * through rogamelibsPINVOKE. The node wrapper splits its pointer between itself and the
 * AINodeAction base via the upcast. An ownership flag tells Dispose and ReturnPool whether to
 * delete the native node. A static queue keeps returned wrappers with zeroed handles for
 * GetFromPool to re-point later, and ClearPool disposes whatever is left there. NodeArgs holds its
 * own pointer and flag and maps the argument fields to properties.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class AIFindDropItem : AINodeAction {
  /// <summary>
  /// Derived-type pointer to the native node; zero when the node is freed or the wrapper is parked
  /// in the pool.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// A reused wrapper has its handle, base handle and ownership flag replaced; a fresh one is built
  /// when the pool is empty.
  /// </summary>
  public new static AIFindDropItem GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIFindDropItem obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AIFindDropItem_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return (obj);
    } else {
      return (new AIFindDropItem(swigCPtr.Handle, cMemoryOwn));
    }							
  }
  
  public new static void ClearPool(){
    while(objPool.Count > 0) {
      AIFindDropItem obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  
  /// <summary>
  /// The upcast pointer goes to the base first, then this class records the original pointer tied
  /// to this wrapper.
  /// </summary>
  public AIFindDropItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIFindDropItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Frees the native node if owned and queues the wrapper with a zero handle. Returning the same
  /// wrapper twice queues it twice, so each wrapper should come back once.
  /// </summary>
  public new void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIFindDropItem(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  public new global::System.Runtime.InteropServices.HandleRef getPtr() {
	return getCPtr(this);
  }

  /// <summary>
  /// T receives this same native pointer, so if both wrappers own it each may delete it; give
  /// ownership to only one of them.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn){
      System.IntPtr cppPtr = getCPtr(this).Handle;
      T tT = ( T )System.Activator.CreateInstance( typeof( T ),new System.Object[]{cppPtr,cMemoryOwn} );
      return tT;
  }  

  /// <summary>
  /// Null becomes a zero handle for the native call.
  /// </summary>
  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(AIFindDropItem obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIFindDropItem() {
    Dispose();
  }

  /// <summary>
  /// Deletes at most once, because the ownership flag is cleared before the delete and the handle
  /// is zeroed after it; SuppressFinalize and base.Dispose run on every call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIFindDropItem(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each read fetches the string from the native library anew.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindDropItem_node_comment__get();
      return ret;
    } 
  }

  public static string store_item_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindDropItem_store_item_comment__get();
      return ret;
    } 
  }

  public static string store_item_distance_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFindDropItem_store_item_distance_comment__get();
      return ret;
    } 
  }

  public AIFindDropItem() : this(rogamelibsPINVOKE.new_AIFindDropItem(), true) {
  }

  /// <summary>
  /// A null unit is passed to native code as a null pointer.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIFindDropItem_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIFindDropItem_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIFindDropItem.NodeArgs node) {
    rogamelibsPINVOKE.AIFindDropItem_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIFindDropItem.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIFindDropItem_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The returned AINodeBase does not own the native clone, so the clone is never deleted through
  /// this wrapper; a zero pointer gives null.
  /// </summary>
  public override AINodeBase Clone() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.AIFindDropItem_Clone(swigCPtr);
    AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// One queue per class, shared by all its instances and reused first in, first out.
  /// </summary>
  private static readonly Queue<AIFindDropItem> objPool = new Queue<AIFindDropItem>();//object pool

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
  
    public T ConvertTo<T>(bool cMemoryOwn){
        System.IntPtr cppPtr = getCPtr(this).Handle;
        T tT = ( T )System.Activator.CreateInstance( typeof( T ),new System.Object[]{cppPtr,cMemoryOwn} );
        return tT;
    }  
	
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AIFindDropItem.NodeArgs obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  
    ~NodeArgs() {
      Dispose();
    }
  
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIFindDropItem_NodeArgs(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The getter wraps the native field as a non-owning pointer, or returns null for a zero
    /// pointer.
    /// </summary>
    public SWIGTYPE_p_ROObject store_item {
      set {
        rogamelibsPINVOKE.AIFindDropItem_NodeArgs_store_item_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = rogamelibsPINVOKE.AIFindDropItem_NodeArgs_store_item_get(swigCPtr);
        SWIGTYPE_p_ROObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }

    public float store_item_distance {
      set {
        rogamelibsPINVOKE.AIFindDropItem_NodeArgs_store_item_distance_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AIFindDropItem_NodeArgs_store_item_distance_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Pending native exceptions are rethrown after each call, so the NAME string accessors can
    /// throw.
    /// </summary>
    public string store_item_NAME {
      set {
        rogamelibsPINVOKE.AIFindDropItem_NodeArgs_store_item_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFindDropItem_NodeArgs_store_item_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_item_distance_NAME {
      set {
        rogamelibsPINVOKE.AIFindDropItem_NodeArgs_store_item_distance_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFindDropItem_NodeArgs_store_item_distance_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a native argument block that this wrapper owns and deletes on Dispose.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIFindDropItem_NodeArgs(), true) {
    }

  }

}
}
