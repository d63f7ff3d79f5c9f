/*
 * Wraps a native event-argument object derived from ROEvent that carries one
 * RecordSceneTriggerState through its data property. Each wrapper keeps two handles: its own
 * swigCPtr for the derived type, and a base handle held by ROEvent that is upcast from it
 * natively. Construction and pool reuse always set both handles together. Dispose releases the
 * derived object first and then lets ROEvent dispose its part, all under one lock. ReturnPool,
 * GetFromPool and ClearPool recycle wrappers through a static queue.
 */
namespace ROGameLibs {
 using System;
 using System.Runtime.InteropServices;
 
 public class ROSceneTriggerRecordSceneTriggerStateArgs : ROEvent {
   /// <summary>
   /// The ownership flag used below is not declared here; it is inherited from ROEvent.
   /// </summary>
   private HandleRef swigCPtr;
 
   public void ReturnPool() {
     if(swigCPtr.Handle != IntPtr.Zero) {
       if (swigCMemOwn) {
         swigCMemOwn = false;
         rogamelibsPINVOKE.delete_ROSceneTriggerRecordSceneTriggerStateArgs(swigCPtr);
       }
       swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
     }
     objPool.Enqueue(this);
   }
 
   /// <summary>
   /// A reused wrapper gets a new derived pointer and a base pointer upcast from it.
   /// </summary>
   public static ROSceneTriggerRecordSceneTriggerStateArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
     if(objPool.Count > 0) {
       ROSceneTriggerRecordSceneTriggerStateArgs obj = objPool.Dequeue();
       obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
       // An upcast pointer can differ from the derived one in C++, so the base handle is computed
       // natively rather than copied.
       obj.SetBaseHandle(rogamelibsPINVOKE.ROSceneTriggerRecordSceneTriggerStateArgs_SWIGUpcast(swigCPtr.Handle));
       obj.swigCMemOwn = cMemoryOwn;
       return obj;
     }
     else
       return new ROSceneTriggerRecordSceneTriggerStateArgs(swigCPtr.Handle, cMemoryOwn);
   }
 
   public static void ClearPool() {
     while(objPool.Count > 0) {
       objPool.Dequeue().Dispose();
     }
   }
 
   /// <summary>
   /// The base constructor receives the upcast pointer and the ownership flag before swigCPtr is
   /// assigned here.
   /// </summary>
   public ROSceneTriggerRecordSceneTriggerStateArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneTriggerRecordSceneTriggerStateArgs_SWIGUpcast(cPtr), cMemoryOwn) {
     swigCPtr = new HandleRef(this, cPtr);
   }
 
   public HandleRef getPtr() {
     return getCPtr(this);
   }
 
   /// <summary>
   /// Wraps the derived pointer, not the base one, in a new T created by reflection.
   /// </summary>
   public T ConvertTo<T>(bool cMemoryOwn) {
     IntPtr pt = getCPtr(this).Handle;
     T object_ = (T)Activator.CreateInstance(typeof(T), pt, cMemoryOwn);
     return object_;
   }
 
   internal static HandleRef getCPtr(ROSceneTriggerRecordSceneTriggerStateArgs obj) {
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
   }
 
   ~ROSceneTriggerRecordSceneTriggerStateArgs() {
     Dispose();
   }
 
   public override void Dispose() {
     lock(this) {
       if(swigCPtr.Handle != IntPtr.Zero) {
         if (swigCMemOwn) {
           swigCMemOwn = false;
           rogamelibsPINVOKE.delete_ROSceneTriggerRecordSceneTriggerStateArgs(swigCPtr);
         }
         swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
       }
       GC.SuppressFinalize(this);
       // ROEvent's Dispose runs after the derived delete, still inside the same lock.
       base.Dispose();
     }
   }
 
   public ROSceneTriggerRecordSceneTriggerStateArgs() : this(rogamelibsPINVOKE.new_ROSceneTriggerRecordSceneTriggerStateArgs(), true) {
   }
 
   public RecordSceneTriggerState data { 
     set {
       // Hands the value's handle to native code, which performs the assignment.
       rogamelibsPINVOKE.ROSceneTriggerRecordSceneTriggerStateArgs_data_set(swigCPtr, RecordSceneTriggerState.getCPtr(value));
     } 
     get {
       IntPtr cPtr = rogamelibsPINVOKE.ROSceneTriggerRecordSceneTriggerStateArgs_data_get(swigCPtr);
       // Each read creates a new non-owning wrapper, or returns null for a zero pointer.
       RecordSceneTriggerState ret = (cPtr == IntPtr.Zero) ? null : new RecordSceneTriggerState(cPtr, false);
       return ret;
     } 
   }
   private static readonly System.Collections.Generic.Queue<ROSceneTriggerRecordSceneTriggerStateArgs> objPool = new System.Collections.Generic.Queue<ROSceneTriggerRecordSceneTriggerStateArgs>();
 }
}
