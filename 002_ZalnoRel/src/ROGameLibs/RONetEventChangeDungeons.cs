/*
 * Provides C# access to a native event object holding a role list, a dungeon id, a camera fade
 * type, an origin scene uid and a team uid. Every property calls a rogamelibsPINVOKE getter or
 * setter on the stored pointer. Wrappers own native memory only when swigCMemOwn is set, and a
 * static queue lets ReturnPool and GetFromPool reuse them. Dispose, also run by the finalizer,
 * deletes owned memory once and clears the handle before calling the base Dispose.
 */
namespace ROGameLibs {

using global::System;
using global::System.Runtime.InteropServices;

public class RONetEventChangeDungeons : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
      // Skipped when the handle is already zero, so nothing is deleted twice here.
      if(swigCPtr.Handle != IntPtr.Zero)
      {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventChangeDungeons(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Queued regardless of ownership, ready for GetFromPool.
      objPool.Enqueue(this);
  }

  public static RONetEventChangeDungeons GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      // The first queued wrapper is reused; an empty queue leads to a new wrapper.
      if(objPool.Count > 0)
      {
          RONetEventChangeDungeons obj = objPool.Dequeue();
          // This handle is reassigned, and the base handle is set to the upcast of it.
          obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
          obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventChangeDungeons_SWIGUpcast(swigCPtr.Handle));
          // The caller's flag decides whether this wrapper deletes the newly bound object.
          obj.swigCMemOwn = cMemoryOwn;
          return obj;
      }
      return new RONetEventChangeDungeons(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      
      // Handles in the queue are already zero, so only the managed side is disposed.
      while(objPool.Count > 0)
      {
          (objPool.Dequeue() as global::System.IDisposable).Dispose();
      }
  }


  /// <summary>
  /// One static queue for this class, shared by all callers.
  /// </summary>
  private readonly static global::System.Collections.Generic.Queue<RONetEventChangeDungeons> objPool = new global::System.Collections.Generic.Queue<RONetEventChangeDungeons>();

  /// <summary>
  /// The base part receives the upcast pointer, and this class stores cPtr itself.
  /// </summary>
  public RONetEventChangeDungeons(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventChangeDungeons_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo <T>(bool cMemoryOwn) {
    IntPtr cPtr =  getCPtr(this).Handle;
    // T must take (IntPtr, bool). Its instance shares this native pointer, with ownership set by
    // cMemoryOwn.
    T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return ret;
  }


  internal static HandleRef getCPtr(RONetEventChangeDungeons obj) {
    // Null gives a zero handle so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventChangeDungeons() {
    Dispose();
  }

  public override void Dispose() {
    // An owned object is deleted once, then the handle is zeroed so later calls skip it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventChangeDungeons(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native event owned by this wrapper.
  /// </summary>
  public RONetEventChangeDungeons() : this(rogamelibsPINVOKE.new_RONetEventChangeDungeons(), true) {
  }

  public ULongVector role_list { 
    get{
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventChangeDungeons_role_list_get(swigCPtr);
      // A non-owning view of the event's list: disposing it does not free the list. A zero pointer
      // gives null.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventChangeDungeons_role_list_set(swigCPtr, ULongVector.getCPtr(value));
    } 
  }
 
  public int dungeons_id { 
    get{
      int ret = rogamelibsPINVOKE.RONetEventChangeDungeons_dungeons_id_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventChangeDungeons_dungeons_id_set(swigCPtr, value);
    } 
  }
 
  public SWIGTYPE_p_TALNEVEX__EnterSceneCameraFadeType camera_fade_type { 
    get{
      // This getter creates an owning wrapper and throws any exception the native side left
      // pending.
      SWIGTYPE_p_TALNEVEX__EnterSceneCameraFadeType ret = new SWIGTYPE_p_TALNEVEX__EnterSceneCameraFadeType(rogamelibsPINVOKE.RONetEventChangeDungeons_camera_fade_type_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      // Passes the value's handle and rethrows any pending native exception.
      rogamelibsPINVOKE.RONetEventChangeDungeons_camera_fade_type_set(swigCPtr, SWIGTYPE_p_TALNEVEX__EnterSceneCameraFadeType.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
 
  public uint origin_scene_uid { 
    get{
      uint ret = rogamelibsPINVOKE.RONetEventChangeDungeons_origin_scene_uid_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventChangeDungeons_origin_scene_uid_set(swigCPtr, value);
    } 
  }
 
  public ulong team_uid { 
    get{
      ulong ret = (ulong)rogamelibsPINVOKE.RONetEventChangeDungeons_team_uid_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventChangeDungeons_team_uid_set(swigCPtr, (ulong)value);
    } 
  }

}

}
