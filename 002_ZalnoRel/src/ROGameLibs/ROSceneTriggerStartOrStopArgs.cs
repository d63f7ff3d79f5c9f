/*
 * Wraps a native ROEvent-derived argument object that carries three int fields, group_id_,
 * trigger_id_ and layer_, all read and written directly in native memory. It is built from an
 * ROEventDefine passed to native code as an int, or from an existing pointer. Each wrapper keeps a
 * derived handle and a base handle in ROEvent upcast from it, and both are set together on
 * construction and pool reuse. Dispose frees the owned derived object and then calls ROEvent's
 * Dispose; a static queue recycles wrappers.
 */
namespace ROGameLibs {
 using System;
 using System.Runtime.InteropServices;
 
 public class ROSceneTriggerStartOrStopArgs : ROEvent {
   /// <summary>
   /// Ownership is tracked by swigCMemOwn, which is inherited from ROEvent.
   /// </summary>
   private HandleRef swigCPtr;
 
   public void ReturnPool() {
     if(swigCPtr.Handle != IntPtr.Zero) {
       if (swigCMemOwn) {
         swigCMemOwn = false;
         rogamelibsPINVOKE.delete_ROSceneTriggerStartOrStopArgs(swigCPtr);
       }
       swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
     }
     objPool.Enqueue(this);
   }
 
   /// <summary>
   /// A reused wrapper gets its base pointer set to the upcast of the new one; the derived pointer
   /// and the ownership flag are replaced too.
   /// </summary>
   public static ROSceneTriggerStartOrStopArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
     if(objPool.Count > 0) {
       ROSceneTriggerStartOrStopArgs obj = objPool.Dequeue();
       obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
       // The base pointer is recomputed by a native upcast rather than copied from the derived
       // one.
       obj.SetBaseHandle(rogamelibsPINVOKE.ROSceneTriggerStartOrStopArgs_SWIGUpcast(swigCPtr.Handle));
       obj.swigCMemOwn = cMemoryOwn;
       return obj;
     }
     else
       return new ROSceneTriggerStartOrStopArgs(swigCPtr.Handle, cMemoryOwn);
   }
 
   public static void ClearPool() {
     while(objPool.Count > 0) {
       objPool.Dequeue().Dispose();
     }
   }
 
   /// <summary>
   /// The base constructor receives the upcast pointer before swigCPtr is set.
   /// </summary>
   public ROSceneTriggerStartOrStopArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneTriggerStartOrStopArgs_SWIGUpcast(cPtr), cMemoryOwn) {
     swigCPtr = new HandleRef(this, cPtr);
   }
 
   public HandleRef getPtr() {
     return getCPtr(this);
   }
 
   public T ConvertTo<T>(bool cMemoryOwn) {
     IntPtr pt = getCPtr(this).Handle;
     T object_ = (T)Activator.CreateInstance(typeof(T), pt, cMemoryOwn);
     return object_;
   }
 
   internal static HandleRef getCPtr(ROSceneTriggerStartOrStopArgs obj) {
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
   }
 
   ~ROSceneTriggerStartOrStopArgs() {
     Dispose();
   }
 
   public override void Dispose() {
     lock(this) {
       if(swigCPtr.Handle != IntPtr.Zero) {
         if (swigCMemOwn) {
           swigCMemOwn = false;
           rogamelibsPINVOKE.delete_ROSceneTriggerStartOrStopArgs(swigCPtr);
         }
         swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
       }
       GC.SuppressFinalize(this);
       // ROEvent's cleanup follows the derived delete, inside the same lock.
       base.Dispose();
     }
   }
 
   /// <summary>
   /// The event type is cast to its int value; for example, a member with value 7 reaches native
   /// code as 7. The new native object is owned by this wrapper.
   /// </summary>
   public ROSceneTriggerStartOrStopArgs(ROEventDefine event_type) : this(rogamelibsPINVOKE.new_ROSceneTriggerStartOrStopArgs((int)event_type), true) {
   }
 
   public int group_id_ { 
     set {
       // Each setter writes straight into the native object; nothing is cached, so every getter
       // reads native memory again.
       rogamelibsPINVOKE.ROSceneTriggerStartOrStopArgs_group_id__set(swigCPtr, value);
     } 
     get {
       int ret = rogamelibsPINVOKE.ROSceneTriggerStartOrStopArgs_group_id__get(swigCPtr);
       return ret;
     } 
   }
 
   public int trigger_id_ { 
     set {
       rogamelibsPINVOKE.ROSceneTriggerStartOrStopArgs_trigger_id__set(swigCPtr, value);
     } 
     get {
       int ret = rogamelibsPINVOKE.ROSceneTriggerStartOrStopArgs_trigger_id__get(swigCPtr);
       return ret;
     } 
   }
 
   public int layer_ { 
     set {
       rogamelibsPINVOKE.ROSceneTriggerStartOrStopArgs_layer__set(swigCPtr, value);
     } 
     get {
       int ret = rogamelibsPINVOKE.ROSceneTriggerStartOrStopArgs_layer__get(swigCPtr);
       return ret;
     } 
   }
   /// <summary>
   /// Static queue shared by all instances; it is filled by ReturnPool.
   /// </summary>
   private static readonly System.Collections.Generic.Queue<ROSceneTriggerStartOrStopArgs> objPool = new System.Collections.Generic.Queue<ROSceneTriggerStartOrStopArgs>();
 }
}
