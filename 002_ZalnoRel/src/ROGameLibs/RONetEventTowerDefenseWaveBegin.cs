/*
 * Wraps a native tower-defense wave event object behind C# properties, and each property reads or
 * writes the native field through a P/Invoke call on every access. A wrapper comes either from a
 * constructor or from GetFromPool, which reuses a queued instance. ReturnPool releases the native
 * object if the wrapper owns it and then queues the wrapper, and ClearPool disposes whatever is
 * still queued. Ownership is tracked by swigCMemOwn: only a wrapper holding it as true deletes its
 * native object, and the flag is cleared before the delete.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventTowerDefenseWaveBegin : RONetEvent {
  /// <summary>
  /// Raw pointer to the native object as this class's type. The base class keeps its own upcast
  /// pointer, so GetFromPool replaces both together on reuse.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    // Release is skipped for a wrapper whose handle is already zero, but that wrapper is still
    // queued below.
    if(swigCPtr.Handle != IntPtr.Zero)
    {
        if(swigCMemOwn)
        {
            // The flag is cleared before the delete call, so a later Dispose on this wrapper sees
            // no ownership and does not delete the same native object again.
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventTowerDefenseWaveBegin(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The base class handle is left as it is here; GetFromPool replaces it when the wrapper is
    // reused.
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reuses a pooled wrapper by swapping in the new handle and ownership flag. The base class
  /// pointer is set to the upcast of it, so members that read the base handle see the new object
  /// too.
  /// </summary>
  public static RONetEventTowerDefenseWaveBegin GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
        var obj = objPool.Dequeue();
        // The HandleRef is rebuilt around obj so that this wrapper stays reachable during native
        // calls. Only the raw handle is taken from the argument.
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventTowerDefenseWaveBegin(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      while(objPool.Count > 0)
      {
         // Each queued wrapper has already passed through ReturnPool. Dispose adds the base-class
         // cleanup and cancels finalization, which ReturnPool does not do.
         var obj = objPool.Dequeue();
         obj.Dispose();
      }
  }
  
  /// <summary>
  /// Static, so one queue serves every instance of this class, and wrappers come back out in the
  /// order they were returned.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RONetEventTowerDefenseWaveBegin> objPool = new System.Collections.Generic.Queue<RONetEventTowerDefenseWaveBegin>();

  /// <summary>
  /// The base class gets the upcast pointer and the same ownership flag, while this class keeps the
  /// unconverted pointer for its own native calls.
  /// </summary>
  public RONetEventTowerDefenseWaveBegin(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    // Here this is never null, so the zero-handle branch of getCPtr does not apply.
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      // Reflection calls T's constructor that takes an IntPtr and a bool, passing this class's raw
      // pointer, so the result wraps the same native object. Activator throws
      // MissingMethodException if T has no such constructor.
      T ret = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return ret;
  }

  internal static HandleRef getCPtr(RONetEventTowerDefenseWaveBegin obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // the call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTowerDefenseWaveBegin() {
    // Runs the same release path as an explicit Dispose when the wrapper is collected without one.
    Dispose();
  }

  public override void Dispose() {
    // Concurrent Dispose calls on this wrapper are serialized, so only one of them passes the
    // ownership check and deletes.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTowerDefenseWaveBegin(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // Base cleanup runs only after this class's handle has been cleared.
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it, so Dispose or ReturnPool deletes it.
  /// </summary>
  public RONetEventTowerDefenseWaveBegin() : this(rogamelibsPINVOKE.new_RONetEventTowerDefenseWaveBegin(), true) {
  }

  /// <summary>
  /// Getters and setters go straight to the native field and nothing is cached. A value set through
  /// one wrapper is therefore seen by any other wrapper of the same native object.
  /// </summary>
  public bool can_fast_next_wave {
    set {
      rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_can_fast_next_wave_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_can_fast_next_wave_get(swigCPtr);
      return ret;
    } 
  }

  public bool start_or_end {
    set {
      rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_start_or_end_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_start_or_end_get(swigCPtr);
      return ret;
    } 
  }

  public bool endless_status {
    set {
      rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_endless_status_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_endless_status_get(swigCPtr);
      return ret;
    } 
  }

  public int current_wave {
    set {
      rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_current_wave_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_current_wave_get(swigCPtr);
      return ret;
    } 
  }

  public int finished_wave_count {
    set {
      rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_finished_wave_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_finished_wave_count_get(swigCPtr);
      return ret;
    } 
  }

  public int next_wave_left_time {
    set {
      rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_next_wave_left_time_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_next_wave_left_time_get(swigCPtr);
      return ret;
    } 
  }

  public uint scene_uid {
    set {
      rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_scene_uid_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_scene_uid_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// finished_wave is a 64-bit field and finished_wave_count a 32-bit one. They are separate native
  /// fields, and no link between them is kept here.
  /// </summary>
  public long finished_wave {
    set {
      rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_finished_wave_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_finished_wave_get(swigCPtr);
      return ret;
    } 
  }

  public ulong now_time {
    set {
      rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_now_time_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_now_time_get(swigCPtr);
      return ret;
    } 
  }

  public ulong role_uid {
    set {
      rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_role_uid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventTowerDefenseWaveBegin_role_uid_get(swigCPtr);
      return ret;
    } 
  }

 }

}
