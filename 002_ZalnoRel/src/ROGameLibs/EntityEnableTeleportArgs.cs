/*
 * Wraps a native event carrying a single teleport-enable flag as an ROEvent subclass. It uses the
 * same pooling, upcast and dispose pattern as the other event wrappers. The constructor that
 * allocates takes the flag and passes it to the native constructor, and is_enable_ reads or writes
 * the flag afterwards.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class EntityEnableTeleportArgs : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_EntityEnableTeleportArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

      public static EntityEnableTeleportArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
            EntityEnableTeleportArgs tmpObj = objPool.Dequeue();
            tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
            // The upcast uses the raw pointer of the argument, so the base view follows the new
            // event and not the one last held.
            tmpObj.SetBaseHandle(rogamelibsPINVOKE.EntityEnableTeleportArgs_SWIGUpcast(swigCPtr.Handle));
            tmpObj.swigCMemOwn = cMemoryOwn;
            return tmpObj;
        }

        return new EntityEnableTeleportArgs(swigCPtr.Handle, cMemoryOwn);
      }

      public static void ClearPool() {
        while (objPool.Count > 0) {
            objPool.Dequeue().Dispose();
        }
      }

  public EntityEnableTeleportArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.EntityEnableTeleportArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      var obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);

      return obj;
  }

  internal static HandleRef getCPtr(EntityEnableTeleportArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EntityEnableTeleportArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Holding the lock across base.Dispose keeps the derived release and the base release together
    // for one caller at a time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_EntityEnableTeleportArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  private static readonly global::System.Collections.Generic.Queue<EntityEnableTeleportArgs> objPool = new global::System.Collections.Generic.Queue<EntityEnableTeleportArgs>();

  /// <summary>
  /// The flag goes to the native constructor, and ownership is true, so releasing this wrapper
  /// deletes the new event.
  /// </summary>
  public EntityEnableTeleportArgs(bool enable) : this(rogamelibsPINVOKE.new_EntityEnableTeleportArgs(enable), true) {
  }

  public bool is_enable_ {
    set {
      rogamelibsPINVOKE.EntityEnableTeleportArgs_is_enable__set(swigCPtr, value);
    } 
    get {
      // Reads the flag from the native event on every access instead of caching it, so a change
      // made on the native side shows up here.
      bool ret = rogamelibsPINVOKE.EntityEnableTeleportArgs_is_enable__get(swigCPtr);
      return ret;
    } 
  }

}

}
