/*
 * Wraps a native event holding an attacker uid, a scene uid, a monster id and a monster position,
 * and each property reads or writes the native field through rogamelibsPINVOKE. The position
 * getter returns a non-owning Vector3 that points into native memory. ReturnPool frees an owned
 * native object and queues the wrapper for GetFromPool to reuse, and GetFromPool constructs a new
 * wrapper when the queue is empty. Dispose, which the finalizer also runs, deletes the native
 * object only if it is owned, then disposes the base event.
 */
using System.Collections.Generic;

namespace ROGameLibs
{
  public class RONetEventFinishElite : RONetEvent
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    public void ReturnPool () {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
            // Ownership is cleared before the delete, so the native object is deleted at most once
            // across ReturnPool, Dispose and the finalizer.
            if (swigCMemOwn) {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventFinishElite (swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // Once queued, the wrapper stays reachable through the static pool until GetFromPool or
        // ClearPool takes it out.
        objPool.Enqueue (this);
    }

    /// <summary>
    /// A reused instance gets its base-class pointer set to the upcast of the new handle. The
    /// handle and ownership flag are refreshed too.
    /// </summary>
    public static RONetEventFinishElite GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
            RONetEventFinishElite t = objPool.Dequeue();
            // The HandleRef is tied to t, so the pooled wrapper itself is held alive during native
            // calls.
            t.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
            t.SetBaseHandle(rogamelibsPINVOKE.RONetEventFinishElite_SWIGUpcast(swigCPtr.Handle));
            t.swigCMemOwn = cMemoryOwn;
            return t;
        } else {
            // With an empty pool, the constructor does the same setup for a new wrapper.
            return new RONetEventFinishElite(swigCPtr.Handle, cMemoryOwn);
        }
    }

    public static void ClearPool() {
        while (objPool.Count > 0) {
            // Each queued wrapper was emptied by ReturnPool, so this Dispose deletes no native
            // memory. It suppresses finalization and runs the base Dispose.
            objPool.Dequeue().Dispose ();
        }
    }

    /// <summary>
    /// The base receives the upcast pointer, and this class keeps the raw pointer for its field
    /// accessors.
    /// </summary>
    public RONetEventFinishElite(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventFinishElite_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public global::System.Runtime.InteropServices.HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      // The result wraps the same native address and needs T to have a public (IntPtr, bool)
      // constructor, or Activator throws.
      global::System.IntPtr cPtr = getCPtr(this).Handle;
      T ret = (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return ret;
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RONetEventFinishElite obj) {
      // A null wrapper becomes a zero handle.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventFinishElite() {
      Dispose();
    }

    public override void Dispose() {
      // The lock keeps an explicit Dispose and the finalizer from releasing at the same time.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventFinishElite(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The native object is created here, with this wrapper as its owner.
    /// </summary>
    public RONetEventFinishElite() : this(rogamelibsPINVOKE.new_RONetEventFinishElite(), true) {
    }

    /// <summary>
    /// Numeric fields are read from and written to the native object on each access, and nothing is
    /// cached here.
    /// </summary>
    public ulong first_attacker_uid {
      set {
        rogamelibsPINVOKE.RONetEventFinishElite_first_attacker_uid_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RONetEventFinishElite_first_attacker_uid_get(swigCPtr);
        return ret;
      } 
    }

    public uint scene_uid {
      set {
        rogamelibsPINVOKE.RONetEventFinishElite_scene_uid_set(swigCPtr, value);
      } 
      get {
        uint ret = rogamelibsPINVOKE.RONetEventFinishElite_scene_uid_get(swigCPtr);
        return ret;
      } 
    }

    public uint monster_id {
      set {
        rogamelibsPINVOKE.RONetEventFinishElite_monster_id_set(swigCPtr, value);
      } 
      get {
        uint ret = rogamelibsPINVOKE.RONetEventFinishElite_monster_id_get(swigCPtr);
        return ret;
      } 
    }

    public Vector3 monster_pos {
      set {
        // The setter passes the Vector3's handle to the native setter.
        rogamelibsPINVOKE.RONetEventFinishElite_monster_pos_set(swigCPtr, Vector3.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventFinishElite_monster_pos_get(swigCPtr);
        // A zero pointer becomes null. Otherwise the Vector3 is built with ownership false, so it
        // does not free the native memory it points to.
        Vector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// This is the static pool for this class, shared by all callers and empty at start.
    /// </summary>
    private static readonly Queue<RONetEventFinishElite> objPool = new Queue<RONetEventFinishElite>();
  }
}
