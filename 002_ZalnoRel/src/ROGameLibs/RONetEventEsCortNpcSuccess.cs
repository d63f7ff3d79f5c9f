/*
 * Wraps a native event object and exposes its npc_id and escort_roles fields as properties that
 * call rogamelibsPINVOKE on every access. Wrappers are recycled through a static queue.
 * GetFromPool reuses a queued wrapper or builds a new one, and ReturnPool deletes an owned native
 * object, empties the handle and queues the wrapper again. Dispose, which the finalizer also runs,
 * deletes the native object only while this wrapper owns it, then passes control to the base
 * event's Dispose.
 */
using System.Collections.Generic;

namespace ROGameLibs
{
  public class RONetEventEsCortNpcSuccess : RONetEvent
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    public void ReturnPool () {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
            // The ownership flag is cleared before the native delete, so a later Dispose or
            // ReturnPool on this wrapper cannot delete the same object a second time.
            if (swigCMemOwn) {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventEsCortNpcSuccess (swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // The wrapper is queued even when its handle was already empty, so the next GetFromPool
        // can hand it out again.
        objPool.Enqueue (this);
    }

    /// <summary>
    /// A reused instance gets the new handle and ownership flag, and its base-class pointer is set
    /// to the upcast of the handle, as for a fresh instance.
    /// </summary>
    public static RONetEventEsCortNpcSuccess GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
            RONetEventEsCortNpcSuccess t = objPool.Dequeue();
            // The new HandleRef is tied to t rather than to the caller's HandleRef, so the reused
            // wrapper is the object kept alive while native calls use the pointer.
            t.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
            t.SetBaseHandle(rogamelibsPINVOKE.RONetEventEsCortNpcSuccess_SWIGUpcast(swigCPtr.Handle));
            t.swigCMemOwn = cMemoryOwn;
            return t;
        } else {
            return new RONetEventEsCortNpcSuccess(swigCPtr.Handle, cMemoryOwn);
        }
    }

    public static void ClearPool() {
        while (objPool.Count > 0) {
            // ReturnPool already emptied or disowned each queued wrapper, so this Dispose deletes
            // no native memory. It only suppresses finalization and runs the base Dispose.
            objPool.Dequeue().Dispose ();
        }
    }

    /// <summary>
    /// The base class gets the pointer upcast to its own part, while this class keeps the raw
    /// pointer for its field calls.
    /// </summary>
    public RONetEventEsCortNpcSuccess(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventEsCortNpcSuccess_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public global::System.Runtime.InteropServices.HandleRef getPtr() {
      return getCPtr(this);
    }

    /// <summary>
    /// Builds a T around the same raw pointer through T's (IntPtr, bool) constructor. If T has no
    /// such constructor, Activator throws.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn) {
      global::System.IntPtr cPtr = getCPtr(this).Handle;
      T ret = (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return ret;
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RONetEventEsCortNpcSuccess obj) {
      // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
      // the wrapper throwing.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventEsCortNpcSuccess() {
      Dispose();
    }

    public override void Dispose() {
      // The lock stops an explicit Dispose and the finalizer from running the release steps at the
      // same time.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventEsCortNpcSuccess(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The native object is created here and owned by this wrapper, so Dispose will delete it.
    /// </summary>
    public RONetEventEsCortNpcSuccess() : this(rogamelibsPINVOKE.new_RONetEventEsCortNpcSuccess(), true) {
    }

    public int npc_id {
      set {
        rogamelibsPINVOKE.RONetEventEsCortNpcSuccess_npc_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventEsCortNpcSuccess_npc_id_get(swigCPtr);
        return ret;
      } 
    }

    public SWIGTYPE_p_std__setT_unsigned_long_long_t escort_roles {
      set {
        rogamelibsPINVOKE.RONetEventEsCortNpcSuccess_escort_roles_set(swigCPtr, SWIGTYPE_p_std__setT_unsigned_long_long_t.getCPtr(value));
        // A native error recorded during the assignment is rethrown here as a managed exception.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventEsCortNpcSuccess_escort_roles_get(swigCPtr);
        // The returned wrapper is created with ownership set to true, unlike the non-owning
        // pointer wrappers used for plain fields.
        SWIGTYPE_p_std__setT_unsigned_long_long_t ret = new SWIGTYPE_p_std__setT_unsigned_long_long_t(cPtr, true);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// There is one static queue for this class, shared by every GetFromPool and ReturnPool call.
    /// It starts empty.
    /// </summary>
    private static readonly Queue<RONetEventEsCortNpcSuccess> objPool = new Queue<RONetEventEsCortNpcSuccess>();
  }
}
