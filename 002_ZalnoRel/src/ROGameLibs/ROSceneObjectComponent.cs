/*
 * Wraps a native scene-object component that tracks an object's position, facing, last valid
 * position, layers and bounds, routing each method and field through one rogamelibsPINVOKE call.
 * It has no base class, so it keeps its own ownership flag and one pointer, and pool reuse only
 * swaps that pointer. Vector3 results differ in ownership: most wrap native memory that the
 * wrapper never frees, while GetBoundCenter's result is owned. Five properties expose native
 * callback slots for bounds, moving, positioning and layer jumps as opaque pointer wrappers, or
 * null when a slot is empty.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROSceneObjectComponent : IDisposable {
  /// <summary>
  /// Pointer to the native component; zeroed once the object is deleted or the wrapper goes back to
  /// the pool.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; protected so subclasses can read and
  /// change it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Static and unbounded, shared by every ROSceneObjectComponent.
  /// </summary>
  private static readonly   Queue<ROSceneObjectComponent> objPool = new Queue<ROSceneObjectComponent>();

  /// <summary>
  /// Frees the native object when owned, clears the handle and queues the wrapper; finalization
  /// stays registered, but the static queue keeps the wrapper reachable.
  /// </summary>
  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneObjectComponent(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    ROSceneObjectComponent.objPool.Enqueue(this);
  }

  public static ROSceneObjectComponent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    // With no base handle to rebind, reuse replaces only the pointer and the ownership flag.
    if(ROSceneObjectComponent.objPool.Count > 0) {
      var obj = ROSceneObjectComponent.objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new ROSceneObjectComponent(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool()
  {
    while(ROSceneObjectComponent.objPool.Count > 0) {
      var nObj = ROSceneObjectComponent.objPool.Dequeue();
      // Pooled wrappers have zero handles, so this only suppresses finalization for each of them.
      nObj.Dispose();
    }
  }

  /// <summary>
  /// No native call is made, so any pointer, including zero, is accepted here; a zero pointer only
  /// fails later, when a member passes it to native code.
  /// </summary>
  public ROSceneObjectComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    // T needs a public (IntPtr, bool) constructor, and the new wrapper shares this native pointer
    // without taking over this wrapper's ownership flag.
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return obj;
  }

  internal static HandleRef getCPtr(ROSceneObjectComponent obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only for wrappers collected without disposal; Dispose then deletes the native object
  /// if it is still owned.
  /// </summary>
  ~ROSceneObjectComponent() {
    Dispose();
  }

  /// <summary>
  /// Virtual so subclasses can extend cleanup; with no base class there is no base Dispose to chain
  /// to.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneObjectComponent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a native component and owns it, so Dispose or ReturnPool will delete it.
  /// </summary>
  public ROSceneObjectComponent() : this(rogamelibsPINVOKE.new_ROSceneObjectComponent(), true) { }

  /// <summary>
  /// Static and read from native code on every access, never cached.
  /// </summary>
  public static uint UUID {
    get {
      uint ret = rogamelibsPINVOKE.ROSceneObjectComponent_UUID_get();
      return ret;
    }
  }

  /// <summary>
  /// A managed override changes only calls made through this wrapper; the base version goes
  /// straight to the native function.
  /// </summary>
  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.ROSceneObjectComponent_ID(swigCPtr);
    return ret;
  }

  public virtual bool IsNeedUpdate() {
    bool ret = rogamelibsPINVOKE.ROSceneObjectComponent_IsNeedUpdate(swigCPtr);
    return ret;
  }

  public virtual void OnClientReconnect(SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo data) {
    rogamelibsPINVOKE.ROSceneObjectComponent_OnClientReconnect(swigCPtr, SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo.getCPtr(data));
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.ROSceneObjectComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.ROSceneObjectComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  /// <summary>
  /// Ownership false: disposing the returned Vector3 does not free the native memory it refers to.
  /// </summary>
  public Vector3 GetPosition() {
    Vector3 ret = new Vector3(rogamelibsPINVOKE.ROSceneObjectComponent_GetPosition(swigCPtr), false);
    return ret;
  }

  public Vector3 GetFace() {
    Vector3 ret = new Vector3(rogamelibsPINVOKE.ROSceneObjectComponent_GetFace(swigCPtr), false);
    return ret;
  }

  public Vector3 GetLastValidPosition() {
    Vector3 ret = new Vector3(rogamelibsPINVOKE.ROSceneObjectComponent_GetLastValidPosition(swigCPtr), false);
    return ret;
  }

  public bool GetNoCheckPosition() {
    bool ret = rogamelibsPINVOKE.ROSceneObjectComponent_GetNoCheckPosition(swigCPtr);
    return ret;
  }

  public float GetFaceDegree() {
    float ret = rogamelibsPINVOKE.ROSceneObjectComponent_GetFaceDegree(swigCPtr);
    return ret;
  }

  public ROLocalName GetDebugName() {
    ROLocalName ret = new ROLocalName(rogamelibsPINVOKE.ROSceneObjectComponent_GetDebugName(swigCPtr), false);
    return ret;
  }

  public void SetDebugName(string name) {
    rogamelibsPINVOKE.ROSceneObjectComponent_SetDebugName(swigCPtr, name);
    // A failure while passing the string to native code is stored as pending and rethrown here.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector overload maps to the first native SetFace and the float overload to the second, so
  /// both names reach different native functions.
  /// </summary>
  public void SetFace(Vector3 face) {
    rogamelibsPINVOKE.ROSceneObjectComponent_SetFace__SWIG_0(swigCPtr, Vector3.getCPtr(face));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFaceDegree(float degree) {
    rogamelibsPINVOKE.ROSceneObjectComponent_SetFaceDegree(swigCPtr, degree);
  }

  public void SetHeight(float y) {
    rogamelibsPINVOKE.ROSceneObjectComponent_SetHeight(swigCPtr, y);
  }

  public void SetFace(float face) {
    rogamelibsPINVOKE.ROSceneObjectComponent_SetFace__SWIG_1(swigCPtr, face);
  }

  public void UpdateLastValidPosition() {
    rogamelibsPINVOKE.ROSceneObjectComponent_UpdateLastValidPosition(swigCPtr);
  }

  public void EnterSceneCheckHeight() {
    rogamelibsPINVOKE.ROSceneObjectComponent_EnterSceneCheckHeight(swigCPtr);
  }

  public void SetLayer(uint battle_layer) {
    rogamelibsPINVOKE.ROSceneObjectComponent_SetLayer(swigCPtr, battle_layer);
  }

  public uint GetLayer() {
    uint ret = rogamelibsPINVOKE.ROSceneObjectComponent_GetLayer(swigCPtr);
    return ret;
  }

  public void SetViewLayer(SWIGTYPE_p_uint8_t layer) {
    rogamelibsPINVOKE.ROSceneObjectComponent_SetViewLayer(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(layer));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_uint8_t GetViewLayer() {
    // Unlike GetPosition, this wraps its result with ownership true, so each call gives a wrapper
    // that frees its own native value.
    SWIGTYPE_p_uint8_t ret = new SWIGTYPE_p_uint8_t(rogamelibsPINVOKE.ROSceneObjectComponent_GetViewLayer(swigCPtr), true);
    return ret;
  }

  public void SetJumpLayer(bool flag) {
    rogamelibsPINVOKE.ROSceneObjectComponent_SetJumpLayer(swigCPtr, flag);
  }

  public bool GetJumpLayer() {
    bool ret = rogamelibsPINVOKE.ROSceneObjectComponent_GetJumpLayer(swigCPtr);
    return ret;
  }

  public void SetNoCheckPosition(bool is_no_check) {
    rogamelibsPINVOKE.ROSceneObjectComponent_SetNoCheckPosition(swigCPtr, is_no_check);
  }

  public void SetPositionWithY(Vector3 position) {
    rogamelibsPINVOKE.ROSceneObjectComponent_SetPositionWithY(swigCPtr, Vector3.getCPtr(position));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetBoundCenter() {
    // Owned result: disposing it frees the native vector, unlike the non-owning GetPosition and
    // GetFace results.
    Vector3 ret = new Vector3(rogamelibsPINVOKE.ROSceneObjectComponent_GetBoundCenter(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both results are written through the pointer wrappers instead of being returned, so the caller
  /// must pass wrappers over valid native ints.
  /// </summary>
  public static void SplitIdWithLayer(int id, SWIGTYPE_p_int origin_id, SWIGTYPE_p_int layer) {
    rogamelibsPINVOKE.ROSceneObjectComponent_SplitIdWithLayer(id, SWIGTYPE_p_int.getCPtr(origin_id), SWIGTYPE_p_int.getCPtr(layer));
  }

  public static bool CombineIdWithLayer(int id, int layer, SWIGTYPE_p_int out_id) {
    // The native bool is returned as is, and the combined id is written through out_id.
    bool ret = rogamelibsPINVOKE.ROSceneObjectComponent_CombineIdWithLayer(id, layer, SWIGTYPE_p_int.getCPtr(out_id));
    return ret;
  }

  public void MakePositionLegel() {
    rogamelibsPINVOKE.ROSceneObjectComponent_MakePositionLegel(swigCPtr);
  }

  public void MakeStaticSceneCorrectPositionLegel(Scene scene) {
    rogamelibsPINVOKE.ROSceneObjectComponent_MakeStaticSceneCorrectPositionLegel(swigCPtr, Scene.getCPtr(scene));
  }

  public float GetBoundRaidus() {
    float ret = rogamelibsPINVOKE.ROSceneObjectComponent_GetBoundRaidus(swigCPtr);
    return ret;
  }

  public float GetBoundHeight() {
    float ret = rogamelibsPINVOKE.ROSceneObjectComponent_GetBoundHeight(swigCPtr);
    return ret;
  }

  public bool MovePosition(Vector3 position) {
    bool ret = rogamelibsPINVOKE.ROSceneObjectComponent_MovePosition(swigCPtr, Vector3.getCPtr(position));
    // The result is handed back only when no native exception is pending; otherwise the exception
    // is thrown and the result is lost.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool MovePositionY(Vector3 position) {
    bool ret = rogamelibsPINVOKE.ROSceneObjectComponent_MovePositionY(swigCPtr, Vector3.getCPtr(position));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPosition(Vector3 position) {
    rogamelibsPINVOKE.ROSceneObjectComponent_SetPosition(swigCPtr, Vector3.getCPtr(position));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload also passes a target position and maps to the first native JumpLayer; the
  /// two-argument overload maps to the second.
  /// </summary>
  public bool JumpLayer(Scene scene, SWIGTYPE_p_uint8_t layer_no, Vector3 to) {
    bool ret = rogamelibsPINVOKE.ROSceneObjectComponent_JumpLayer__SWIG_0(swigCPtr, Scene.getCPtr(scene), SWIGTYPE_p_uint8_t.getCPtr(layer_no), Vector3.getCPtr(to));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool JumpLayer(Scene scene, SWIGTYPE_p_uint8_t layer_no) {
    bool ret = rogamelibsPINVOKE.ROSceneObjectComponent_JumpLayer__SWIG_1(swigCPtr, Scene.getCPtr(scene), SWIGTYPE_p_uint8_t.getCPtr(layer_no));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getter returns null for a zero native pointer, and otherwise a wrapper that does not own
  /// the callback, so disposing it leaves the slot intact.
  /// </summary>
  public SWIGTYPE_p_std__functionT_float_fROGameLibs__ROObject_pF_t mGetBoundRaidusHandle {
    set {
      rogamelibsPINVOKE.ROSceneObjectComponent_mGetBoundRaidusHandle_set(swigCPtr, SWIGTYPE_p_std__functionT_float_fROGameLibs__ROObject_pF_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSceneObjectComponent_mGetBoundRaidusHandle_get(swigCPtr);
      SWIGTYPE_p_std__functionT_float_fROGameLibs__ROObject_pF_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__functionT_float_fROGameLibs__ROObject_pF_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__functionT_float_fROGameLibs__ROObject_pF_t mGetBoundHeightHandle {
    set {
      rogamelibsPINVOKE.ROSceneObjectComponent_mGetBoundHeightHandle_set(swigCPtr, SWIGTYPE_p_std__functionT_float_fROGameLibs__ROObject_pF_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSceneObjectComponent_mGetBoundHeightHandle_get(swigCPtr);
      SWIGTYPE_p_std__functionT_float_fROGameLibs__ROObject_pF_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__functionT_float_fROGameLibs__ROObject_pF_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__functionT_bool_fROGameLibs__ROObject_p_ROGameLibs__Vector3_const_RF_t mMovePositionHandle {
    set {
      rogamelibsPINVOKE.ROSceneObjectComponent_mMovePositionHandle_set(swigCPtr, SWIGTYPE_p_std__functionT_bool_fROGameLibs__ROObject_p_ROGameLibs__Vector3_const_RF_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSceneObjectComponent_mMovePositionHandle_get(swigCPtr);
      SWIGTYPE_p_std__functionT_bool_fROGameLibs__ROObject_p_ROGameLibs__Vector3_const_RF_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__functionT_bool_fROGameLibs__ROObject_p_ROGameLibs__Vector3_const_RF_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__functionT_void_fROGameLibs__ROObject_p_ROGameLibs__Vector3_const_RF_t mSetPositionHandle {
    set {
      rogamelibsPINVOKE.ROSceneObjectComponent_mSetPositionHandle_set(swigCPtr, SWIGTYPE_p_std__functionT_void_fROGameLibs__ROObject_p_ROGameLibs__Vector3_const_RF_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSceneObjectComponent_mSetPositionHandle_get(swigCPtr);
      SWIGTYPE_p_std__functionT_void_fROGameLibs__ROObject_p_ROGameLibs__Vector3_const_RF_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__functionT_void_fROGameLibs__ROObject_p_ROGameLibs__Vector3_const_RF_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__functionT_bool_fROGameLibs__ROObject_p_ROGameLibs__Scene_p_uint8_t_ROGameLibs__Vector3_pF_t mJumpLayerHandle {
    set {
      rogamelibsPINVOKE.ROSceneObjectComponent_mJumpLayerHandle_set(swigCPtr, SWIGTYPE_p_std__functionT_bool_fROGameLibs__ROObject_p_ROGameLibs__Scene_p_uint8_t_ROGameLibs__Vector3_pF_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSceneObjectComponent_mJumpLayerHandle_get(swigCPtr);
      SWIGTYPE_p_std__functionT_bool_fROGameLibs__ROObject_p_ROGameLibs__Scene_p_uint8_t_ROGameLibs__Vector3_pF_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__functionT_bool_fROGameLibs__ROObject_p_ROGameLibs__Scene_p_uint8_t_ROGameLibs__Vector3_pF_t(cPtr, false);
      return ret;
    } 
  }

  public virtual void GetAppearance(SWIGTYPE_p_TALNEVEX__WallData data) {
    rogamelibsPINVOKE.ROSceneObjectComponent_GetAppearance(swigCPtr, SWIGTYPE_p_TALNEVEX__WallData.getCPtr(data));
  }

  public virtual void DebugLog(SWIGTYPE_p_std__stringstream ss) {
    rogamelibsPINVOKE.ROSceneObjectComponent_DebugLog(swigCPtr, SWIGTYPE_p_std__stringstream.getCPtr(ss));
  }

  /// <summary>
  /// The getter returns null for a zero pointer, and otherwise a non-owning Vector3 over the native
  /// field itself.
  /// </summary>
  public Vector3 position_ {
    set {
      rogamelibsPINVOKE.ROSceneObjectComponent_position__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSceneObjectComponent_position__get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public Vector3 last_valid_pos_ {
    set {
      rogamelibsPINVOKE.ROSceneObjectComponent_last_valid_pos__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSceneObjectComponent_last_valid_pos__get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Plain float field access, separate from the SetFaceDegree and GetFaceDegree native calls.
  /// </summary>
  public float face_degree_ {
    set {
      rogamelibsPINVOKE.ROSceneObjectComponent_face_degree__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.ROSceneObjectComponent_face_degree__get(swigCPtr);
      return ret;
    } 
  }

  public Vector3 face_ {
    set {
      rogamelibsPINVOKE.ROSceneObjectComponent_face__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSceneObjectComponent_face__get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Field-level access through its own native functions, apart from SetJumpLayer and GetJumpLayer.
  /// </summary>
  public bool jump_layer_ {
    set {
      rogamelibsPINVOKE.ROSceneObjectComponent_jump_layer__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROSceneObjectComponent_jump_layer__get(swigCPtr);
      return ret;
    } 
  }

  public bool position_no_check_ {
    set {
      rogamelibsPINVOKE.ROSceneObjectComponent_position_no_check__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROSceneObjectComponent_position_no_check__get(swigCPtr);
      return ret;
    } 
  }
}

}
