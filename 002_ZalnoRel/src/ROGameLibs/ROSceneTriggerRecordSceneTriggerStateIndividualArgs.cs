/*
 * Wraps a native ROEvent-derived argument object that carries a RecordSceneTriggerState plus a
 * 64-bit entity identifier. A wrapper keeps its own derived handle and, in ROEvent, a base handle
 * upcast from it natively. Both handles are set together on construction and on pool reuse.
 * Dispose deletes the derived object if it is owned and then calls ROEvent's Dispose. A static
 * queue recycles wrappers through ReturnPool, GetFromPool and ClearPool.
 */
namespace ROGameLibs {
 using System;
 using System.Runtime.InteropServices;
 
 public class ROSceneTriggerRecordSceneTriggerStateIndividualArgs : ROEvent {
   /// <summary>
   /// swigCMemOwn, used below, is inherited from ROEvent rather than declared here.
   /// </summary>
   private HandleRef swigCPtr;
 
   public void ReturnPool() {
     // The native side is released before the wrapper joins the queue.
     if(swigCPtr.Handle != IntPtr.Zero) {
       if (swigCMemOwn) {
         swigCMemOwn = false;
         rogamelibsPINVOKE.delete_ROSceneTriggerRecordSceneTriggerStateIndividualArgs(swigCPtr);
       }
       swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
     }
     objPool.Enqueue(this);
   }
 
   /// <summary>
   /// The derived pointer, the base pointer and the ownership flag are reset on reuse.
   /// </summary>
   public static ROSceneTriggerRecordSceneTriggerStateIndividualArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
     if(objPool.Count > 0) {
       ROSceneTriggerRecordSceneTriggerStateIndividualArgs obj = objPool.Dequeue();
       obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
       // The base handle is upcast natively from the new pointer, because the two can differ.
       obj.SetBaseHandle(rogamelibsPINVOKE.ROSceneTriggerRecordSceneTriggerStateIndividualArgs_SWIGUpcast(swigCPtr.Handle));
       obj.swigCMemOwn = cMemoryOwn;
       return obj;
     }
     else
       return new ROSceneTriggerRecordSceneTriggerStateIndividualArgs(swigCPtr.Handle, cMemoryOwn);
   }
 
   public static void ClearPool() {
     while(objPool.Count > 0) {
       // Each remaining wrapper is disposed, which also reaches ROEvent's Dispose.
       objPool.Dequeue().Dispose();
     }
   }
 
   /// <summary>
   /// ROEvent gets the upcast pointer and the ownership flag first; the derived handle is stored
   /// afterwards.
   /// </summary>
   public ROSceneTriggerRecordSceneTriggerStateIndividualArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneTriggerRecordSceneTriggerStateIndividualArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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
 
   internal static HandleRef getCPtr(ROSceneTriggerRecordSceneTriggerStateIndividualArgs obj) {
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
   }
 
   ~ROSceneTriggerRecordSceneTriggerStateIndividualArgs() {
     Dispose();
   }
 
   /// <summary>
   /// The derived object is released before base.Dispose, and both run under one lock on this
   /// wrapper.
   /// </summary>
   public override void Dispose() {
     lock(this) {
       if(swigCPtr.Handle != IntPtr.Zero) {
         if (swigCMemOwn) {
           swigCMemOwn = false;
           rogamelibsPINVOKE.delete_ROSceneTriggerRecordSceneTriggerStateIndividualArgs(swigCPtr);
         }
         swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
       }
       GC.SuppressFinalize(this);
       base.Dispose();
     }
   }
 
   public ROSceneTriggerRecordSceneTriggerStateIndividualArgs() : this(rogamelibsPINVOKE.new_ROSceneTriggerRecordSceneTriggerStateIndividualArgs(), true) {
   }
 
   public RecordSceneTriggerState data { 
     set {
       // Passes the value's handle to native code for assignment.
       rogamelibsPINVOKE.ROSceneTriggerRecordSceneTriggerStateIndividualArgs_data_set(swigCPtr, RecordSceneTriggerState.getCPtr(value));
     } 
     get {
       IntPtr cPtr = rogamelibsPINVOKE.ROSceneTriggerRecordSceneTriggerStateIndividualArgs_data_get(swigCPtr);
       // A new non-owning wrapper is built on each read, or null is returned if native code gives
       // a zero pointer.
       RecordSceneTriggerState ret = (cPtr == IntPtr.Zero) ? null : new RecordSceneTriggerState(cPtr, false);
       return ret;
     } 
   }
 
   public ulong event_entity_uuid { 
     set {
       // Stored natively as a 64-bit unsigned value; nothing is cached on the managed side.
       rogamelibsPINVOKE.ROSceneTriggerRecordSceneTriggerStateIndividualArgs_event_entity_uuid_set(swigCPtr, value);
     } 
     get {
       ulong ret = rogamelibsPINVOKE.ROSceneTriggerRecordSceneTriggerStateIndividualArgs_event_entity_uuid_get(swigCPtr);
       return ret;
     } 
   }
   /// <summary>
   /// Static queue shared by every instance of this class.
   /// </summary>
   private static readonly System.Collections.Generic.Queue<ROSceneTriggerRecordSceneTriggerStateIndividualArgs> objPool = new System.Collections.Generic.Queue<ROSceneTriggerRecordSceneTriggerStateIndividualArgs>();
 }
}
