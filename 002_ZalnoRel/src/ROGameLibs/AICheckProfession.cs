/*
 * Wraps a native AI node for managed callers, with a nested NodeArgs record holding two integers
 * and their name strings. Building through the default constructor gives the wrapper ownership,
 * and Dispose deletes the native node before the base class cleans up. ReturnPool frees the native
 * object when owned and queues the wrapper, and GetFromPool later binds it to a new pointer. Its
 * remaining operations each forward to one native function, passing this wrapper's pointer.
 */
namespace ROGameLibs
{

using System;
using System.Runtime.InteropServices;

public class AICheckProfession : AINodeAction {
  /// <summary>
  /// Holds the derived-type pointer; the base class holds the upcast form of the same object.
  /// </summary>
  new private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Static, so all instances of this class draw from and return to one queue.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AICheckProfession> objPool = new System.Collections.Generic.Queue<AICheckProfession>();

  /// <summary>
  /// Clearing the ownership flag before the delete means a later Dispose finds nothing to free; the
  /// wrapper is then queued for reuse.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AICheckProfession(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuse rebinds this class's handle and flag, and the base handle too.
  /// </summary>
  public static new AICheckProfession GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    // A queued wrapper is rebound only through this method, which resets both handles and the flag
    // before returning it.
    if(objPool.Count > 0){
      AICheckProfession obj = objPool.Dequeue();
      obj.swigCPtr = new System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AICheckProfession_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else 
      return new AICheckProfession(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposes every queued wrapper, including the base-class cleanup that ReturnPool does not
  /// perform.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Converts the pointer for the base class first; swigCPtr then keeps the derived pointer.
  /// </summary>
  public AICheckProfession(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AICheckProfession_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T is created by reflection with the same pointer and flag; its constructor must accept an
  /// IntPtr and a bool.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cObj = getCPtr(this).Handle;
    T obj = (T)global::System.Activator.CreateInstance(typeof(T), cObj, cMemoryOwn);
    return obj;
  }

  /// <summary>
  /// Null maps to a zero handle, so native functions see a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AICheckProfession obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only if Dispose has not already suppressed finalization.
  /// </summary>
  ~AICheckProfession() {
    Dispose();
  }

  /// <summary>
  /// Deletes only an owned, non-null native object, then nulls the handle so repeated calls are
  /// harmless on this side before the base releases its part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AICheckProfession(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each read calls the native getter again.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AICheckProfession_node_comment__get();
      return ret;
    } 
  }

  public static string test_profession_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AICheckProfession_test_profession_comment__get();
      return ret;
    } 
  }

  public static string store_profession_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AICheckProfession_store_profession_comment__get();
      return ret;
    } 
  }

  public AICheckProfession() : this(rogamelibsPINVOKE.new_AICheckProfession(), true) {
  }

  /// <summary>
  /// Forwards the unit's pointer and returns the native result unchanged.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AICheckProfession_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// The argument record passes as an untyped pointer with no type check here.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AICheckProfession_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Both arguments become raw pointers; nothing is returned on this side.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AICheckProfession.NodeArgs node) {
    rogamelibsPINVOKE.AICheckProfession_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AICheckProfession.NodeArgs.getCPtr(node));
  }

  /// <summary>
  /// Only the base-type pointer of the source node reaches native code.
  /// </summary>
  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AICheckProfession_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own the clone, and a zero pointer gives null.
  /// </summary>
  public override AINodeBase Clone() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.AICheckProfession_Clone(swigCPtr);
    AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }


  /// <summary>
  /// A separate owning wrapper for the node's native argument record.
  /// </summary>
  public class NodeArgs : global::System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeArgs(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      global::System.IntPtr cObj = getCPtr(this).Handle;
      T obj = (T)global::System.Activator.CreateInstance(typeof(T), cObj, cMemoryOwn);
      return obj;
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(NodeArgs obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Same rule as the node: delete only when owned, then clear the handle under the lock.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AICheckProfession_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Integer fields are read from and written to native memory on each access.
    /// </summary>
    public int test_profession {
      set {
        rogamelibsPINVOKE.AICheckProfession_NodeArgs_test_profession_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AICheckProfession_NodeArgs_test_profession_get(swigCPtr);
        return ret;
      } 
    }

    public int store_profession {
      set {
        rogamelibsPINVOKE.AICheckProfession_NodeArgs_store_profession_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AICheckProfession_NodeArgs_store_profession_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// String accessors rethrow any exception the native call left pending.
    /// </summary>
    public string test_profession_NAME {
      set {
        rogamelibsPINVOKE.AICheckProfession_NodeArgs_test_profession_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICheckProfession_NodeArgs_test_profession_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string store_profession_NAME {
      set {
        rogamelibsPINVOKE.AICheckProfession_NodeArgs_store_profession_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICheckProfession_NodeArgs_store_profession_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The new native record belongs to this wrapper and is deleted by its Dispose.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AICheckProfession_NodeArgs(), true) {
    }

  }

}

}
