/*
 * Wraps a native team record: its fields are read and written through native calls, and a few
 * methods query membership or fill a brief info object. The wrapper holds a native pointer and an
 * ownership flag and uses the same queue-based reuse as the other wrappers. ReturnPool deletes an
 * owned native object, GetFromPool rebinds a queued wrapper, and Dispose or the finalizer delete
 * at most once. Some accessors return wrappers that own their pointer and others return non-owning
 * ones or null, so disposal depends on which property produced the object.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROTeam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

/// <summary>
/// After this call the wrapper's pointer is cleared, so it should only be used again after
/// GetFromPool rebinds it.
/// </summary>
public  void ReturnPool() {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROTeam(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }
  public static ROTeam GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      if(objPool.Count > 0) {
        var obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
      } else
        return new ROTeam(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  /// <summary>
  /// No native call happens here; the pointer is taken as given, including a zero pointer.
  /// </summary>
  public ROTeam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
  return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      T new_type = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);

      return new_type;
  }

  internal static HandleRef getCPtr(ROTeam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROTeam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROTeam(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  private static readonly Queue<ROTeam> objPool = new Queue<ROTeam> ();

  /// <summary>
  /// Plain numeric fields such as this one forward to native getters and setters with no
  /// pending-exception check.
  /// </summary>
  public ulong team_id {
    set {
      rogamelibsPINVOKE.ROTeam_team_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROTeam_team_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// After each native call the accessor checks for an exception recorded on the native side and
  /// throws it here, so a failed string transfer surfaces as a managed exception.
  /// </summary>
  public string team_name {
    set {
      rogamelibsPINVOKE.ROTeam_team_name_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.ROTeam_team_name_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each get builds a new MemberVector with ownership false over the returned pointer, or returns
  /// null when that pointer is zero.
  /// </summary>
  public MemberVector members {
    set {
      rogamelibsPINVOKE.ROTeam_members_set(swigCPtr, MemberVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROTeam_members_get(swigCPtr);
      MemberVector ret = (cPtr == IntPtr.Zero) ? null : new MemberVector(cPtr, false);
      return ret;
    } 
  }

  public ulong captain_uid {
    set {
      rogamelibsPINVOKE.ROTeam_captain_uid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROTeam_captain_uid_get(swigCPtr);
      return ret;
    } 
  }

  public ulong escort_npc_id {
    set {
      rogamelibsPINVOKE.ROTeam_escort_npc_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROTeam_escort_npc_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike members and mercenarys, the getter wraps the returned pointer with ownership true and
  /// never returns null. Both accessors rethrow any pending native exception.
  /// </summary>
  public SWIGTYPE_p_HTIMER sync_member_pos_handler {
    set {
      rogamelibsPINVOKE.ROTeam_sync_member_pos_handler_set(swigCPtr, SWIGTYPE_p_HTIMER.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_HTIMER ret = new SWIGTYPE_p_HTIMER(rogamelibsPINVOKE.ROTeam_sync_member_pos_handler_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int choose_index {
    set {
      rogamelibsPINVOKE.ROTeam_choose_index_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROTeam_choose_index_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Follows the same owning-wrapper and pending-exception pattern as sync_member_pos_handler.
  /// </summary>
  public SWIGTYPE_p_std__dequeT_unsigned_long_long_t dice_list {
    set {
      rogamelibsPINVOKE.ROTeam_dice_list_set(swigCPtr, SWIGTYPE_p_std__dequeT_unsigned_long_long_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_std__dequeT_unsigned_long_long_t ret = new SWIGTYPE_p_std__dequeT_unsigned_long_long_t(rogamelibsPINVOKE.ROTeam_dice_list_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string team_setting_string {
    set {
      rogamelibsPINVOKE.ROTeam_team_setting_string_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.ROTeam_team_setting_string_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Returns null for a zero pointer and otherwise a new wrapper with ownership false, as members
  /// does.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_ROGameLibs__TeamMercenary_t mercenarys {
    set {
      rogamelibsPINVOKE.ROTeam_mercenarys_set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__TeamMercenary_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROTeam_mercenarys_get(swigCPtr);
      SWIGTYPE_p_std__vectorT_ROGameLibs__TeamMercenary_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__TeamMercenary_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native team and owns it, so Dispose or ReturnPool will delete it.
  /// </summary>
  public ROTeam() : this(rogamelibsPINVOKE.new_ROTeam(), true) {
  }

  public bool Tick(SWIGTYPE_p_IArgs arg0, SWIGTYPE_p_void pargs) {
    bool ret = rogamelibsPINVOKE.ROTeam_Tick(swigCPtr, SWIGTYPE_p_IArgs.getCPtr(arg0), SWIGTYPE_p_void.getCPtr(pargs));
    return ret;
  }

  public string GetCaptainName() {
    string ret = rogamelibsPINVOKE.ROTeam_GetCaptainName(swigCPtr);
    return ret;
  }

  public void FillTeamInfo(SWIGTYPE_p_TALNEVEX__TeamBriefInfo info) {
    rogamelibsPINVOKE.ROTeam_FillTeamInfo(swigCPtr, SWIGTYPE_p_TALNEVEX__TeamBriefInfo.getCPtr(info));
  }

  /// <summary>
  /// The two overloads call separate native entry points; the parameterless one leaves the extra
  /// count to native code.
  /// </summary>
  public bool IsFullWhitMercenary(uint extra) {
    bool ret = rogamelibsPINVOKE.ROTeam_IsFullWhitMercenary__SWIG_0(swigCPtr, extra);
    return ret;
  }

  public bool IsFullWhitMercenary() {
    bool ret = rogamelibsPINVOKE.ROTeam_IsFullWhitMercenary__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both checks are answered by native code; the wrapper holds no copy of the member list.
  /// </summary>
  public bool IsMercenaryInTeam(ulong role_id, int mercenary_id) {
    bool ret = rogamelibsPINVOKE.ROTeam_IsMercenaryInTeam(swigCPtr, role_id, mercenary_id);
    return ret;
  }

  public bool IsMemberInTeam(ulong role_id) {
    bool ret = rogamelibsPINVOKE.ROTeam_IsMemberInTeam(swigCPtr, role_id);
    return ret;
  }

  /// <summary>
  /// Read from native code once, during static initialization of ROTeam, and never refreshed
  /// afterwards.
  /// </summary>
  public static readonly uint TeamMaxSize = rogamelibsPINVOKE.ROTeam_TeamMaxSize_get();
}

}
