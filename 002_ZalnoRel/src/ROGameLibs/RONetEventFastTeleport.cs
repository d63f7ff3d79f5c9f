/*
 * Wraps a native event that carries one on_teleport flag, which is read and written straight
 * through rogamelibsPINVOKE with no managed copy. Wrappers circulate through a static queue.
 * ReturnPool releases an owned native object and queues the wrapper, and GetFromPool takes a
 * queued wrapper and gives it the new handle or builds a fresh one. Dispose, which the finalizer
 * also calls, deletes the native object only when owned, then runs the base Dispose.
 */
using System.Collections.Generic;

namespace ROGameLibs
{
  public class RONetEventFastTeleport : RONetEvent
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    public void ReturnPool () {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
            // The flag is cleared before delete_RONetEventFastTeleport, so a repeat call, or a
            // Dispose after it, will not delete the object again.
            if (swigCMemOwn) {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventFastTeleport (swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // Queuing happens on every call, whether or not a native object was present.
        objPool.Enqueue (this);
    }

    /// <summary>
    /// On reuse, this class's handle and flag are replaced. The base-class pointer is set to the
    /// upcast of the new handle.
    /// </summary>
    public static RONetEventFastTeleport GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
            RONetEventFastTeleport t = objPool.Dequeue();
            // The handle is rewrapped with t as its owner, which keeps the reused wrapper
            // reachable while native code uses the pointer.
            t.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
            t.SetBaseHandle(rogamelibsPINVOKE.RONetEventFastTeleport_SWIGUpcast(swigCPtr.Handle));
            t.swigCMemOwn = cMemoryOwn;
            return t;
        } else {
            // When the queue is empty, a new wrapper is built through the constructor.
            return new RONetEventFastTeleport(swigCPtr.Handle, cMemoryOwn);
        }
    }

    public static void ClearPool() {
        while (objPool.Count > 0) {
            // Each wrapper taken from the queue here was emptied by ReturnPool, so disposing it
            // frees no native memory.
            objPool.Dequeue().Dispose ();
        }
    }

    /// <summary>
    /// The pointer passed to base is the upcast one, and swigCPtr keeps the original one for this
    /// class's own calls.
    /// </summary>
    public RONetEventFastTeleport(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventFastTeleport_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public global::System.Runtime.InteropServices.HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      // The raw pointer of this class is handed unchanged to T's (IntPtr, bool) constructor, so
      // the result wraps the same native address.
      global::System.IntPtr cPtr = getCPtr(this).Handle;
      T ret = (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return ret;
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RONetEventFastTeleport obj) {
      // Passing null gives a zero handle for native calls rather than a managed exception.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventFastTeleport() {
      Dispose();
    }

    public override void Dispose() {
      // The lock stops the finalizer and an explicit Dispose from releasing the object
      // concurrently.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventFastTeleport(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The wrapper owns the native object created here, so Dispose deletes it.
    /// </summary>
    public RONetEventFastTeleport() : this(rogamelibsPINVOKE.new_RONetEventFastTeleport(), true) {
    }

    public bool on_teleport {
      set {
        rogamelibsPINVOKE.RONetEventFastTeleport_on_teleport_set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.RONetEventFastTeleport_on_teleport_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// This is a single static queue per class, and it starts empty.
    /// </summary>
    private static readonly Queue<RONetEventFastTeleport> objPool = new Queue<RONetEventFastTeleport>();
  }
}
