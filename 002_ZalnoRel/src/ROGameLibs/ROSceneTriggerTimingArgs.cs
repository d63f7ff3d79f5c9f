/*
 * Wraps a native ROEvent-derived argument object that carries one args_ value and is built from an
 * ROEventDefine. A static ToEventType converts a timing-type value into an ROEventDefine through
 * native code. As in the other ROEvent wrappers, the derived handle and the natively upcast base
 * handle are set together on construction and pool reuse. Dispose frees the owned derived object
 * and then calls ROEvent's Dispose. Native errors from ToEventType and from both args_ accessors
 * are rethrown in managed code.
 */
namespace ROGameLibs {
 using System;
 using System.Runtime.InteropServices;
 
 public class ROSceneTriggerTimingArgs : ROEvent {
   /// <summary>
   /// swigCMemOwn, used below, comes from ROEvent.
   /// </summary>
   private HandleRef swigCPtr;
 
   public void ReturnPool() {
     if(swigCPtr.Handle != IntPtr.Zero) {
       if (swigCMemOwn) {
         swigCMemOwn = false;
         rogamelibsPINVOKE.delete_ROSceneTriggerTimingArgs(swigCPtr);
       }
       swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
     }
     objPool.Enqueue(this);
   }
 
   /// <summary>
   /// On reuse the derived pointer, the base pointer and the ownership flag are replaced.
   /// </summary>
   public static ROSceneTriggerTimingArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
     if(objPool.Count > 0) {
       ROSceneTriggerTimingArgs obj = objPool.Dequeue();
       obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
       // The base handle is upcast natively from the caller's pointer.
       obj.SetBaseHandle(rogamelibsPINVOKE.ROSceneTriggerTimingArgs_SWIGUpcast(swigCPtr.Handle));
       obj.swigCMemOwn = cMemoryOwn;
       return obj;
     }
     else
       return new ROSceneTriggerTimingArgs(swigCPtr.Handle, cMemoryOwn);
   }
 
   public static void ClearPool() {
     while(objPool.Count > 0) {
       objPool.Dequeue().Dispose();
     }
   }
 
   /// <summary>
   /// ROEvent is initialized with the upcast pointer and the ownership flag before the derived
   /// handle is stored.
   /// </summary>
   public ROSceneTriggerTimingArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneTriggerTimingArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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
 
   internal static HandleRef getCPtr(ROSceneTriggerTimingArgs obj) {
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
   }
 
   ~ROSceneTriggerTimingArgs() {
     Dispose();
   }
 
   public override void Dispose() {
     lock(this) {
       if(swigCPtr.Handle != IntPtr.Zero) {
         if (swigCMemOwn) {
           swigCMemOwn = false;
           rogamelibsPINVOKE.delete_ROSceneTriggerTimingArgs(swigCPtr);
         }
         swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
       }
       GC.SuppressFinalize(this);
       // The base part is disposed after the derived delete, under the same lock.
       base.Dispose();
     }
   }
 
   public static ROEventDefine ToEventType(SWIGTYPE_p_PbLocal__ServerSceneTriggerTimingType timing_type) {
     // A static call with no instance pointer; the native int result is cast to ROEventDefine
     // without range checking.
     ROEventDefine ret = (ROEventDefine)rogamelibsPINVOKE.ROSceneTriggerTimingArgs_ToEventType(SWIGTYPE_p_PbLocal__ServerSceneTriggerTimingType.getCPtr(timing_type));
     if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }
 
   /// <summary>
   /// The event type is passed as its int value, and the new native object is owned by this
   /// wrapper.
   /// </summary>
   public ROSceneTriggerTimingArgs(ROEventDefine event_type) : this(rogamelibsPINVOKE.new_ROSceneTriggerTimingArgs((int)event_type), true) {
   }
 
   public SWIGTYPE_p_SPTypeT_ROSceneTriggerEventArgs_t args_ { 
     set {
       // A native error raised during assignment is rethrown right after the call.
       rogamelibsPINVOKE.ROSceneTriggerTimingArgs_args__set(swigCPtr, SWIGTYPE_p_SPTypeT_ROSceneTriggerEventArgs_t.getCPtr(value));
       if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
     } 
     get {
       // Unlike the other getters in these files, this one passes true as the ownership argument
       // and does not test for a zero pointer, so it always returns a wrapper.
       SWIGTYPE_p_SPTypeT_ROSceneTriggerEventArgs_t ret = new SWIGTYPE_p_SPTypeT_ROSceneTriggerEventArgs_t(rogamelibsPINVOKE.ROSceneTriggerTimingArgs_args__get(swigCPtr), true);
       if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
       return ret;
     } 
   }
   /// <summary>
   /// Static queue shared by every instance of this class.
   /// </summary>
   private static readonly System.Collections.Generic.Queue<ROSceneTriggerTimingArgs> objPool = new System.Collections.Generic.Queue<ROSceneTriggerTimingArgs>();
 }
}
