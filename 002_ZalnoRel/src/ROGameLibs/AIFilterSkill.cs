/*
 * Gives managed code a handle-based wrapper over a native AI node and over that node's argument
 * block, with every operation forwarded to rogamelibsPINVOKE. The node wrapper stores the
 * derived-type pointer itself and passes the upcast pointer to its AINodeAction base. The
 * swigCMemOwn flag decides whether Dispose or ReturnPool deletes the native node. Returned
 * wrappers wait in a static queue with zeroed handles until GetFromPool fills them with a new
 * handle and flag. NodeArgs exposes the argument fields as properties that read and write the
 * native block directly.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class AIFilterSkill : AINodeAction {
  /// <summary>
  /// Set to a zero handle once the native node is freed or handed back to the pool.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// A pooled wrapper is reused by swapping in the new handle and ownership flag; the base part is
  /// pointed at the new object too.
  /// </summary>
  public new static AIFilterSkill GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIFilterSkill obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AIFilterSkill_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return (obj);
    } else {
      return (new AIFilterSkill(swigCPtr.Handle, cMemoryOwn));
    }							
  }
  
  /// <summary>
  /// Parked wrappers have zero handles, so disposing them here deletes no native node at this
  /// level.
  /// </summary>
  public new static void ClearPool(){
    while(objPool.Count > 0) {
      AIFilterSkill obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  
  public AIFilterSkill(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIFilterSkill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Only an owning wrapper deletes the native node; a non-owning one just drops its pointer. The
  /// wrapper is queued either way and must not be used again until GetFromPool hands it out.
  /// </summary>
  public new void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIFilterSkill(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  public new global::System.Runtime.InteropServices.HandleRef getPtr() {
	return getCPtr(this);
  }

  /// <summary>
  /// The new T receives this same native pointer. With cMemoryOwn true, both wrappers may delete
  /// it, so ownership should stay with one. T needs a public constructor taking an IntPtr and a
  /// bool.
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn){
      System.IntPtr cppPtr = getCPtr(this).Handle;
      T tT = ( T )System.Activator.CreateInstance( typeof( T ),new System.Object[]{cppPtr,cMemoryOwn} );
      return tT;
  }  

  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(AIFilterSkill obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees an owned native node when a wrapper is collected without being disposed.
  /// </summary>
  ~AIFilterSkill() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle after it make repeat calls skip
  /// the delete; base.Dispose is reached on every call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIFilterSkill(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFilterSkill_node_comment__get();
      return ret;
    } 
  }

  public static string target_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFilterSkill_target_comment__get();
      return ret;
    } 
  }

  public static string use_attack_field_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFilterSkill_use_attack_field_comment__get();
      return ret;
    } 
  }

  public static string use_cd_check_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIFilterSkill_use_cd_check_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// A wrapper made this way owns its new native node.
  /// </summary>
  public AIFilterSkill() : this(rogamelibsPINVOKE.new_AIFilterSkill(), true) {
  }

  /// <summary>
  /// Evaluates the node for the given unit in native code; a null unit arrives as a null pointer.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIFilterSkill_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// Arguments go through as an untyped pointer, so nothing here checks that they point at this
  /// node's NodeArgs.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIFilterSkill_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Both the XML element and the NodeArgs are passed as raw pointers and must stay alive for the
  /// call; a null NodeArgs becomes a null pointer.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIFilterSkill.NodeArgs node) {
    rogamelibsPINVOKE.AIFilterSkill_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIFilterSkill.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIFilterSkill_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The result does not own the clone, so disposing it leaves the native clone alive; a zero
  /// pointer yields null.
  /// </summary>
  public override AINodeBase Clone() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.AIFilterSkill_Clone(swigCPtr);
    AINodeBase ret = (cPtr == global::System.IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  private static readonly Queue<AIFilterSkill> objPool = new Queue<AIFilterSkill>();//object pool

  /// <summary>
  /// Not pooled: each instance deletes its native block only if it owns it, and at most once.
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
  
    public T ConvertTo<T>(bool cMemoryOwn){
        System.IntPtr cppPtr = getCPtr(this).Handle;
        T tT = ( T )System.Activator.CreateInstance( typeof( T ),new System.Object[]{cppPtr,cMemoryOwn} );
        return tT;
    }  
	
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AIFilterSkill.NodeArgs obj) {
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
            rogamelibsPINVOKE.delete_AIFilterSkill_NodeArgs(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The getter returns a non-owning opaque pointer wrapper, or null when the native field holds
    /// a zero pointer.
    /// </summary>
    public SWIGTYPE_p_ROObject target {
      set {
        rogamelibsPINVOKE.AIFilterSkill_NodeArgs_target_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = rogamelibsPINVOKE.AIFilterSkill_NodeArgs_target_get(swigCPtr);
        SWIGTYPE_p_ROObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }

    public bool use_attack_field {
      set {
        rogamelibsPINVOKE.AIFilterSkill_NodeArgs_use_attack_field_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AIFilterSkill_NodeArgs_use_attack_field_get(swigCPtr);
        return ret;
      } 
    }

    public bool use_cd_check {
      set {
        rogamelibsPINVOKE.AIFilterSkill_NodeArgs_use_cd_check_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AIFilterSkill_NodeArgs_use_cd_check_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// After each native call a pending native exception is rethrown here, so these string
    /// accessors can throw.
    /// </summary>
    public string target_NAME {
      set {
        rogamelibsPINVOKE.AIFilterSkill_NodeArgs_target_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFilterSkill_NodeArgs_target_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string use_attack_field_NAME {
      set {
        rogamelibsPINVOKE.AIFilterSkill_NodeArgs_use_attack_field_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFilterSkill_NodeArgs_use_attack_field_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string use_cd_check_NAME {
      set {
        rogamelibsPINVOKE.AIFilterSkill_NodeArgs_use_cd_check_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIFilterSkill_NodeArgs_use_cd_check_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public NodeArgs() : this(rogamelibsPINVOKE.new_AIFilterSkill_NodeArgs(), true) {
    }

  }

}
}
