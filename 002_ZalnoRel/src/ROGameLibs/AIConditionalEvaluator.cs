/*
 * Wraps a native conditional-evaluator AI node so managed code can initialise, update, copy and
 * clone it through rogamelibsPINVOKE calls. A wrapper keeps the native pointer and an ownership
 * flag, and only an owning wrapper deletes the native object, either in Dispose or in ReturnPool.
 * Returned wrappers wait in a static queue that GetFromPool drains before it builds new ones, and
 * ClearPool disposes whatever is left there.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AIConditionalEvaluator : AIDecorationNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this level keeps the raw one, so both levels refer to
  /// the same native object.
  /// </summary>
  public AIConditionalEvaluator(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AIConditionalEvaluator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Deletes the native object only when owned, clearing the flag first so a later Dispose cannot
  /// delete it again, then queues the wrapper for reuse.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIConditionalEvaluator(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    
    objPool.Enqueue(this);
  }
  
  private static readonly System.Collections.Generic.Queue<AIConditionalEvaluator> objPool = new System.Collections.Generic.Queue<AIConditionalEvaluator>();
  
  /// <summary>
  /// Reuses a pooled wrapper by swapping in the given pointer and ownership flag; the base part is
  /// pointed at the new object too, and only an empty pool builds a fresh wrapper.
  /// </summary>
  public static AIConditionalEvaluator GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if( objPool.Count > 0)
        {
            AIConditionalEvaluator instance = objPool.Dequeue();
            instance.swigCPtr = new HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.AIConditionalEvaluator_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;
            return instance;
        }

        return new AIConditionalEvaluator(swigCPtr.Handle, cMemoryOwn);  
  }
  
  /// <summary>
  /// Queued wrappers already had their handle cleared by ReturnPool, so Dispose skips the delete at
  /// this level and goes straight on to base.Dispose.
  /// </summary>
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  
  public HandleRef getPtr() {
    return AIConditionalEvaluator.getCPtr(this);
  }
  
  /// <summary>
  /// Wraps the same native pointer in a new T through T's (IntPtr, bool) constructor; nothing is
  /// copied on the native side.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cptr = AIConditionalEvaluator.getCPtr(this).Handle;
    T d = (T)Activator.CreateInstance(typeof(T), new object[] {cptr, cMemoryOwn});
    return d;
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, which the native call receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(AIConditionalEvaluator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIConditionalEvaluator() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIConditionalEvaluator(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public AIConditionalEvaluator() : this(rogamelibsPINVOKE.new_AIConditionalEvaluator(), true) {
  }

  public bool Initialize(SWIGTYPE_p_tinyxml2__XMLElement elem) {
    bool ret = rogamelibsPINVOKE.AIConditionalEvaluator_Initialize(swigCPtr, SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem));
    return ret;
  }

  public override bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.AIConditionalEvaluator_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public string GetConditionNodeName() {
    string ret = rogamelibsPINVOKE.AIConditionalEvaluator_GetConditionNodeName(swigCPtr);
    return ret;
  }

  public bool AddConditionNode(AINodeBase conditionNode) {
    bool ret = rogamelibsPINVOKE.AIConditionalEvaluator_AddConditionNode(swigCPtr, AINodeBase.getCPtr(conditionNode));
    return ret;
  }

  /// <summary>
  /// Hides the base Create; the result is a base-typed wrapper built with ownership false, or null
  /// when native creation yields a zero pointer.
  /// </summary>
  public new static AINodeBase Create(SWIGTYPE_p_tinyxml2__XMLElement elem, AIRootNode root, AIRootNode root_) {
    IntPtr cPtr = rogamelibsPINVOKE.AIConditionalEvaluator_Create__SWIG_0(SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIRootNode.getCPtr(root), AIRootNode.getCPtr(root_));
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  public new static AINodeBase Create(SWIGTYPE_p_tinyxml2__XMLElement elem, AIRootNode root) {
    IntPtr cPtr = rogamelibsPINVOKE.AIConditionalEvaluator_Create__SWIG_1(SWIGTYPE_p_tinyxml2__XMLElement.getCPtr(elem), AIRootNode.getCPtr(root));
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

  public override bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.AIConditionalEvaluator_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// The clone is wrapped as a base-typed AINodeBase with ownership false, so this wrapper is not
  /// the clone's owner.
  /// </summary>
  public override AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.AIConditionalEvaluator_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }

}

}
