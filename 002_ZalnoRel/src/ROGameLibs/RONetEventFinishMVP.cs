/*
 * Exposes a native event record to managed code: scene and entity ids, event ids, attacker,
 * killer, injury, cure and dps ids with their names, a death count, a time value and a rank list.
 * Every property reads or writes the native field through rogamelibsPINVOKE on each access. String
 * and set properties check for a pending native exception after the call and rethrow it. The rank
 * list comes back as a non-owning pointer wrapper, but the time value comes back as an owning one.
 * Wrappers are recycled through a static queue. ReturnPool releases an owned native object before
 * queuing, and GetFromPool reuses a queued wrapper or constructs a new one. Dispose and the
 * finalizer free the native object only when it is owned, then dispose the base event.
 */
using System.Collections.Generic;

namespace ROGameLibs
{
  public class RONetEventFinishMVP : RONetEvent
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    public void ReturnPool () {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
            // Clearing ownership first means the native delete runs at most once, whichever
            // release path comes later.
            if (swigCMemOwn) {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventFinishMVP (swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // The wrapper is queued even if its handle was already empty, and the static queue keeps
        // it reachable for reuse.
        objPool.Enqueue (this);
    }

    /// <summary>
    /// Reuse sets this class's handle and flag. The base-class pointer is updated to the upcast of
    /// the new handle.
    /// </summary>
    public static RONetEventFinishMVP GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
            RONetEventFinishMVP t = objPool.Dequeue();
            // t, not the caller's HandleRef owner, becomes the handle's owner object, so the
            // reused instance is the one kept alive during native calls.
            t.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
            t.SetBaseHandle(rogamelibsPINVOKE.RONetEventFinishMVP_SWIGUpcast(swigCPtr.Handle));
            t.swigCMemOwn = cMemoryOwn;
            return t;
        } else {
            // An empty pool falls back to the ordinary constructor.
            return new RONetEventFinishMVP(swigCPtr.Handle, cMemoryOwn);
        }
    }

    public static void ClearPool() {
        while (objPool.Count > 0) {
            // Each queued wrapper was emptied or disowned by ReturnPool, so this Dispose frees no
            // native memory. It suppresses finalization and runs the base Dispose.
            objPool.Dequeue().Dispose ();
        }
    }

    /// <summary>
    /// The base class gets the pointer upcast to its part, while swigCPtr keeps the raw pointer
    /// that every accessor below passes to native code.
    /// </summary>
    public RONetEventFinishMVP(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventFinishMVP_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public global::System.Runtime.InteropServices.HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      global::System.IntPtr cPtr = getCPtr(this).Handle;
      // The new T wraps the same native address through its (IntPtr, bool) constructor. If T has
      // no such constructor, Activator throws.
      T ret = (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return ret;
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RONetEventFinishMVP obj) {
      // A null wrapper yields a zero handle, so the native side receives a null pointer instead of
      // the wrapper throwing.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventFinishMVP() {
      // If the wrapper is collected without an explicit Dispose, this runs the same release path.
      Dispose();
    }

    public override void Dispose() {
      // The lock serialises an explicit Dispose against the finalizer, so the release steps do not
      // overlap.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventFinishMVP(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // After this release, the finalizer has nothing left to do, so it is suppressed before the
        // base class releases its own state.
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// A new native object is allocated here and owned by this wrapper, so Dispose or ReturnPool
    /// will delete it.
    /// </summary>
    public RONetEventFinishMVP() : this(rogamelibsPINVOKE.new_RONetEventFinishMVP(), true) {
    }

    /// <summary>
    /// Plain numeric fields such as this one have no managed copy. Each get and set crosses into
    /// native code.
    /// </summary>
    public uint scene_uuid {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_scene_uuid_set(swigCPtr, value);
      } 
      get {
        uint ret = rogamelibsPINVOKE.RONetEventFinishMVP_scene_uuid_get(swigCPtr);
        return ret;
      } 
    }

    public uint scene_line {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_scene_line_set(swigCPtr, value);
      } 
      get {
        uint ret = rogamelibsPINVOKE.RONetEventFinishMVP_scene_line_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// entity_id, mvp_id and event_id are signed 32-bit values, while the id fields further down
    /// are unsigned 64-bit.
    /// </summary>
    public int entity_id {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_entity_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventFinishMVP_entity_id_get(swigCPtr);
        return ret;
      } 
    }

    public int mvp_id {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_mvp_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventFinishMVP_mvp_id_get(swigCPtr);
        return ret;
      } 
    }

    public int event_id {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_event_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventFinishMVP_event_id_get(swigCPtr);
        return ret;
      } 
    }

    public ulong event_instance_id {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_event_instance_id_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RONetEventFinishMVP_event_instance_id_get(swigCPtr);
        return ret;
      } 
    }

    public ulong first_attack_id {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_first_attack_id_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RONetEventFinishMVP_first_attack_id_get(swigCPtr);
        return ret;
      } 
    }

    public string first_attack_name {
      set {
        // The string is marshalled to native code, and a native error recorded during the call is
        // rethrown as soon as it returns.
        rogamelibsPINVOKE.RONetEventFinishMVP_first_attack_name_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.RONetEventFinishMVP_first_attack_name_get(swigCPtr);
        // The pending-exception check follows the read, so a native failure surfaces as an
        // exception instead of the returned string.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public ulong final_killer_id {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_final_killer_id_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RONetEventFinishMVP_final_killer_id_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The time value is handled only through a pointer wrapper type, with no managed conversion in
    /// this class.
    /// </summary>
    public SWIGTYPE_p_time_t final_kill_time {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_final_kill_time_set(swigCPtr, SWIGTYPE_p_time_t.getCPtr(value));
        // A native error from the assignment is rethrown before the setter returns.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventFinishMVP_final_kill_time_get(swigCPtr);
        // Unlike rank_list, this wrapper is created with ownership true.
        SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(cPtr, true);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string final_killer_name {
      set {
        // Like the other name setters, this marshals the string and then rethrows any pending
        // native error.
        rogamelibsPINVOKE.RONetEventFinishMVP_final_killer_name_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.RONetEventFinishMVP_final_killer_name_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public ulong max_injury_id {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_max_injury_id_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RONetEventFinishMVP_max_injury_id_get(swigCPtr);
        return ret;
      } 
    }

    public string max_injury_name {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_max_injury_name_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.RONetEventFinishMVP_max_injury_name_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public ulong max_cure_id {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_max_cure_id_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RONetEventFinishMVP_max_cure_id_get(swigCPtr);
        return ret;
      } 
    }

    public string max_cure_name {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_max_cure_name_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.RONetEventFinishMVP_max_cure_name_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public ulong max_dps_id {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_max_dps_id_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RONetEventFinishMVP_max_dps_id_get(swigCPtr);
        return ret;
      } 
    }

    public string max_dps_name {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_max_dps_name_set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.RONetEventFinishMVP_max_dps_name_get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The death count is a signed int read and written directly on the native object.
    /// </summary>
    public int role_dead_count {
      set {
        rogamelibsPINVOKE.RONetEventFinishMVP_role_dead_count_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventFinishMVP_role_dead_count_get(swigCPtr);
        return ret;
      } 
    }

    public SWIGTYPE_p_std__vectorT_ROGameLibs__MVPRankInfo_p_t rank_list {
      set {
        // This set has no pending-exception check, unlike the string and time setters.
        rogamelibsPINVOKE.RONetEventFinishMVP_rank_list_set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__MVPRankInfo_p_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventFinishMVP_rank_list_get(swigCPtr);
        // A zero pointer yields null. Otherwise the vector wrapper is created with ownership
        // false, unlike final_kill_time's.
        SWIGTYPE_p_std__vectorT_ROGameLibs__MVPRankInfo_p_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__MVPRankInfo_p_t(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// This is the static queue behind GetFromPool and ReturnPool for this class, and it starts
    /// empty.
    /// </summary>
    private static readonly Queue<RONetEventFinishMVP> objPool = new Queue<RONetEventFinishMVP>();
  }
}
