/*
 * Wraps a native AI action node and its argument block so managed code can create, set up, run and
 * release them through rogamelibsPINVOKE calls. Each wrapper holds a HandleRef to its native
 * object and a flag that says whether disposing must delete that object. The outer class also
 * gives AINodeAction an upcast pointer, so base-class calls reach the same native node. A static
 * queue recycles outer wrappers: ReturnPool releases the native node and queues the wrapper,
 * GetFromPool rebinds a queued wrapper to a new pointer, and ClearPool disposes whatever is left.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AIStartCommandScript : AINodeAction {
  /// <summary>
  /// Pointer to the native object seen as this derived type, while the base class keeps its own
  /// upcast pointer; Dispose and ReturnPool replace it with NULL_HANDLEREF.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership is cleared before the delete call, so a later Dispose or finalizer on this wrapper
  /// skips the delete; a wrapper built with cMemoryOwn false only drops its pointer.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIStartCommandScript(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// One queue shared by every AIStartCommandScript wrapper; it is filled only by ReturnPool and
  /// drained by GetFromPool and ClearPool.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<AIStartCommandScript> objPool = new System.Collections.Generic.Queue<AIStartCommandScript>();
  /// <summary>
  /// Takes the oldest queued wrapper when there is one, otherwise constructs a new one; only
  /// swigCPtr.Handle is used, and the HandleRef is rebuilt around the returned wrapper. Example:
  /// with two wrappers queued, one call returns the first returned and leaves one.
  /// </summary>
  public	 static AIStartCommandScript GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AIStartCommandScript ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      // The base handle must be re-pointed as well, because ReturnPool leaves it untouched and
      // base-class calls would otherwise reach the node released before pooling.
      ret.SetBaseHandle(rogamelibsPINVOKE.AIStartCommandScript_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new AIStartCommandScript(swigCPtr.Handle, cMemoryOwn);
  }
  /// <summary>
  /// Pooled wrappers already had their native node released and ownership cleared, so Dispose here
  /// deletes nothing of this class and goes on to GC.SuppressFinalize and base.Dispose.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  
  /// <summary>
  /// The base constructor receives the pointer from AIStartCommandScript_SWIGUpcast so AINodeAction
  /// members act on the same native node; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public AIStartCommandScript(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIStartCommandScript_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }


  /// <summary> 
  /// Convert a AIStartCommandScript class object into derived class through CPtr
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) 
  { 
     // Reflection finds a public constructor of T taking (IntPtr, bool) and hands it this
     // wrapper's pointer, so both wrappers then share one native object; pass true only when the
     // new wrapper alone should delete it.
     IntPtr swigCPtr1 = getCPtr(this).Handle;     
     T variable = (T)Activator.CreateInstance(typeof(T),swigCPtr1, cMemoryOwn);
     return variable;
  }
 

  
  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer rather than this
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(AIStartCommandScript obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~AIStartCommandScript() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the wrapper keeps two concurrent Dispose calls from both passing the ownership
    // check and deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIStartCommandScript(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // The base-class part is released after this class's own pointer is dropped.
      base.Dispose();
    }
  }

  /// <summary>
  /// Read from native code on every access and needs no instance; the other comment_ properties
  /// below work the same way.
  /// </summary>
  public static string node_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIStartCommandScript_node_comment__get();
      return ret;
    } 
  }

  public static string npc_id_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIStartCommandScript_npc_id_comment__get();
      return ret;
    } 
  }

  public static string command_script_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIStartCommandScript_command_script_comment__get();
      return ret;
    } 
  }

  public static string command_tag_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIStartCommandScript_command_tag_comment__get();
      return ret;
    } 
  }

  public static string callback_ai_event_comment_ {
    get {
      string ret = rogamelibsPINVOKE.AIStartCommandScript_callback_ai_event_comment__get();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native node and owns it, so disposing this wrapper deletes it.
  /// </summary>
  public AIStartCommandScript() : this(rogamelibsPINVOKE.new_AIStartCommandScript(), true) {
  }

  /// <summary>
  /// The node runs in native code against the given unit and its bool result is passed back; a null
  /// unit goes across as a null pointer through ROObject.getCPtr.
  /// </summary>
  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIStartCommandScript_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// The untyped pointer is passed straight through; nothing on the managed side checks what it
  /// points at.
  /// </summary>
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.AIStartCommandScript_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  /// <summary>
  /// Native code fills the given NodeArgs from the XML element; both travel as raw handles, so a
  /// null argument arrives as a null pointer.
  /// </summary>
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIStartCommandScript.NodeArgs node) {
    rogamelibsPINVOKE.AIStartCommandScript_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIStartCommandScript.NodeArgs.getCPtr(node));
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIStartCommandScript_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The clone is wrapped as a plain AINodeBase without ownership, so disposing the returned
  /// wrapper leaves the native clone alive; a zero pointer from native code yields null.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIStartCommandScript_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  #region NodeArgs
  /// <summary>
  /// The node's argument fields live in native memory, and each property reads or writes them at
  /// once with nothing cached here. Unlike the outer class it has no pool.
  /// </summary>
  public class NodeArgs : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when Dispose must delete the native argument block.
    /// </summary>
    protected bool swigCMemOwn;
    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }


    /// <summary> 
    /// Convert a NodeArgs class object into derived class through CPtr
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn) 
    { 
       IntPtr swigCPtr1 = getCPtr(this).Handle;     
       T variable = (T)Activator.CreateInstance(typeof(T),swigCPtr1, cMemoryOwn);
       return variable;
    }
 

    
    internal static HandleRef getCPtr(AIStartCommandScript.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }


    ~NodeArgs() {
      Dispose();
    }

    /// <summary>
    /// Same release steps as the outer Dispose, but with no base class to release afterwards.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_AIStartCommandScript_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
      }
    }


    /// <summary>
    /// Integer fields skip the pending-exception check that the string fields make.
    /// </summary>
    public int npc_id { 
      set {
        rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_npc_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_npc_id_get(swigCPtr);
        return ret;
      } 
    }

    public string command_script { 
      set {
        rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_command_script_set(swigCPtr, value);
        // An error recorded during the native call is rethrown here, so a failed string write
        // surfaces as a managed exception right after the call.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_command_script_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string command_tag { 
      set {
        rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_command_tag_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_command_tag_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string callback_ai_event { 
      set {
        rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_callback_ai_event_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_callback_ai_event_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The _NAME strings are separate native fields with their own accessors, each checked for
    /// pending errors like the value strings.
    /// </summary>
    public string npc_id_NAME { 
      set {
        rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_npc_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_npc_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string command_script_NAME { 
      set {
        rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_command_script_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_command_script_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string command_tag_NAME { 
      set {
        rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_command_tag_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_command_tag_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string callback_ai_event_NAME { 
      set {
        rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_callback_ai_event_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIStartCommandScript_NodeArgs_callback_ai_event_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native argument block and owns it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIStartCommandScript_NodeArgs(), true) {
    }

  }

  #endregion

}

}
