/*
 * Gives managed code access to a native event that holds one role_uid value, which is read and
 * written through rogamelibsPINVOKE on each access. ReturnPool deletes an owned native object,
 * clears the handle and queues the wrapper, and GetFromPool either refills a queued wrapper with a
 * new handle or constructs one. Dispose, which the finalizer also runs, frees the native object
 * only when it is owned, then disposes the base event.
 */
using System.Collections.Generic;

namespace ROGameLibs
{
  public class RONetEventExplosionHead : RONetEvent
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    public void ReturnPool () {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
            // Ownership is dropped before the delete, so any later release path on this wrapper
            // skips the delete.
            if (swigCMemOwn) {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventExplosionHead (swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // The static queue now holds the wrapper, which keeps it reachable for reuse.
        objPool.Enqueue (this);
    }

    /// <summary>
    /// Pooled instances take the raw handle and the base upcast of it, as the constructor path
    /// does.
    /// </summary>
    public static RONetEventExplosionHead GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
            RONetEventExplosionHead t = objPool.Dequeue();
            // The HandleRef names t as its owner, so the reused wrapper stays alive during native
            // calls that use this pointer.
            t.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
            t.SetBaseHandle(rogamelibsPINVOKE.RONetEventExplosionHead_SWIGUpcast(swigCPtr.Handle));
            t.swigCMemOwn = cMemoryOwn;
            return t;
        } else {
            // An empty pool falls back to the normal constructor.
            return new RONetEventExplosionHead(swigCPtr.Handle, cMemoryOwn);
        }
    }

    public static void ClearPool() {
        while (objPool.Count > 0) {
            // Wrappers that came back through ReturnPool no longer own native memory, so disposing
            // them only finalizes the managed side and the base.
            objPool.Dequeue().Dispose ();
        }
    }

    /// <summary>
    /// The base gets the pointer upcast to its part. This class keeps the unadjusted pointer.
    /// </summary>
    public RONetEventExplosionHead(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventExplosionHead_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public global::System.Runtime.InteropServices.HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      global::System.IntPtr cPtr = getCPtr(this).Handle;
      // The new T shares this native address, and T needs a public (IntPtr, bool) constructor or
      // Activator throws.
      T ret = (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return ret;
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RONetEventExplosionHead obj) {
      // A null argument yields a zero handle instead of an exception.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventExplosionHead() {
      Dispose();
    }

    public override void Dispose() {
      // The lock keeps the finalizer and an explicit Dispose from releasing the object at the same
      // time.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventExplosionHead(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// A fresh native object is created and owned here.
    /// </summary>
    public RONetEventExplosionHead() : this(rogamelibsPINVOKE.new_RONetEventExplosionHead(), true) {
    }

    public ulong role_uid {
      set {
        rogamelibsPINVOKE.RONetEventExplosionHead_role_uid_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RONetEventExplosionHead_role_uid_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// This static queue is shared by all instances of this class and starts empty.
    /// </summary>
    private static readonly Queue<RONetEventExplosionHead> objPool = new Queue<RONetEventExplosionHead>();
  }
}
