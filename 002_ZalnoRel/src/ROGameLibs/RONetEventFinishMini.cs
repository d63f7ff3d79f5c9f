/*
 * Wraps a native event that holds first and final attacker uids, a scene uid, a monster id, a
 * monster position and a set of expired attacker ids, and each property accesses the native field
 * through rogamelibsPINVOKE. The position comes back as a non-owning Vector3 or null, and the id
 * set comes back as an owning wrapper after a pending-exception check. ReturnPool frees an owned
 * native object and queues the wrapper, and GetFromPool reuses it or builds a new one. Dispose,
 * which the finalizer also runs, deletes only an owned native object, then disposes the base
 * event.
 */
using System.Collections.Generic;

namespace ROGameLibs
{
  public class RONetEventFinishMini : RONetEvent
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    public void ReturnPool () {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
            // Dropping ownership before the delete means later Dispose or ReturnPool calls on this
            // wrapper skip the delete.
            if (swigCMemOwn) {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventFinishMini (swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // The wrapper is queued whether or not it held a native object.
        objPool.Enqueue (this);
    }

    /// <summary>
    /// The handle and ownership flag are replaced on reuse. The base class pointer is set to the
    /// upcast of the new handle.
    /// </summary>
    public static RONetEventFinishMini GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
            RONetEventFinishMini t = objPool.Dequeue();
            // The HandleRef names t as owner, so the reused wrapper is kept alive while native
            // code uses the pointer.
            t.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
            t.SetBaseHandle(rogamelibsPINVOKE.RONetEventFinishMini_SWIGUpcast(swigCPtr.Handle));
            t.swigCMemOwn = cMemoryOwn;
            return t;
        } else {
            // When the queue is empty, the constructor builds the wrapper instead.
            return new RONetEventFinishMini(swigCPtr.Handle, cMemoryOwn);
        }
    }

    public static void ClearPool() {
        while (objPool.Count > 0) {
            // Queued wrappers no longer own native memory after ReturnPool, so this loop only
            // finalizes the managed side and the base.
            objPool.Dequeue().Dispose ();
        }
    }

    /// <summary>
    /// The base receives the upcast pointer, and this class stores the raw pointer for its
    /// accessors.
    /// </summary>
    public RONetEventFinishMini(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventFinishMini_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public global::System.Runtime.InteropServices.HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      // The raw pointer goes unchanged to T's (IntPtr, bool) constructor, so the result wraps the
      // same native address. Without that constructor, Activator throws.
      global::System.IntPtr cPtr = getCPtr(this).Handle;
      T ret = (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return ret;
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RONetEventFinishMini obj) {
      // A null wrapper maps to a zero handle for native calls.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventFinishMini() {
      Dispose();
    }

    public override void Dispose() {
      // The lock keeps the finalizer and an explicit Dispose from running the release at the same
      // time.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventFinishMini(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The native object is allocated here and owned by this wrapper.
    /// </summary>
    public RONetEventFinishMini() : this(rogamelibsPINVOKE.new_RONetEventFinishMini(), true) {
    }

    /// <summary>
    /// The attacker uids are unsigned 64-bit values read and written directly on the native object.
    /// </summary>
    public ulong first_attacker_uid {
      set {
        rogamelibsPINVOKE.RONetEventFinishMini_first_attacker_uid_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RONetEventFinishMini_first_attacker_uid_get(swigCPtr);
        return ret;
      } 
    }

    public ulong final_attacker_uid {
      set {
        rogamelibsPINVOKE.RONetEventFinishMini_final_attacker_uid_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RONetEventFinishMini_final_attacker_uid_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The scene uid and monster id are unsigned 32-bit values, with no managed copy kept.
    /// </summary>
    public uint scene_uid {
      set {
        rogamelibsPINVOKE.RONetEventFinishMini_scene_uid_set(swigCPtr, value);
      } 
      get {
        uint ret = rogamelibsPINVOKE.RONetEventFinishMini_scene_uid_get(swigCPtr);
        return ret;
      } 
    }

    public uint monster_id {
      set {
        rogamelibsPINVOKE.RONetEventFinishMini_monster_id_set(swigCPtr, value);
      } 
      get {
        uint ret = rogamelibsPINVOKE.RONetEventFinishMini_monster_id_get(swigCPtr);
        return ret;
      } 
    }

    public Vector3 monster_pos {
      set {
        // The setter hands the Vector3's handle to native code rather than copying its components
        // here.
        rogamelibsPINVOKE.RONetEventFinishMini_monster_pos_set(swigCPtr, Vector3.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventFinishMini_monster_pos_get(swigCPtr);
        // A zero pointer becomes null. Otherwise the Vector3 is built with ownership false, so it
        // does not free the native memory.
        Vector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_std__setT_unsigned_long_long_t expired_attacker_ids {
      set {
        rogamelibsPINVOKE.RONetEventFinishMini_expired_attacker_ids_set(swigCPtr, SWIGTYPE_p_std__setT_unsigned_long_long_t.getCPtr(value));
        // A native error recorded during the assignment is rethrown here as a managed exception.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventFinishMini_expired_attacker_ids_get(swigCPtr);
        // The set wrapper is created with ownership true, unlike the non-owning Vector3 returned
        // by monster_pos.
        SWIGTYPE_p_std__setT_unsigned_long_long_t ret = new SWIGTYPE_p_std__setT_unsigned_long_long_t(cPtr, true);
        // This check runs after the wrapper is built, so a pending native error is thrown instead
        // of returning it.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// This is the static queue for this class, shared by every caller and empty at start.
    /// </summary>
    private static readonly Queue<RONetEventFinishMini> objPool = new Queue<RONetEventFinishMini>();
  }
}
