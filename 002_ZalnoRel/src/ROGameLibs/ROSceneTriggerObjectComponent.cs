/*
 * Wraps a native scene trigger object component behind a managed handle and forwards every call to
 * a rogamelibsPINVOKE entry point, passing swigCPtr as the target. A wrapper either owns its
 * native object (swigCMemOwn true) or only borrows it. An owning wrapper deletes the native object
 * once, on Dispose, on finalization or on ReturnPool. A static first-in, first-out queue recycles
 * wrappers: ReturnPool releases the native side and enqueues, GetFromPool dequeues a wrapper and
 * rebinds it to the caller's handle, and ClearPool disposes whatever is left. Calls that can raise
 * a native error check the pending-exception slot right after the call and rethrow the error in
 * managed code.
 */
namespace ROGameLibs {
 using System;
 using System.Runtime.InteropServices;
 
 public class ROSceneTriggerObjectComponent : IDisposable {
   /// <summary>
   /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable and
   /// cannot be finalized while a P/Invoke call that receives it is running.
   /// </summary>
   private HandleRef swigCPtr;
   /// <summary>
   /// True while this wrapper is responsible for deleting the native object. It is cleared before
   /// the delete call, so no later path deletes the same object again.
   /// </summary>
   protected bool swigCMemOwn;
 
   public void ReturnPool() {
     // A wrapper whose handle is already zero skips the release step but is still enqueued.
     if(swigCPtr.Handle != IntPtr.Zero) {
       // Only an owning wrapper calls the native delete; a borrowing wrapper just drops its
       // pointer.
       if (swigCMemOwn) {
         swigCMemOwn = false;
         rogamelibsPINVOKE.delete_ROSceneTriggerObjectComponent(swigCPtr);
       }
       swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
     }
     // The queue hands wrappers back in the order they were returned: if A and then B are
     // returned, the next GetFromPool yields A.
     objPool.Enqueue(this);
   }
 
   /// <summary>
   /// Reuses a pooled wrapper when one is available. A reused wrapper wraps the caller's handle
   /// with itself, as a new wrapper does.
   /// </summary>
   public static ROSceneTriggerObjectComponent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
     // With an empty pool a fresh wrapper is allocated; otherwise the oldest pooled wrapper is
     // reused and no allocation happens.
     if(objPool.Count > 0) {
       ROSceneTriggerObjectComponent obj = objPool.Dequeue();
       obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
       // Ownership comes from the caller's argument, not from whatever the reused wrapper held
       // before.
       obj.swigCMemOwn = cMemoryOwn;
       return obj;
     }
     else
       return new ROSceneTriggerObjectComponent(swigCPtr.Handle, cMemoryOwn);
   }
 
   public static void ClearPool() {
     // Every pooled wrapper is disposed. One released by ReturnPool already holds NULL_HANDLEREF,
     // so if that handle is zero Dispose deletes nothing and only suppresses finalization.
     while(objPool.Count > 0) {
       objPool.Dequeue().Dispose();
     }
   }
 
   /// <summary>
   /// cPtr is not checked. With IntPtr.Zero, native calls receive a zero handle and Dispose later
   /// skips the delete.
   /// </summary>
   public ROSceneTriggerObjectComponent(IntPtr cPtr, bool cMemoryOwn) {
     swigCMemOwn = cMemoryOwn;
     swigCPtr = new HandleRef(this, cPtr);
   }
 
   public HandleRef getPtr() {
     return getCPtr(this);
   }
 
   /// <summary>
   /// Builds a second wrapper of type T around the same pointer, using T's (IntPtr, bool)
   /// constructor found by reflection. A T without such a constructor makes CreateInstance throw.
   /// This wrapper's own ownership flag is left unchanged.
   /// </summary>
   public T ConvertTo<T>(bool cMemoryOwn) {
     IntPtr pt = getCPtr(this).Handle;
     T object_ = (T)Activator.CreateInstance(typeof(T), pt, cMemoryOwn);
     return object_;
   }
 
   internal static HandleRef getCPtr(ROSceneTriggerObjectComponent obj) {
     // A null wrapper maps to a zero handle, so passing null to any method here sends a null
     // pointer to native code.
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
   }
 
   /// <summary>
   /// Handles wrappers that are never disposed explicitly. Repeat calls to Dispose are harmless
   /// because of the handle and ownership checks.
   /// </summary>
   ~ROSceneTriggerObjectComponent() {
     Dispose();
   }
 
   public virtual void Dispose() {
     // The lock serializes concurrent Dispose calls on the same wrapper, so the check, the flag
     // reset and the delete happen as one step.
     lock(this) {
       if(swigCPtr.Handle != IntPtr.Zero) {
         if (swigCMemOwn) {
           swigCMemOwn = false;
           rogamelibsPINVOKE.delete_ROSceneTriggerObjectComponent(swigCPtr);
         }
         swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
       }
       // This runs even when nothing was deleted, so a disposed wrapper is not finalized later.
       GC.SuppressFinalize(this);
     }
   }
 
   /// <summary>
   /// Creates a new native component and takes ownership of it, so Dispose will delete it.
   /// </summary>
   public ROSceneTriggerObjectComponent() : this(rogamelibsPINVOKE.new_ROSceneTriggerObjectComponent(), true) {
   }
 
   /// <summary>
   /// A static property read from native code on every access, with no instance pointer involved.
   /// </summary>
   public static uint UUID { 
     get {
       uint ret = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_UUID_get();
       return ret;
     } 
   }
 
   /// <summary>
   /// ID, OnEnterScene and OnLeaveScene are virtual and can be overridden by a subclass; the other
   /// methods cannot.
   /// </summary>
   public virtual uint ID() {
     uint ret = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_ID(swigCPtr);
     return ret;
   }
 
   public virtual void OnEnterScene(Scene scene) {
     rogamelibsPINVOKE.ROSceneTriggerObjectComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
   }
 
   public virtual void OnLeaveScene(Scene scene) {
     rogamelibsPINVOKE.ROSceneTriggerObjectComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
   }
 
   /// <summary>
   /// The two Init overloads reach separate native entry points: _SWIG_0 takes the layer and
   /// _SWIG_1 does not.
   /// </summary>
   public bool Init(SWIGTYPE_p_ROGameLibs__ROSceneTriggerObjectData info, int layer) {
     bool ret = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_Init__SWIG_0(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSceneTriggerObjectData.getCPtr(info), layer);
     return ret;
   }
 
   public bool Init(SWIGTYPE_p_ROGameLibs__ROSceneTriggerObjectData info) {
     bool ret = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_Init__SWIG_1(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSceneTriggerObjectData.getCPtr(info));
     return ret;
   }
 
   public void GetSyncData(SWIGTYPE_p_TALNEVEX__SceneTriggerObjectInfo data) {
     rogamelibsPINVOKE.ROSceneTriggerObjectComponent_GetSyncData(swigCPtr, SWIGTYPE_p_TALNEVEX__SceneTriggerObjectInfo.getCPtr(data));
   }
 
   public void AddSceneTriggerComponent(SWIGTYPE_p_ROGameLibs__IROSceneTriggerComponent comp) {
     rogamelibsPINVOKE.ROSceneTriggerObjectComponent_AddSceneTriggerComponent(swigCPtr, SWIGTYPE_p_ROGameLibs__IROSceneTriggerComponent.getCPtr(comp));
   }
 
   public bool CheckActiveEntityCollision(ROObject entity, Vector3 from, Vector3 to) {
     // If the native call recorded an error, it is thrown here and ret is discarded.
     bool ret = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_CheckActiveEntityCollision(swigCPtr, ROObject.getCPtr(entity), Vector3.getCPtr(from), Vector3.getCPtr(to));
     if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }
 
   public CollisionResultType CheckEnterOrLeave(ROObject entity, Vector3 from, Vector3 to) {
     // The native int is cast to CollisionResultType without range checking, so a value outside
     // the enum still comes back as that type.
     CollisionResultType ret = (CollisionResultType)rogamelibsPINVOKE.ROSceneTriggerObjectComponent_CheckEnterOrLeave(swigCPtr, ROObject.getCPtr(entity), Vector3.getCPtr(from), Vector3.getCPtr(to));
     if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }
 
   public bool CanEntityTrigger(ROObject entity) {
     bool ret = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_CanEntityTrigger(swigCPtr, ROObject.getCPtr(entity));
     return ret;
   }
 
   public bool CheckCollision(Vector3 from, Vector3 to, ROObject entity) {
     // The overloads differ only by the trailing entity: with it the _SWIG_0 entry is called,
     // without it the _SWIG_1 entry.
     bool ret = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_CheckCollision__SWIG_0(swigCPtr, Vector3.getCPtr(from), Vector3.getCPtr(to), ROObject.getCPtr(entity));
     if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }
 
   public bool CheckCollision(Vector3 from, Vector3 to) {
     bool ret = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_CheckCollision__SWIG_1(swigCPtr, Vector3.getCPtr(from), Vector3.getCPtr(to));
     if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
     return ret;
   }
 
   public bool CanReset() {
     bool ret = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_CanReset(swigCPtr);
     return ret;
   }
 
   public void OnReset(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
     rogamelibsPINVOKE.ROSceneTriggerObjectComponent_OnReset(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
     if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
   }
 
   public void OnSycnIncreament(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
     rogamelibsPINVOKE.ROSceneTriggerObjectComponent_OnSycnIncreament(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
     if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
   }
 
   public bool OnSyncIncreamentLater(SWIGTYPE_p_ROGameLibs__IArgs arg0, SWIGTYPE_p_void arg1) {
     // Unlike OnReset and OnSycnIncreament, this call does not check for a pending native
     // exception.
     bool ret = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_OnSyncIncreamentLater(swigCPtr, SWIGTYPE_p_ROGameLibs__IArgs.getCPtr(arg0), SWIGTYPE_p_void.getCPtr(arg1));
     return ret;
   }
 
   public SWIGTYPE_p_ROGameLibs__ROSceneTriggerObjectData GetData() {
     IntPtr cPtr = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_GetData(swigCPtr);
     // Returns a new non-owning wrapper on each call, or null when native code returns a zero
     // pointer.
     SWIGTYPE_p_ROGameLibs__ROSceneTriggerObjectData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSceneTriggerObjectData(cPtr, false);
     return ret;
   }
 
   public ROSceneTriggerObjectParam GetParams() {
     IntPtr cPtr = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_GetParams(swigCPtr);
     // Same pattern: a non-owning wrapper, or null for a zero pointer.
     ROSceneTriggerObjectParam ret = (cPtr == IntPtr.Zero) ? null : new ROSceneTriggerObjectParam(cPtr, false);
     return ret;
   }
 
   public int GetDataId() {
     int ret = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_GetDataId(swigCPtr);
     return ret;
   }
 
   public bool IsTeleportDoor() {
     bool ret = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_IsTeleportDoor(swigCPtr);
     return ret;
   }
 
   public bool IsBackLastScene() {
     bool ret = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_IsBackLastScene(swigCPtr);
     return ret;
   }
 
   public ROEventDispatcher GetGroupManagerEventDispatcher() {
     IntPtr cPtr = rogamelibsPINVOKE.ROSceneTriggerObjectComponent_GetGroupManagerEventDispatcher(swigCPtr);
     // The dispatcher wrapper is created with ownership false, so disposing it does not release
     // the native dispatcher through this wrapper's flag.
     ROEventDispatcher ret = (cPtr == IntPtr.Zero) ? null : new ROEventDispatcher(cPtr, false);
     return ret;
   }
   /// <summary>
   /// Static and shared by all instances of this class. It starts empty and grows only through
   /// ReturnPool.
   /// </summary>
   private static readonly System.Collections.Generic.Queue<ROSceneTriggerObjectComponent> objPool = new System.Collections.Generic.Queue<ROSceneTriggerObjectComponent>();
 }
}
