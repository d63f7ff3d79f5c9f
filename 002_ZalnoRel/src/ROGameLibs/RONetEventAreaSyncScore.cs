/*
 * Exposes a native score-sync event to managed code: a scene id, plus a role list, a score and an
 * id for each camp, each read or written through P/Invoke on access rather than cached. The vector
 * properties return non-owning views of member data inside the native event, so they depend on the
 * event staying alive. Wrappers are pooled in a static queue and rebound to new native objects by
 * GetFromPool.
 */
using System;
using System.Runtime.InteropServices;
using Google.Protobuf;
using ROProtoGameDefine;


namespace ROGameLibs {
  public class RONetEventAreaSyncScore : RONetEvent {
    private HandleRef swigCPtr;

    /// <summary>
    /// Ownership is dropped before the delete call, so a later Dispose on this wrapper never
    /// deletes the same object twice.
    /// </summary>
    public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventAreaSyncScore(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// With an empty queue this falls back to the constructor; otherwise it repoints a queued
    /// wrapper, including the base handle, and applies the caller's ownership flag.
    /// </summary>
    public static RONetEventAreaSyncScore GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if (objPool.Count > 0) {
        RONetEventAreaSyncScore packet = objPool.Dequeue();
        packet.swigCPtr = new HandleRef(packet, swigCPtr.Handle);
        packet.SetBaseHandle(rogamelibsPINVOKE.RONetEventAreaSyncScore_SWIGUpcast(swigCPtr.Handle));
        packet.swigCMemOwn = cMemoryOwn;
        return packet;
      } else {
        return new RONetEventAreaSyncScore(swigCPtr.Handle, cMemoryOwn);
      }
    }

    public static void ClearPool() {
      while (objPool.Count > 0) {
        objPool.Dequeue().Dispose();
      }
    }

    public RONetEventAreaSyncScore(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventAreaSyncScore_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr()
    {
      return getCPtr(this);
    }

    /// <summary>
    /// The new T shares the native pointer with this wrapper; the ownership flag is handed
    /// unchanged to T's (IntPtr, bool) constructor, which reflection locates.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventAreaSyncScore.getCPtr(this).Handle;
        T instance = (T)Activator.CreateInstance(typeof(T),
            new object[] { cPtr, cMemoryOwn });
        return instance;
    }

    internal static HandleRef getCPtr(RONetEventAreaSyncScore obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventAreaSyncScore() {
      Dispose();
    }

    /// <summary>
    /// Clears the handle whether or not it owned the object, so later property calls no longer
    /// target the old native object.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventAreaSyncScore(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public RONetEventAreaSyncScore() : this(rogamelibsPINVOKE.new_RONetEventAreaSyncScore(), true) {
    }

    public int unique_scene_id {
      get {
        int ret = rogamelibsPINVOKE.RONetEventAreaSyncScore_unique_scene_id_get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAreaSyncScore_unique_scene_id_set(swigCPtr, value);
      } 
    }

    public ULongVector camp1_roles {
      get {
        // The vector wrapper is created without ownership of the member it points to; a zero
        // pointer yields null.
        IntPtr cPtr = rogamelibsPINVOKE.RONetEventAreaSyncScore_camp1_roles_get(swigCPtr);
        ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
        return ret;
      }
      set {
        // A null value is passed to the native setter as a zero pointer.
        rogamelibsPINVOKE.RONetEventAreaSyncScore_camp1_roles_set(swigCPtr, ULongVector.getCPtr(value));
      }
    }

    public ULongVector camp2_roles {
      get {
        IntPtr cPtr = rogamelibsPINVOKE.RONetEventAreaSyncScore_camp2_roles_get(swigCPtr);
        ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
        return ret;
      }
      set {
        rogamelibsPINVOKE.RONetEventAreaSyncScore_camp2_roles_set(swigCPtr, ULongVector.getCPtr(value));
      }
    }

    public int camp1_score {
      get {
        int ret = rogamelibsPINVOKE.RONetEventAreaSyncScore_camp1_score_get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAreaSyncScore_camp1_score_set(swigCPtr, value);
      } 
    }

    public int camp2_score {
      get {
        int ret = rogamelibsPINVOKE.RONetEventAreaSyncScore_camp2_score_get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAreaSyncScore_camp2_score_set(swigCPtr, value);
      } 
    }

    /// <summary>
    /// Camp ids are 64-bit values, while the scores are 32-bit ints.
    /// </summary>
    public long camp1_id {
      get {
        long ret = rogamelibsPINVOKE.RONetEventAreaSyncScore_camp1_id_get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAreaSyncScore_camp1_id_set(swigCPtr, value);
      } 
    }

    public long camp2_id {
      get {
        long ret = rogamelibsPINVOKE.RONetEventAreaSyncScore_camp2_id_get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAreaSyncScore_camp2_id_set(swigCPtr, value);
      } 
    }
    /// <summary>
    /// One queue per class, shared across all its instances.
    /// </summary>
    private static readonly System.Collections.Generic.Queue<RONetEventAreaSyncScore> objPool = new System.Collections.Generic.Queue<RONetEventAreaSyncScore>(); 

  }

}
