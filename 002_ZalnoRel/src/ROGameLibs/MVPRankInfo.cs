/*
 * Wraps a native ranking record in a managed object that holds its pointer in a HandleRef, along
 * with a flag that says whether this wrapper must delete it. Every property goes straight to a
 * native getter or setter, so no value is cached on the managed side. Dispose, the finalizer and
 * ReturnPool all release an owned pointer the same way. ReturnPool also parks the emptied wrapper
 * in a static queue, and GetFromPool later fills it with a new pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class MVPRankInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Shared by every MVPRankInfo instance, and holds only wrappers whose pointer was released
  /// before they were queued.
  /// </summary>
  private static readonly Queue<MVPRankInfo> objPool = new Queue<MVPRankInfo>();

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        // The flag is cleared before the delete call, so a repeated release can never delete the
        // same native object twice.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_MVPRankInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    // The wrapper is queued even when it held no pointer, so the caller must stop using this
    // instance after returning it.
    objPool.Enqueue(this);

  }

  /// <summary>
  /// Reuses a queued wrapper by overwriting its pointer and ownership flag; the handle passed in is
  /// stored in a HandleRef around that wrapper.
  /// </summary>
  public static MVPRankInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      MVPRankInfo result = objPool.Dequeue();
      result.swigCPtr = new HandleRef(result, swigCPtr.Handle);
      result.swigCMemOwn = cMemoryOwn;
      return result;
    } else
      return new MVPRankInfo(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
      // Queued wrappers have already dropped their pointer, so Dispose here mostly suppresses
      // their pending finalizers.
      objPool.Dequeue().Dispose();
    }
  }

  public MVPRankInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    // T needs a public (IntPtr, bool) constructor, or Activator throws MissingMethodException. The
    // new object receives this wrapper's pointer unchanged.
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] {
      ptr, cMemoryOwn
    });
    return obj;
  }

  internal static HandleRef getCPtr(MVPRankInfo obj) {
    // A null wrapper maps to a zero handle, so null can be passed wherever a native pointer is
    // expected.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MVPRankInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps an explicit Dispose call and the finalizer from releasing the pointer at the
    // same moment.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_MVPRankInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so disposing this wrapper deletes
  /// the record.
  /// </summary>
  public MVPRankInfo() : this(rogamelibsPINVOKE.new_MVPRankInfo(), true) {
  }

  public bool is_team {
    set {
      rogamelibsPINVOKE.MVPRankInfo_is_team_set(swigCPtr, value);
    }
    get {
      bool ret = rogamelibsPINVOKE.MVPRankInfo_is_team_get(swigCPtr);
      return ret;
    }
  }

  public ulong team_id {
    set {
      rogamelibsPINVOKE.MVPRankInfo_team_id_set(swigCPtr, value);
    }
    get {
      ulong ret = rogamelibsPINVOKE.MVPRankInfo_team_id_get(swigCPtr);
      return ret;
    }
  }

  public string team_name {
    set {
      rogamelibsPINVOKE.MVPRankInfo_team_name_set(swigCPtr, value);
      if(rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = rogamelibsPINVOKE.MVPRankInfo_team_name_get(swigCPtr);
      if(rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public long score {
    set {
      rogamelibsPINVOKE.MVPRankInfo_score_set(swigCPtr, value);
    }
    get {
      long ret = rogamelibsPINVOKE.MVPRankInfo_score_get(swigCPtr);
      return ret;
    }
  }

  public int rank {
    set {
      rogamelibsPINVOKE.MVPRankInfo_rank_set(swigCPtr, value);
    }
    get {
      int ret = rogamelibsPINVOKE.MVPRankInfo_rank_get(swigCPtr);
      return ret;
    }
  }

  public SWIGTYPE_p_std__vectorT_ROGameLibs__MVPRoleInfo_p_t role_list {
    set {
      rogamelibsPINVOKE.MVPRankInfo_role_list_set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__MVPRoleInfo_p_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = rogamelibsPINVOKE.MVPRankInfo_role_list_get(swigCPtr);
      // A zero pointer yields null. Otherwise the vector wrapper is built with its ownership flag
      // set to false.
      SWIGTYPE_p_std__vectorT_ROGameLibs__MVPRoleInfo_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__MVPRoleInfo_p_t(cPtr, false);
      return ret;
    }
  }

}

}
