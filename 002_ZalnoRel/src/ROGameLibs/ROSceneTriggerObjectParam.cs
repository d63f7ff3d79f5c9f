/*
 * Wraps a native trigger object parameter set and forwards each call through rogamelibsPINVOKE.
 * Integer and string values are read and written by enum keys, which are passed to native code as
 * ints. An owning wrapper (swigCMemOwn true) deletes its native object once, from Dispose, from
 * the finalizer or from ReturnPool. A static queue recycles wrappers: ReturnPool releases the
 * native side and enqueues, GetFromPool rebinds a dequeued wrapper to the caller's handle, and
 * ClearPool disposes whatever remains.
 */
namespace ROGameLibs {
 using System;
 using System.Runtime.InteropServices;
 
 public class ROSceneTriggerObjectParam : IDisposable {
   private HandleRef swigCPtr;
   protected bool swigCMemOwn;
 
   public void ReturnPool() {
     // The release happens before enqueueing, so a pooled wrapper no longer refers to its old
     // native object.
     if(swigCPtr.Handle != IntPtr.Zero) {
       if (swigCMemOwn) {
         swigCMemOwn = false;
         rogamelibsPINVOKE.delete_ROSceneTriggerObjectParam(swigCPtr);
       }
       swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
     }
     objPool.Enqueue(this);
   }
 
   /// <summary>
   /// Pooled wrappers wrap the caller's handle with themselves, as new wrappers do.
   /// </summary>
   public static ROSceneTriggerObjectParam GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
     // Reuses the oldest queued wrapper when there is one; otherwise it allocates a new wrapper.
     if(objPool.Count > 0) {
       ROSceneTriggerObjectParam obj = objPool.Dequeue();
       obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
       obj.swigCMemOwn = cMemoryOwn;
       return obj;
     }
     else
       return new ROSceneTriggerObjectParam(swigCPtr.Handle, cMemoryOwn);
   }
 
   public static void ClearPool() {
     // Disposes each pooled wrapper. A wrapper already released by ReturnPool skips the delete
     // when its handle is zero.
     while(objPool.Count > 0) {
       objPool.Dequeue().Dispose();
     }
   }
 
   public ROSceneTriggerObjectParam(IntPtr cPtr, bool cMemoryOwn) {
     swigCMemOwn = cMemoryOwn;
     swigCPtr = new HandleRef(this, cPtr);
   }
 
   public HandleRef getPtr() {
     return getCPtr(this);
   }
 
   /// <summary>
   /// Creates another wrapper of type T over the same pointer by reflection; T needs a (IntPtr,
   /// bool) constructor.
   /// </summary>
   public T ConvertTo<T>(bool cMemoryOwn) {
     IntPtr pt = getCPtr(this).Handle;
     T object_ = (T)Activator.CreateInstance(typeof(T), pt, cMemoryOwn);
     return object_;
   }
 
   internal static HandleRef getCPtr(ROSceneTriggerObjectParam obj) {
     // A null wrapper becomes a zero handle for native calls.
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
   }
 
   ~ROSceneTriggerObjectParam() {
     Dispose();
   }
 
   public virtual void Dispose() {
     // Clearing swigCMemOwn before the delete keeps a second Dispose, including the finalizer's,
     // from deleting again.
     lock(this) {
       if(swigCPtr.Handle != IntPtr.Zero) {
         if (swigCMemOwn) {
           swigCMemOwn = false;
           rogamelibsPINVOKE.delete_ROSceneTriggerObjectParam(swigCPtr);
         }
         swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
       }
       GC.SuppressFinalize(this);
     }
   }
 
   public ROSceneTriggerObjectParam() : this(rogamelibsPINVOKE.new_ROSceneTriggerObjectParam(), true) {
   }
 
   public int GetInt32Value(ROSceneTriggerObjectInt32ParamType type) {
     // The enum is passed by its underlying int: a type member with value 3 reaches native code as
     // 3.
     int ret = rogamelibsPINVOKE.ROSceneTriggerObjectParam_GetInt32Value(swigCPtr, (int)type);
     return ret;
   }
 
   public int SetInt32Value(ROSceneTriggerObjectInt32ParamType type, int value) {
     int ret = rogamelibsPINVOKE.ROSceneTriggerObjectParam_SetInt32Value(swigCPtr, (int)type, value);
     return ret;
   }
 
   public int IncrInt32Value(ROSceneTriggerObjectInt32ParamType type, int inc_value) {
     // Returns whatever int the native call yields; the managed side keeps no copy of the value.
     int ret = rogamelibsPINVOKE.ROSceneTriggerObjectParam_IncrInt32Value(swigCPtr, (int)type, inc_value);
     return ret;
   }
 
   public string GetStringValue(ROSceneTriggerObjectStringParamType type) {
     string ret = rogamelibsPINVOKE.ROSceneTriggerObjectParam_GetStringValue(swigCPtr, (int)type);
     return ret;
   }
 
   public void SetStringValue(ROSceneTriggerObjectStringParamType type, string value) {
     rogamelibsPINVOKE.ROSceneTriggerObjectParam_SetStringValue(swigCPtr, (int)type, value);
     // Among this class's methods, only the string setter checks for a pending native exception
     // and rethrows it here.
     if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
   }
 
   public void GetSyncData(SWIGTYPE_p_TALNEVEX__SceneTriggerObjectInfo data) {
     rogamelibsPINVOKE.ROSceneTriggerObjectParam_GetSyncData(swigCPtr, SWIGTYPE_p_TALNEVEX__SceneTriggerObjectInfo.getCPtr(data));
   }
   /// <summary>
   /// Static queue shared by all instances of this class; it is filled only by ReturnPool.
   /// </summary>
   private static readonly System.Collections.Generic.Queue<ROSceneTriggerObjectParam> objPool = new System.Collections.Generic.Queue<ROSceneTriggerObjectParam>();
 }
}
