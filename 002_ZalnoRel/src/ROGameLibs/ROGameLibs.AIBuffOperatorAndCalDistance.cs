/*
 * Wraps three native AI action nodes and their parameter structs in managed classes: a buff
 * operator, a scene-wide buff operator and a distance calculator. Each managed class holds a
 * HandleRef to its native object and forwards every call to rogamelibsPINVOKE. Each node class
 * keeps a static queue of spare wrappers: ReturnPool releases the native object if owned and
 * queues the wrapper, and GetFromPool rebinds a queued wrapper to a new pointer or builds a fresh
 * one. Native memory is deleted only while swigCMemOwn is set, and the flag is cleared first, so
 * one binding frees its object at most once. Each nested NodeArgs class exposes a node's
 * parameters as properties that read and write the native fields directly.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed side of the buff operator node; the native pointer it wraps is replaced on every reuse
/// from the pool, so callers must not cache getPtr() across ReturnPool/GetFromPool cycles.
/// </summary>
public class AIBuffOperator : AINodeAction {
  /// <summary>
  /// Pointer to the derived native object; the AINodeAction base keeps its own upcast pointer, and
  /// both must refer to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  // 回池
  public void ReturnPool() {
      // A zero handle skips the native delete entirely, but the wrapper is still queued below.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // With cMemoryOwn false the native object belongs elsewhere, so only the managed reference
        // is dropped.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a later Dispose or finalizer run on this
          // wrapper cannot free the same object again.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIBuffOperator(swigCPtr);
        }
        // Resetting to the null handle turns later Dispose calls into no-ops for this pointer.
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // The static queue keeps the wrapper reachable, so its finalizer cannot run while it waits
      // in the pool.
      objPool.Enqueue(this);
  }
  // 对象池靠此方法获取。不允许使用new即构造函数
  public static AIBuffOperator GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      // A reused instance has its handle and ownership flag overwritten here. The base AINodeAction
      // gets the upcast of the new pointer too, as the constructor sets it.
      if (objPool.Count > 0) {
        // Queue order is first in, first out: the wrapper returned earliest is reused first.
        AIBuffOperator ret = objPool.Dequeue();
        // The caller's handle is stored in a new HandleRef, so its wrapper field points at this
        // instance.
        ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
        ret.SetBaseHandle(rogamelibsPINVOKE.AIBuffOperator_SWIGUpcast(swigCPtr.Handle));
        // The caller's ownership flag decides whether the next ReturnPool or Dispose deletes this
        // native object.
        ret.swigCMemOwn = cMemoryOwn;
        return ret;
      } else return new AIBuffOperator(swigCPtr.Handle, cMemoryOwn);
  }
  
  // 清理对象池
  public static void ClearPool() {
      // Every queued wrapper already has a zero handle from ReturnPool, so Dispose here skips the
      // native delete and only suppresses finalization and runs base.Dispose.
      while(objPool.Count > 0) {
        objPool.Dequeue().Dispose();
      }
  }
  
  // 构造函数。外部绝对禁止直接调用此方法获取对象
  public AIBuffOperator(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIBuffOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, keeping the wrapper alive until a P/Invoke call
    // that uses the handle returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle; after ReturnPool or Dispose its Handle is IntPtr.Zero.
  /// </summary>
  public HandleRef getPtr()
  {
      return getCPtr(this);
  }
  
    // 类型转换
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        // 父类的绑定指针
        IntPtr cPtr = getCPtr(this).Handle;

        // 调用子类构造函数
        T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        // Activator.CreateInstance needs T to have a public constructor taking (IntPtr, bool), or
        // it throws MissingMethodException; the new wrapper refers to the same native object as
        // this one.
        return ret;
    }
  

  internal static HandleRef getCPtr(AIBuffOperator obj) {
    // A null wrapper maps to a zero HandleRef, so native entry points receive a null pointer
    // instead of a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owned native object that is neither returned to the pool nor disposed is freed when the
  /// garbage collector finalizes the wrapper.
  /// </summary>
  ~AIBuffOperator() {
    Dispose();
  }

  public override void Dispose() {
    // The lock makes the check, flag clear and delete one step against other Dispose calls on the
    // same wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIBuffOperator(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Finalization is suppressed only after the handle is cleared; base.Dispose then runs after
      // the derived pointer is gone.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  // 仅因pool类接口等需要，对外暴露父类的静态变量
  // 步骤脚本表达式常量
  public static string node_comment_
  {
    get
    {
      // Each read calls into native code again; the string is not cached on the managed side.
      string ret = rogamelibsPINVOKE.AIBuffOperator_node_comment__get();
      return ret;
    }
  }
  
  // 步骤脚本表达式常量
  public static string buff_id_comment_
  {
    get
    {
      string ret = rogamelibsPINVOKE.AIBuffOperator_buff_id_comment__get();
      return ret;
    }
  }
  
  // 步骤脚本表达式常量
  public static string is_self_comment_
  {
    get
    {
      string ret = rogamelibsPINVOKE.AIBuffOperator_is_self_comment__get();
      return ret;
    }
  }
  
  // 步骤脚本表达式常量
  public static string operator_id_comment_
  {
    get
    {
      string ret = rogamelibsPINVOKE.AIBuffOperator_operator_id_comment__get();
      return ret;
    }
  }
  
  // 步骤脚本表达式常量
  public static string firer_uuid_comment_
  {
    get
    {
      string ret = rogamelibsPINVOKE.AIBuffOperator_firer_uuid_comment__get();
      return ret;
    }
  }
  
  // 步骤脚本表达式常量
  public static string hoster_uuid_comment_
  {
    get
    {
      string ret = rogamelibsPINVOKE.AIBuffOperator_hoster_uuid_comment__get();
      return ret;
    }
  }
  
  /// <summary>
  /// A fresh native node is allocated and owned by this wrapper (true), so ReturnPool or Dispose
  /// will delete it.
  /// </summary>
  public AIBuffOperator() : this(rogamelibsPINVOKE.new_AIBuffOperator(), true) {
  }

  
  // 节点执行逻辑。传入的unit必然非空
  public override bool Update(ROObject unit) {
    // The unit's native pointer is passed through; the bool result comes straight from the native
    // node.
    bool ret = rogamelibsPINVOKE.AIBuffOperator_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    // The argument block travels as an untyped pointer, so no type check happens here; the native
    // node decides how to read it.
    bool ret = rogamelibsPINVOKE.AIBuffOperator_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIBuffOperator.NodeArgs node) {
    // Fills the given NodeArgs from the XML element; a null node becomes a zero pointer through
    // NodeArgs.getCPtr.
    rogamelibsPINVOKE.AIBuffOperator_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIBuffOperator.NodeArgs.getCPtr(node));
  }

  // 复制自另一个节点对象
  public override bool CopyFrom(AINodeBase node) {
    // The source is passed through its AINodeBase pointer, so any node wrapper can be supplied;
    // the native side decides the result.
    bool ret = rogamelibsPINVOKE.AIBuffOperator_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  // 克隆节点的静态参数数据到对象
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIBuffOperator_Clone(swigCPtr);
    // The clone is wrapped without ownership (false), so disposing the returned AINodeBase does
    // not free the cloned native object; a zero pointer yields null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  // 对象池
  private static readonly System.Collections.Generic.Queue<AIBuffOperator> objPool = new System.Collections.Generic.Queue<AIBuffOperator>();  
  
  // 参数输入
  public class NodeArgs : global::System.IDisposable {
    /// <summary>
    /// Native parameter struct; it is not pooled, so each wrapper is bound once by its constructor.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native struct on Dispose or finalization.
    /// </summary>
    protected bool swigCMemOwn;
    
    /// <summary>
    /// Ownership is set before the handle, so the flag is ready by the time any Dispose could see
    /// the pointer.
    /// </summary>
    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    public HandleRef getPtr()
    {
        return getCPtr(this);
    }
    
    // 类型转换
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        // 父类的绑定指针
        IntPtr cPtr = getCPtr(this).Handle;

        // 调用子类构造函数
        T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return ret;
    }
    

    internal static HandleRef getCPtr(AIBuffOperator.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
       Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Only owned structs are deleted; borrowed ones just lose their handle below.
            rogamelibsPINVOKE.delete_AIBuffOperator_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
    
    public string buff_id {
      set {
        rogamelibsPINVOKE.AIBuffOperator_NodeArgs_buff_id_set(swigCPtr, value);
        // After a string crosses the boundary, a pending native error is rethrown here as a
        // managed exception, so failures surface at the setter call.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIBuffOperator_NodeArgs_buff_id_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    
    public bool is_self {
      set {
        // Bool and numeric setters make no pending-exception check; the value is written directly
        // to the native field.
        rogamelibsPINVOKE.AIBuffOperator_NodeArgs_is_self_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.AIBuffOperator_NodeArgs_is_self_get(swigCPtr);
        return ret;
      } 
    }
    
    // buff manager id
    public int operator_id {
      set {
        // Plain int round trip to the native field; no range check happens on the managed side.
        rogamelibsPINVOKE.AIBuffOperator_NodeArgs_operator_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIBuffOperator_NodeArgs_operator_id_get(swigCPtr);
        return ret;
      } 
    }
    
    // just use when is_self == true
    public long firer_uuid_NONEDEFAULT {
      set {
        // Stored as a 64-bit value in the native struct; the managed side applies no default and
        // no validation.
        rogamelibsPINVOKE.AIBuffOperator_NodeArgs_firer_uuid_NONEDEFAULT_set(swigCPtr, value);
      } 
      get {
        long ret = rogamelibsPINVOKE.AIBuffOperator_NodeArgs_firer_uuid_NONEDEFAULT_get(swigCPtr);
        return ret;
      } 
    }
    
    public long hoster_uuid_NONEDEFAULT {
      set {
        rogamelibsPINVOKE.AIBuffOperator_NodeArgs_hoster_uuid_NONEDEFAULT_set(swigCPtr, value);
      } 
      get {
        long ret = rogamelibsPINVOKE.AIBuffOperator_NodeArgs_hoster_uuid_NONEDEFAULT_get(swigCPtr);
        return ret;
      } 
    }
    
    // NAME for canvas
    public string buff_id_NAME {
      set {
        // Same pending-exception pattern as buff_id: the native call runs first, then any recorded
        // error is thrown.
        rogamelibsPINVOKE.AIBuffOperator_NodeArgs_buff_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIBuffOperator_NodeArgs_buff_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    // NAME for canvas
    public string is_self_NAME {
      set {
        rogamelibsPINVOKE.AIBuffOperator_NodeArgs_is_self_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIBuffOperator_NodeArgs_is_self_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    // NAME for canvas
    public string operator_id_NAME {
      set {
        rogamelibsPINVOKE.AIBuffOperator_NodeArgs_operator_id_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIBuffOperator_NodeArgs_operator_id_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    // NAME for canvas
    public string firer_uuid_NAME {
      set {
        rogamelibsPINVOKE.AIBuffOperator_NodeArgs_firer_uuid_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIBuffOperator_NodeArgs_firer_uuid_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    // NAME for canvas
    public string hoster_uuid_NAME {
      set {
        rogamelibsPINVOKE.AIBuffOperator_NodeArgs_hoster_uuid_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIBuffOperator_NodeArgs_hoster_uuid_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Allocates a native struct owned by this wrapper, so Dispose or the finalizer will delete it.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIBuffOperator_NodeArgs(), true) {
    }
  }
}

} // namespace ROGameLibs
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed side of the scene-wide buff node; it follows the same pool, ownership and disposal rules
/// as AIBuffOperator, with its own queue and native entry points.
/// </summary>
public class AIBuffOperatorByScene : AINodeAction {
  /// <summary>
  /// Derived native pointer; the base AINodeAction holds the upcast form of the same address.
  /// </summary>
  private HandleRef swigCPtr;

  // 回池
  public void ReturnPool() {
      // Handle already zero means nothing to free; the wrapper is queued anyway.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deleted only when owned; the flag is reset first so this object is never freed twice
          // by this wrapper.
          rogamelibsPINVOKE.delete_AIBuffOperatorByScene(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // The static queue keeps the wrapper reachable, so it is not finalized while pooled.
      objPool.Enqueue(this);
  }
  // 对象池靠此方法获取。不允许使用new即构造函数
  public static AIBuffOperatorByScene GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      // An empty pool falls through to a new wrapper built by the public constructor, which
      // performs the same upcast.
      if (objPool.Count > 0) {
        AIBuffOperatorByScene ret = objPool.Dequeue();
        // The base class pointer is refreshed for a pooled instance, along with this subclass
        // handle and its ownership flag.
        ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
        ret.SetBaseHandle(rogamelibsPINVOKE.AIBuffOperatorByScene_SWIGUpcast(swigCPtr.Handle));
        ret.swigCMemOwn = cMemoryOwn;
        return ret;
      } else return new AIBuffOperatorByScene(swigCPtr.Handle, cMemoryOwn);
  }
  
  // 清理对象池
  public static void ClearPool() {
      // Queued wrappers hold zero handles, so this loop only finishes their disposal and stops
      // finalization; afterwards GetFromPool allocates new wrappers.
      while(objPool.Count > 0) {
        objPool.Dequeue().Dispose();
      }
  }
  
  // 构造函数。外部绝对禁止直接调用此方法获取对象
  public AIBuffOperatorByScene(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIBuffOperatorByScene_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored with this wrapper as owner, so the wrapper stays alive while native calls use the
    // handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
      return getCPtr(this);
  }
  
    // 类型转换
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        // 父类的绑定指针
        IntPtr cPtr = getCPtr(this).Handle;

        // 调用子类构造函数
        T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return ret;
    }
  

  internal static HandleRef getCPtr(AIBuffOperatorByScene obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIBuffOperatorByScene() {
    // The finalizer frees owned native memory for wrappers that were never returned or disposed.
    Dispose();
  }

  public override void Dispose() {
    // Serialises the check and release against other Dispose calls on this wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIBuffOperatorByScene(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  // 仅因pool类接口等需要，对外暴露父类的静态变量
  // 步骤脚本表达式常量
  public static string node_comment_
  {
    get
    {
      // Each access reads the string from native code again.
      string ret = rogamelibsPINVOKE.AIBuffOperatorByScene_node_comment__get();
      return ret;
    }
  }
  
  // 步骤脚本表达式常量
  public static string type_comment_
  {
    get
    {
      string ret = rogamelibsPINVOKE.AIBuffOperatorByScene_type_comment__get();
      return ret;
    }
  }
  
  // 步骤脚本表达式常量
  public static string tuuid_comment_
  {
    get
    {
      string ret = rogamelibsPINVOKE.AIBuffOperatorByScene_tuuid_comment__get();
      return ret;
    }
  }
  
  /// <summary>
  /// Creates and owns a new native node; prefer GetFromPool as the comment on the pointer
  /// constructor demands.
  /// </summary>
  public AIBuffOperatorByScene() : this(rogamelibsPINVOKE.new_AIBuffOperatorByScene(), true) {
  }

  
  // 节点执行逻辑。传入的unit必然非空
  public override bool Update(ROObject unit) {
    // The result is the native node's return value, unchanged.
    bool ret = rogamelibsPINVOKE.AIBuffOperatorByScene_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    // The argument pointer is untyped; the native node interprets it.
    bool ret = rogamelibsPINVOKE.AIBuffOperatorByScene_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AIBuffOperatorByScene.NodeArgs node) {
    // The native node fills node from elem; either argument may be null, which is sent as a zero
    // pointer.
    rogamelibsPINVOKE.AIBuffOperatorByScene_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIBuffOperatorByScene.NodeArgs.getCPtr(node));
  }

  // 复制自另一个节点对象
  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIBuffOperatorByScene_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  // 克隆节点的静态参数数据到对象
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIBuffOperatorByScene_Clone(swigCPtr);
    // The returned AINodeBase does not own the clone (false), so its Dispose leaves the native
    // copy alone.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  // 对象池
  private static readonly System.Collections.Generic.Queue<AIBuffOperatorByScene> objPool = new System.Collections.Generic.Queue<AIBuffOperatorByScene>();  
  
  // 参数输入
  public class NodeArgs : global::System.IDisposable {
    /// <summary>
    /// Pointer to the native argument struct of the scene buff node.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    public HandleRef getPtr()
    {
        return getCPtr(this);
    }
    
    // 类型转换
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        // 父类的绑定指针
        IntPtr cPtr = getCPtr(this).Handle;

        // 调用子类构造函数
        T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return ret;
    }
    

    internal static HandleRef getCPtr(AIBuffOperatorByScene.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
       Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Deletion happens only for owned structs, after the flag is cleared.
            rogamelibsPINVOKE.delete_AIBuffOperatorByScene_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
    
    public int type {
      set {
        // The int is written as-is; no checks are made here.
        rogamelibsPINVOKE.AIBuffOperatorByScene_NodeArgs_type_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.AIBuffOperatorByScene_NodeArgs_type_get(swigCPtr);
        return ret;
      } 
    }
    
    public LongVector tuuid_NONEDEFAULT {
      set {
        // Only the vector's native pointer is passed; a null LongVector is sent as a zero pointer.
        rogamelibsPINVOKE.AIBuffOperatorByScene_NodeArgs_tuuid_NONEDEFAULT_set(swigCPtr, LongVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AIBuffOperatorByScene_NodeArgs_tuuid_NONEDEFAULT_get(swigCPtr);
        // Each get builds a new non-owning LongVector (false), so disposing it does not free the
        // native vector; a zero pointer gives null.
        LongVector ret = (cPtr == IntPtr.Zero) ? null : new LongVector(cPtr, false);
        return ret;
      } 
    }
    
    // NAME for canvas
    public string type_NAME {
      set {
        rogamelibsPINVOKE.AIBuffOperatorByScene_NodeArgs_type_NAME_set(swigCPtr, value);
        // A pending native error raised while handling the string is thrown right after the call.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIBuffOperatorByScene_NodeArgs_type_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    // NAME for canvas
    public string tuuid_NAME {
      set {
        rogamelibsPINVOKE.AIBuffOperatorByScene_NodeArgs_tuuid_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AIBuffOperatorByScene_NodeArgs_tuuid_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Native struct allocated here is owned and freed by Dispose or the finalizer.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AIBuffOperatorByScene_NodeArgs(), true) {
    }
  }
}

} // namespace ROGameLibs
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed side of the distance node; pooling and disposal follow the same rules as the two buff
/// nodes, with separate queue and entry points.
/// </summary>
public class AICalDistance : AINodeAction {
  /// <summary>
  /// Derived native pointer; cleared by ReturnPool and Dispose, replaced by GetFromPool.
  /// </summary>
  private HandleRef swigCPtr;

  // 回池
  public void ReturnPool() {
      // A zero handle skips freeing, but the wrapper still goes into the queue.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Freed only when owned; the flag is cleared beforehand so no second delete follows from
          // this wrapper.
          rogamelibsPINVOKE.delete_AICalDistance(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // A pooled instance keeps a stale base pointer until GetFromPool assigns a new handle. This
      // class's handle and the base pointer are both replaced when it is reused.
      objPool.Enqueue(this);
  }
  // 对象池靠此方法获取。不允许使用new即构造函数
  public static AICalDistance GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      // With an empty queue a new wrapper is built; otherwise the oldest queued one is rebound.
      if (objPool.Count > 0) {
        AICalDistance ret = objPool.Dequeue();
        ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
        ret.SetBaseHandle(rogamelibsPINVOKE.AICalDistance_SWIGUpcast(swigCPtr.Handle));
        // Ownership comes from the caller; with true the next ReturnPool or Dispose deletes the
        // native node.
        ret.swigCMemOwn = cMemoryOwn;
        return ret;
      } else return new AICalDistance(swigCPtr.Handle, cMemoryOwn);
  }
  
  // 清理对象池
  public static void ClearPool() {
      while(objPool.Count > 0) {
        // Pooled wrappers already have zero handles, so only finalization suppression and
        // base.Dispose remain to run.
        objPool.Dequeue().Dispose();
      }
  }
  
  // 构造函数。外部绝对禁止直接调用此方法获取对象
  public AICalDistance(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AICalDistance_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef with this wrapper as owner keeps it alive across P/Invoke calls that use the
    // pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr()
  {
      return getCPtr(this);
  }
  
    // 类型转换
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        // 父类的绑定指针
        IntPtr cPtr = getCPtr(this).Handle;

        // 调用子类构造函数
        T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return ret;
    }
  

  internal static HandleRef getCPtr(AICalDistance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AICalDistance() {
    // Frees owned native memory if the wrapper is collected without ReturnPool or Dispose.
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps the check, flag reset and delete together against concurrent Dispose calls on
    // this wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AICalDistance(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  // 仅因pool类接口等需要，对外暴露父类的静态变量
  // 步骤脚本表达式常量
  public static string node_comment_
  {
    get
    {
      // Read from native code on every access, with no managed cache.
      string ret = rogamelibsPINVOKE.AICalDistance_node_comment__get();
      return ret;
    }
  }
  
  // 步骤脚本表达式常量
  public static string target1_comment_
  {
    get
    {
      string ret = rogamelibsPINVOKE.AICalDistance_target1_comment__get();
      return ret;
    }
  }
  
  // 步骤脚本表达式常量
  public static string dest1_comment_
  {
    get
    {
      string ret = rogamelibsPINVOKE.AICalDistance_dest1_comment__get();
      return ret;
    }
  }
  
  // 步骤脚本表达式常量
  public static string target2_comment_
  {
    get
    {
      string ret = rogamelibsPINVOKE.AICalDistance_target2_comment__get();
      return ret;
    }
  }
  
  // 步骤脚本表达式常量
  public static string dest2_comment_
  {
    get
    {
      string ret = rogamelibsPINVOKE.AICalDistance_dest2_comment__get();
      return ret;
    }
  }
  
  // 步骤脚本表达式常量
  public static string store_result_comment_
  {
    get
    {
      string ret = rogamelibsPINVOKE.AICalDistance_store_result_comment__get();
      return ret;
    }
  }
  
  /// <summary>
  /// Allocates and owns a native node; the pointer constructor is reserved for GetFromPool.
  /// </summary>
  public AICalDistance() : this(rogamelibsPINVOKE.new_AICalDistance(), true) {
  }

  
  // 节点执行逻辑。传入的unit必然非空
  public override bool Update(ROObject unit) {
    // The unit's native pointer is forwarded and the native bool result returned unchanged.
    bool ret = rogamelibsPINVOKE.AICalDistance_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  
  public override bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    // The untyped argument pointer is handed to the native node, which decides how to read it.
    bool ret = rogamelibsPINVOKE.AICalDistance_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  
  public void ReadArgsFromXml(SWIGTYPE_p_tinyxml2__XMLElement elem, AICalDistance.NodeArgs node) {
    // The native node reads elem into node; null arguments become zero pointers.
    rogamelibsPINVOKE.AICalDistance_ReadArgsFromXml(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AICalDistance.NodeArgs.getCPtr(node));
  }

  // 复制自另一个节点对象
  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AICalDistance_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  // 克隆节点的静态参数数据到对象
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AICalDistance_Clone(swigCPtr);
    // The clone wrapper is created without ownership (false); a zero result maps to null.
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  // 对象池
  private static readonly System.Collections.Generic.Queue<AICalDistance> objPool = new System.Collections.Generic.Queue<AICalDistance>();  
  
  // 参数输入
  public class NodeArgs : global::System.IDisposable {
    /// <summary>
    /// Pointer to the native argument struct of the distance node.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    internal NodeArgs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    public HandleRef getPtr()
    {
        return getCPtr(this);
    }
    
    // 类型转换
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        // 父类的绑定指针
        IntPtr cPtr = getCPtr(this).Handle;

        // 调用子类构造函数
        T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return ret;
    }
    

    internal static HandleRef getCPtr(AICalDistance.NodeArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NodeArgs() {
       Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Owned structs are deleted once; borrowed ones only lose the handle.
            rogamelibsPINVOKE.delete_AICalDistance_NodeArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
    
    public SWIGTYPE_p_ROObject target1 {
      set {
        // Only the opaque pointer of value is stored; null becomes a zero pointer.
        rogamelibsPINVOKE.AICalDistance_NodeArgs_target1_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AICalDistance_NodeArgs_target1_get(swigCPtr);
        // The getter builds a new non-owning wrapper each time, so disposing it does not free
        // anything; a zero pointer yields null.
        SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }
    
    public Vector3 dest1 {
      set {
        // The vector's native pointer is handed over; a null Vector3 is sent as a zero pointer.
        rogamelibsPINVOKE.AICalDistance_NodeArgs_dest1_set(swigCPtr, Vector3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AICalDistance_NodeArgs_dest1_get(swigCPtr);
        // A new non-owning Vector3 is made on each read; a zero pointer returns null.
        Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
        return ret;
      } 
    }
    
    public SWIGTYPE_p_ROObject target2 {
      set {
        rogamelibsPINVOKE.AICalDistance_NodeArgs_target2_set(swigCPtr, SWIGTYPE_p_ROObject.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AICalDistance_NodeArgs_target2_get(swigCPtr);
        SWIGTYPE_p_ROObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROObject(cPtr, false);
        return ret;
      } 
    }
    
    public Vector3 dest2 {
      set {
        rogamelibsPINVOKE.AICalDistance_NodeArgs_dest2_set(swigCPtr, Vector3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.AICalDistance_NodeArgs_dest2_get(swigCPtr);
        Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
        return ret;
      } 
    }
    
    public float store_result {
      set {
        // Plain float round trip to the native field with no managed-side check.
        rogamelibsPINVOKE.AICalDistance_NodeArgs_store_result_set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.AICalDistance_NodeArgs_store_result_get(swigCPtr);
        return ret;
      } 
    }
    
    // NAME for canvas
    public string target1_NAME {
      set {
        rogamelibsPINVOKE.AICalDistance_NodeArgs_target1_NAME_set(swigCPtr, value);
        // After the string is marshalled, any pending native error is rethrown as a managed
        // exception.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICalDistance_NodeArgs_target1_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    // NAME for canvas
    public string dest1_NAME {
      set {
        rogamelibsPINVOKE.AICalDistance_NodeArgs_dest1_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICalDistance_NodeArgs_dest1_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    // NAME for canvas
    public string target2_NAME {
      set {
        rogamelibsPINVOKE.AICalDistance_NodeArgs_target2_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICalDistance_NodeArgs_target2_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    // NAME for canvas
    public string dest2_NAME {
      set {
        rogamelibsPINVOKE.AICalDistance_NodeArgs_dest2_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICalDistance_NodeArgs_dest2_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    // NAME for canvas
    public string store_result_NAME {
      set {
        rogamelibsPINVOKE.AICalDistance_NodeArgs_store_result_NAME_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.AICalDistance_NodeArgs_store_result_NAME_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Creates an owned native argument struct, freed later by Dispose or the finalizer.
    /// </summary>
    public NodeArgs() : this(rogamelibsPINVOKE.new_AICalDistance_NodeArgs(), true) {
    }
  }
}

} // namespace ROGameLibs
