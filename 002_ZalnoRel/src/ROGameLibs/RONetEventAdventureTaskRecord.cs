/*
 * Gives managed code access to a native event holding one integer, an adventure task id, read and
 * written through P/Invoke on every property access. Wrapper objects are recycled through a static
 * queue, so one wrapper may serve several native objects in turn. ReturnPool, GetFromPool and
 * ClearPool manage that cycle, and Dispose or the finalizer releases an owned native object.
 */
using System;
using System.Runtime.InteropServices;
using Google.Protobuf;
using ROProtoGameDefine;


namespace ROGameLibs {
  public class RONetEventAdventureTaskRecord : RONetEvent {
    private HandleRef swigCPtr;

    /// <summary>
    /// Releases the native object when owned and drops the handle, then enqueues this wrapper;
    /// until GetFromPool rebinds it, its accessors no longer reach the old native object.
    /// </summary>
    public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventAdventureTaskRecord(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// Reuses a pooled wrapper when one exists, otherwise builds a new one. A reused wrapper gets
    /// this class's pointer rebound, and the base-class pointer set to the upcast of it.
    /// </summary>
    public static RONetEventAdventureTaskRecord GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if (objPool.Count > 0) {
        RONetEventAdventureTaskRecord packet = objPool.Dequeue();
        packet.swigCPtr = new HandleRef(packet, swigCPtr.Handle);
        packet.SetBaseHandle(rogamelibsPINVOKE.RONetEventAdventureTaskRecord_SWIGUpcast(swigCPtr.Handle));
        // Ownership comes from the caller, so a reused wrapper may own its new object even if it
        // did not own the previous one.
        packet.swigCMemOwn = cMemoryOwn;
        return packet;
      } else {
        return new RONetEventAdventureTaskRecord(swigCPtr.Handle, cMemoryOwn);
      }
    }

    public static void ClearPool() {
      while (objPool.Count > 0) {
        // Queued wrappers were already released by ReturnPool, so disposing them here does not
        // delete a native object a second time.
        objPool.Dequeue().Dispose();
      }
    }

    /// <summary>
    /// The base class receives the upcast pointer and this class the original, so each side calls
    /// into its own native type.
    /// </summary>
    public RONetEventAdventureTaskRecord(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventAdventureTaskRecord_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr()
    {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventAdventureTaskRecord.getCPtr(this).Handle;
        T instance = (T)Activator.CreateInstance(typeof(T),
            new object[] { cPtr, cMemoryOwn });
        return instance;
    }

    internal static HandleRef getCPtr(RONetEventAdventureTaskRecord obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventAdventureTaskRecord() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventAdventureTaskRecord(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // Finalization is no longer needed once the native object has been released here.
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public RONetEventAdventureTaskRecord() : this(rogamelibsPINVOKE.new_RONetEventAdventureTaskRecord(), true) {
    }

    public int adventure_task_id {
      get {
        int ret = rogamelibsPINVOKE.RONetEventAdventureTaskRecord_adventure_task_id_get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAdventureTaskRecord_adventure_task_id_set(swigCPtr, value);
      } 
    }
    private static readonly System.Collections.Generic.Queue<RONetEventAdventureTaskRecord> objPool = new System.Collections.Generic.Queue<RONetEventAdventureTaskRecord>(); 

  }

}
