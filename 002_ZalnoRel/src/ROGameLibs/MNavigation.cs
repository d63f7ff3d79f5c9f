/*
 * Wraps a native navigation object behind a HandleRef and forwards each query, such as raycasts,
 * height lookups, path finding, corridor steps, obstacles and bodies, to a P/Invoke entry point.
 * Arguments go across as native pointers, and results come back as return values or through the
 * pointed-to objects. After most calls, an error left pending by the native side is rethrown as a
 * managed exception. A static queue lets wrappers be reused: ReturnPool releases the native object
 * and queues the wrapper, and GetFromPool rebinds a queued wrapper to a new handle before building
 * a fresh one.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {

using ROGameLibs;
public class MNavigation : IDisposable {
  /// <summary>
  /// Native object pointer, wrapped in a HandleRef whose wrapper is this instance. The HandleRef
  /// keeps the instance reachable while a P/Invoke call is using the pointer. Once the object is
  /// released, it holds a zero pointer and a null wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose and ReturnPool delete only while
  /// this is set.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// 放入资源池，需要手动调用它还回
  /// </summary>
  public void ReturnPool() {
    // A zero handle means the wrapper was already released, so there is nothing to delete and the
    // instance is only queued.
    if (this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Ownership is cleared before the delete, so a later Dispose or ReturnPool on this
        // instance never deletes the same pointer again.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_MNavigation(swigCPtr);
      }
      // After this line, a later Dispose sees a zero handle and only suppresses finalization.
      this.swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // The object is queued whatever state it was in. While queued, the static pool keeps it
    // reachable, so its finalizer does not run.
    _objPool.Enqueue(this);
  }

  /// <summary>
  /// 从资源池中获取
  /// </summary>
  public static MNavigation GetFromPool(HandleRef swigCPtr,bool cMemoryOwn) {
    // A reused wrapper builds a HandleRef bound to itself from the caller's handle, as a new one
    // does from the raw pointer.
    if (_objPool.Count > 0) {
      // The queue is FIFO, so the wrapper returned earliest is the one reused first.
      MNavigation ret = _objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      // The caller's flag replaces whatever ownership the wrapper had before; ReturnPool left it
      // false.
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    // With the queue empty, a new wrapper is built from the raw pointer, so both paths give the
    // same result.
    return new MNavigation(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// 清理资源池
  /// </summary>
  public static void ClearPool() {
    while (_objPool.Count > 0) {
      // Queued wrappers normally hold zero handles, so Dispose deletes nothing here and mainly
      // suppresses finalization before the wrapper leaves the queue.
      _objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Takes an existing native pointer. With cMemoryOwn true, this wrapper deletes the pointer on
  /// Dispose or ReturnPool.
  /// </summary>
  public MNavigation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }
  /// <summary>
  /// Builds a second wrapper of type T over the same native pointer through a public constructor
  /// taking (IntPtr, bool). If T has no such constructor, Activator.CreateInstance throws. The new
  /// wrapper deletes the pointer only when cMemoryOwn is true.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr pt = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T),new object[]{ pt, cMemoryOwn });
    return t;
  }

  internal static HandleRef getCPtr(MNavigation obj) {
    // A null wrapper maps to a zero pointer, so native entry points receive a null pointer and
    // never a managed null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs only when neither Dispose nor ClearPool suppressed it. It goes through the
  /// same release path as an explicit Dispose.
  /// </summary>
  ~MNavigation() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock on this instance serializes concurrent Dispose calls, for example an explicit call
    // racing the finalizer, so the ownership flag and the handle change together.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated call can never delete twice.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_MNavigation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even when the handle was already zero, so a disposed or pooled
      // wrapper never runs the finalizer later.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns a new native object from its ids and name. A failure recorded by the native
  /// constructor is thrown right after the object is built.
  /// </summary>
  public MNavigation(uint unique_id, uint scene_id, uint scene_public_id, string unity_name) : this(rogamelibsPINVOKE.new_MNavigation__SWIG_0(unique_id, scene_id, scene_public_id, unity_name), true) {
    // The native side stores an error instead of throwing across the boundary. Here it is
    // retrieved and thrown as a managed exception.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the constructor above, but it also passes a byte buffer and its length to the native
  /// constructor. The buffer goes across by pointer, so len must match what the buffer holds.
  /// </summary>
  public MNavigation(uint unique_id, uint scene_id, uint scene_public_id, string unity_name, SWIGTYPE_p_unsigned_char buff, uint len) : this(rogamelibsPINVOKE.new_MNavigation__SWIG_1(unique_id, scene_id, scene_public_id, unity_name, SWIGTYPE_p_unsigned_char.getCPtr(buff), len), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three id getters, Init, Update, GetBoundingBox, DestroyStep, DelBody, MoveStop and
  /// GetBoundingBoxRadius make no pending-exception check after the native call.
  /// </summary>
  public uint GetNavgationId() {
    uint ret = rogamelibsPINVOKE.MNavigation_GetNavgationId(swigCPtr);
    return ret;
  }

  public uint GetNavgationMapId() {
    uint ret = rogamelibsPINVOKE.MNavigation_GetNavgationMapId(swigCPtr);
    return ret;
  }

  public uint GetNavgationPubId() {
    uint ret = rogamelibsPINVOKE.MNavigation_GetNavgationPubId(swigCPtr);
    return ret;
  }

  public bool Init() {
    bool ret = rogamelibsPINVOKE.MNavigation_Init(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Loads collider data from a byte buffer of navc_len bytes on the existing native object, then
  /// rethrows any native error.
  /// </summary>
  public bool InitCollider(uint unique_id, uint scene_id, string unity_name, SWIGTYPE_p_unsigned_char navc_buff, uint navc_len) {
    bool ret = rogamelibsPINVOKE.MNavigation_InitCollider(swigCPtr, unique_id, scene_id, unity_name, SWIGTYPE_p_unsigned_char.getCPtr(navc_buff), navc_len);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the elapsed time to the native object; the method returns nothing and checks for no
  /// error.
  /// </summary>
  public void Update(float delta_time) {
    rogamelibsPINVOKE.MNavigation_Update(swigCPtr, delta_time);
  }

  /// <summary>
  /// Each Vector3 argument goes across as a native pointer, so the native side can read it or write
  /// into it. The same holds for the Vector3 arguments of the query methods below.
  /// </summary>
  public bool Raycast(Vector3 f1, Vector3 f2, Vector3 ray) {
    bool ret = rogamelibsPINVOKE.MNavigation_Raycast(swigCPtr, Vector3.getCPtr(f1), Vector3.getCPtr(f2), Vector3.getCPtr(ray));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool RaycastCollider(Vector3 f1, Vector3 f2, Vector3 ray) {
    bool ret = rogamelibsPINVOKE.MNavigation_RaycastCollider(swigCPtr, Vector3.getCPtr(f1), Vector3.getCPtr(f2), Vector3.getCPtr(ray));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool KickBlockedTest(Vector3 f1, Vector3 f2, Vector3 arg2) {
    bool ret = rogamelibsPINVOKE.MNavigation_KickBlockedTest(swigCPtr, Vector3.getCPtr(f1), Vector3.getCPtr(f2), Vector3.getCPtr(arg2));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool PointOnMap(Vector3 f1, Vector3 arg1) {
    bool ret = rogamelibsPINVOKE.MNavigation_PointOnMap(swigCPtr, Vector3.getCPtr(f1), Vector3.getCPtr(arg1));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool PointConnected(Vector3 f1, Vector3 f2) {
    bool ret = rogamelibsPINVOKE.MNavigation_PointConnected(swigCPtr, Vector3.getCPtr(f1), Vector3.getCPtr(f2));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The IntFloatMap is passed by pointer, so the native call fills or reads the caller's map
  /// directly.
  /// </summary>
  public bool GetHeightByXOZ(float x, float z, IntFloatMap y) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetHeightByXOZ(swigCPtr, x, z, IntFloatMap.getCPtr(y));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoundingBox(Vector3 pos, float x, float z, Vector3 next) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetBoundingBox(swigCPtr, Vector3.getCPtr(pos), x, z, Vector3.getCPtr(next));
    return ret;
  }

  public bool GetBallCollision(Vector3 pos, float radius, Vector3 arg2) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetBallCollision(swigCPtr, Vector3.getCPtr(pos), radius, Vector3.getCPtr(arg2));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetHeightBallCollision(Vector3 pos, Vector3 ball, Vector3 arg2) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetHeightBallCollision(swigCPtr, Vector3.getCPtr(pos), Vector3.getCPtr(ball), Vector3.getCPtr(arg2));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool RandomPoint(Vector3 point) {
    bool ret = rogamelibsPINVOKE.MNavigation_RandomPoint(swigCPtr, Vector3.getCPtr(point));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool RandomPointInArea(Vector3 now, Vector3 arg1) {
    bool ret = rogamelibsPINVOKE.MNavigation_RandomPointInArea(swigCPtr, Vector3.getCPtr(now), Vector3.getCPtr(arg1));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The points vector is passed by pointer, along with search_radius and the search_elements
  /// count, and the native side works on the caller's vector in place.
  /// </summary>
  public bool RandomPointInRange(Vector3 point, float search_radius, uint search_elements, Vector3Vector points) {
    bool ret = rogamelibsPINVOKE.MNavigation_RandomPointInRange(swigCPtr, Vector3.getCPtr(point), search_radius, search_elements, Vector3Vector.getCPtr(points));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three PathFind overloads map to separate native entry points. This one takes a movement speed,
  /// the next takes no extra argument, and the third takes a halfExtents vector.
  /// </summary>
  public bool PathFind(Vector3 start_pos, Vector3 end_pos, Vector3Vector path, float movespeed) {
    bool ret = rogamelibsPINVOKE.MNavigation_PathFind__SWIG_0(swigCPtr, Vector3.getCPtr(start_pos), Vector3.getCPtr(end_pos), Vector3Vector.getCPtr(path), movespeed);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool PathFind(Vector3 start_pos, Vector3 end_pos, Vector3Vector path) {
    bool ret = rogamelibsPINVOKE.MNavigation_PathFind__SWIG_1(swigCPtr, Vector3.getCPtr(start_pos), Vector3.getCPtr(end_pos), Vector3Vector.getCPtr(path));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool PathFind(Vector3 start_pos, Vector3 end_pos, Vector3Vector path, Vector3 halfExtents) {
    bool ret = rogamelibsPINVOKE.MNavigation_PathFind__SWIG_2(swigCPtr, Vector3.getCPtr(start_pos), Vector3.getCPtr(end_pos), Vector3Vector.getCPtr(path), Vector3.getCPtr(halfExtents));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With need_y, the native side takes a flag on the vertical axis; the overload below calls a
  /// separate entry point without it.
  /// </summary>
  public float DistancePath(Vector3 start_pos, Vector3 end_pos, bool need_y) {
    float ret = rogamelibsPINVOKE.MNavigation_DistancePath__SWIG_0(swigCPtr, Vector3.getCPtr(start_pos), Vector3.getCPtr(end_pos), need_y);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float DistancePath(Vector3 start_pos, Vector3 end_pos) {
    float ret = rogamelibsPINVOKE.MNavigation_DistancePath__SWIG_1(swigCPtr, Vector3.getCPtr(start_pos), Vector3.getCPtr(end_pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The corridor step comes from the static CreateCorridorStep and is passed by pointer. The path
  /// vector goes along to the native call that creates or updates the step.
  /// </summary>
  public bool CreateOrUpdateStep(SWIGTYPE_p_ROGameLibs__CorridorStep step, Vector3Vector path) {
    bool ret = rogamelibsPINVOKE.MNavigation_CreateOrUpdateStep(swigCPtr, SWIGTYPE_p_ROGameLibs__CorridorStep.getCPtr(step), Vector3Vector.getCPtr(path));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Goes through the instance, unlike the static DeleteCorridorStep. No pending error is checked
  /// after this call.
  /// </summary>
  public void DestroyStep(SWIGTYPE_p_ROGameLibs__CorridorStep step) {
    rogamelibsPINVOKE.MNavigation_DestroyStep(swigCPtr, SWIGTYPE_p_ROGameLibs__CorridorStep.getCPtr(step));
  }

  /// <summary>
  /// Uses the step, the current position and a distance. Any result goes through arg3, whose
  /// pointer the native side receives.
  /// </summary>
  public bool GetPathNextPoint(SWIGTYPE_p_ROGameLibs__CorridorStep step, Vector3 now_position, float distance, Vector3 arg3) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetPathNextPoint(swigCPtr, SWIGTYPE_p_ROGameLibs__CorridorStep.getCPtr(step), Vector3.getCPtr(now_position), distance, Vector3.getCPtr(arg3));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path length can be written only through the float pointer arg2; the bool return is the
  /// only other result.
  /// </summary>
  public bool GetWholePathLength(SWIGTYPE_p_ROGameLibs__CorridorStep step, Vector3 now_position, SWIGTYPE_p_float arg2) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetWholePathLength(swigCPtr, SWIGTYPE_p_ROGameLibs__CorridorStep.getCPtr(step), Vector3.getCPtr(now_position), SWIGTYPE_p_float.getCPtr(arg2));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without dir calls a separate native entry point instead of passing a default
  /// value.
  /// </summary>
  public bool AddBridge(Vector3 start_pos, Vector3 end_pos, bool dir) {
    bool ret = rogamelibsPINVOKE.MNavigation_AddBridge__SWIG_0(swigCPtr, Vector3.getCPtr(start_pos), Vector3.getCPtr(end_pos), dir);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddBridge(Vector3 start_pos, Vector3 end_pos) {
    bool ret = rogamelibsPINVOKE.MNavigation_AddBridge__SWIG_1(swigCPtr, Vector3.getCPtr(start_pos), Vector3.getCPtr(end_pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// idx is an unsigned-int pointer the native side receives. DelObstacle later takes a pointer of
  /// the same type.
  /// </summary>
  public bool AddObstacle(Vector3 pos, float radius, float height, SWIGTYPE_p_unsigned_int idx) {
    bool ret = rogamelibsPINVOKE.MNavigation_AddObstacle(swigCPtr, Vector3.getCPtr(pos), radius, height, SWIGTYPE_p_unsigned_int.getCPtr(idx));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the index by pointer, unlike DelBody, which takes a plain int.
  /// </summary>
  public void DelObstacle(SWIGTYPE_p_unsigned_int idx) {
    rogamelibsPINVOKE.MNavigation_DelObstacle(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(idx));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetObstacle(Vector3 pos) {
    uint ret = rogamelibsPINVOKE.MNavigation_GetObstacle(swigCPtr, Vector3.getCPtr(pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetMonsterNextStepCanMove(Vector3 point) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetMonsterNextStepCanMove(swigCPtr, Vector3.getCPtr(point));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetLastMoveMonsterNextStepCanMove(Vector3 point) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetLastMoveMonsterNextStepCanMove(swigCPtr, Vector3.getCPtr(point));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// idx is a native int pointer, so the index is read from that pointer after a successful call.
  /// </summary>
  public bool AddBody(Vector3 p, SWIGTYPE_p_int idx) {
    bool ret = rogamelibsPINVOKE.MNavigation_AddBody(swigCPtr, Vector3.getCPtr(p), SWIGTYPE_p_int.getCPtr(idx));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddBodyWithParam(Vector3 p, SWIGTYPE_p_stBodyParam entity_params, SWIGTYPE_p_int idx) {
    bool ret = rogamelibsPINVOKE.MNavigation_AddBodyWithParam(swigCPtr, Vector3.getCPtr(p), SWIGTYPE_p_stBodyParam.getCPtr(entity_params), SWIGTYPE_p_int.getCPtr(idx));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the plain int index; no pending error is checked after this call.
  /// </summary>
  public void DelBody(int idx) {
    rogamelibsPINVOKE.MNavigation_DelBody(swigCPtr, idx);
  }

  public bool UpdateBodyParam(int idx, SWIGTYPE_p_stBodyParam entity_params) {
    bool ret = rogamelibsPINVOKE.MNavigation_UpdateBodyParam(swigCPtr, idx, SWIGTYPE_p_stBodyParam.getCPtr(entity_params));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBodyLayer(int idx, SWIGTYPE_p_int layer) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetBodyLayer(swigCPtr, idx, SWIGTYPE_p_int.getCPtr(layer));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBodyPosition(int idx, Vector3 pos) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetBodyPosition(swigCPtr, idx, Vector3.getCPtr(pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool MoveTo(int idx, Vector3 pos) {
    bool ret = rogamelibsPINVOKE.MNavigation_MoveTo(swigCPtr, idx, Vector3.getCPtr(pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool MoveStop(int idx) {
    bool ret = rogamelibsPINVOKE.MNavigation_MoveStop(swigCPtr, idx);
    return ret;
  }

  /// <summary>
  /// Both state values come back through native uint8_t pointers; the bool return only reports
  /// success.
  /// </summary>
  public bool GetBodyState(int idx, SWIGTYPE_p_uint8_t state, SWIGTYPE_p_uint8_t target_state) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetBodyState(swigCPtr, idx, SWIGTYPE_p_uint8_t.getCPtr(state), SWIGTYPE_p_uint8_t.getCPtr(target_state));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetSpanLayer(float x, float z, IntStPairMap layers) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetSpanLayer(swigCPtr, x, z, IntStPairMap.getCPtr(layers));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPointBlocked(Vector3 pos) {
    bool ret = rogamelibsPINVOKE.MNavigation_IsPointBlocked(swigCPtr, Vector3.getCPtr(pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetFirstPoint(Vector3 pos, Vector3 arg1) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetFirstPoint(swigCPtr, Vector3.getCPtr(pos), Vector3.getCPtr(arg1));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetFirstCollision(Vector3 pos, float radius, Vector3 arg2) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetFirstCollision(swigCPtr, Vector3.getCPtr(pos), radius, Vector3.getCPtr(arg2));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetFirstPath(Vector3 spos, Vector3 epos, float way_length, Vector3 arg3) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetFirstPath(swigCPtr, Vector3.getCPtr(spos), Vector3.getCPtr(epos), way_length, Vector3.getCPtr(arg3));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetNextStepCanMove(Vector3 point) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetNextStepCanMove(swigCPtr, Vector3.getCPtr(point));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool TrySetHeight(Vector3 point, Vector3 closetValidPt) {
    bool ret = rogamelibsPINVOKE.MNavigation_TrySetHeight(swigCPtr, Vector3.getCPtr(point), Vector3.getCPtr(closetValidPt));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPtValid(Vector3 point) {
    bool ret = rogamelibsPINVOKE.MNavigation_IsPtValid(swigCPtr, Vector3.getCPtr(point));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetClosetPtOnBoundary(Vector3 pt, Vector3 closet) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetClosetPtOnBoundary(swigCPtr, Vector3.getCPtr(pt), Vector3.getCPtr(closet));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool TryGetLegalLayerY(float now_y, IntFloatMap layers, SWIGTYPE_p_float arg2) {
    bool ret = rogamelibsPINVOKE.MNavigation_TryGetLegalLayerY(swigCPtr, now_y, IntFloatMap.getCPtr(layers), SWIGTYPE_p_float.getCPtr(arg2));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like GetBoundingBox with an added radius; no pending error is checked after this call.
  /// </summary>
  public bool GetBoundingBoxRadius(Vector3 pos, float x, float z, float radius, Vector3 next) {
    bool ret = rogamelibsPINVOKE.MNavigation_GetBoundingBoxRadius(swigCPtr, Vector3.getCPtr(pos), x, z, radius, Vector3.getCPtr(next));
    return ret;
  }

  /// <summary>
  /// Static: it needs only a scene id. A zero native pointer gives null, and otherwise the wrapper
  /// is created with ownership false, so DeleteCorridorStep must be called to release the step.
  /// </summary>
  public static SWIGTYPE_p_ROGameLibs__CorridorStep CreateCorridorStep(uint scene_id) {
    IntPtr cPtr = rogamelibsPINVOKE.MNavigation_CreateCorridorStep(scene_id);
    SWIGTYPE_p_ROGameLibs__CorridorStep ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__CorridorStep(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static counterpart to CreateCorridorStep. A null step reaches the native side as a zero
  /// pointer.
  /// </summary>
  public static void DeleteCorridorStep(SWIGTYPE_p_ROGameLibs__CorridorStep step) {
    rogamelibsPINVOKE.MNavigation_DeleteCorridorStep(SWIGTYPE_p_ROGameLibs__CorridorStep.getCPtr(step));
  }

  /// <summary>
  /// Compares the stored step with the given start and end positions on the native side.
  /// </summary>
  public bool NeedRecalculate(SWIGTYPE_p_ROGameLibs__CorridorStep step, Vector3 start_pos, Vector3 end_pos) {
    bool ret = rogamelibsPINVOKE.MNavigation_NeedRecalculate(swigCPtr, SWIGTYPE_p_ROGameLibs__CorridorStep.getCPtr(step), Vector3.getCPtr(start_pos), Vector3.getCPtr(end_pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view of a native float pointer, or null for a zero pointer. The memory
  /// belongs to the native object, so the result must not outlive this wrapper. The same applies to
  /// GetBoundsMax.
  /// </summary>
  public SWIGTYPE_p_float GetBoundsMin() {
    IntPtr cPtr = rogamelibsPINVOKE.MNavigation_GetBoundsMin(swigCPtr);
    SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_float GetBoundsMax() {
    IntPtr cPtr = rogamelibsPINVOKE.MNavigation_GetBoundsMax(swigCPtr);
    SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A single queue shared by every MNavigation instance; the pool methods take no lock around it.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<MNavigation> _objPool = new System.Collections.Generic.Queue<MNavigation>();

}
}
