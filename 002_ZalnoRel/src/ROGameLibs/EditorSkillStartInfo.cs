/*
 * Wraps a native record describing a skill start: firer and target ids, skill ids, timing, a cast
 * point and an index list, each read and written through its own native accessor. Wrapper objects
 * are recycled through a static queue in the same way as the other wrappers. The ownership flag
 * set at construction decides whether releasing the wrapper deletes the native record.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class EditorSkillStartInfo : IDisposable {
  private HandleRef swigCPtr;

  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_EditorSkillStartInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

      /// <summary>
      /// Only the raw pointer of the passed HandleRef is kept, and the new HandleRef names the
      /// pooled wrapper. With an empty queue a new wrapper is constructed instead.
      /// </summary>
      public static EditorSkillStartInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
            EditorSkillStartInfo tmpObj = objPool.Dequeue();
            tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
            tmpObj.swigCMemOwn = cMemoryOwn;
            return tmpObj;
        }

        return new EditorSkillStartInfo(swigCPtr.Handle, cMemoryOwn);
      }

      public static void ClearPool() {
        while (objPool.Count > 0) {
            objPool.Dequeue().Dispose();
        }
      }

  public EditorSkillStartInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Uses reflection to build a second wrapper of type T over the same native pointer. This needs a
  /// public constructor taking an IntPtr and a bool; without one, CreateInstance throws. The
  /// ownership flag is passed through as given, and this wrapper keeps its own.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      var obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);

      return obj;
  }

  internal static HandleRef getCPtr(EditorSkillStartInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reaches the same Dispose path, so a wrapper that was never disposed still frees
  /// an owned native record when it is collected.
  /// </summary>
  ~EditorSkillStartInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_EditorSkillStartInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }
  private static readonly global::System.Collections.Generic.Queue<EditorSkillStartInfo> objPool = new global::System.Collections.Generic.Queue<EditorSkillStartInfo>();

  public ulong firer_ {
    set {
      rogamelibsPINVOKE.EditorSkillStartInfo_firer__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.EditorSkillStartInfo_firer__get(swigCPtr);
      return ret;
    } 
  }

  public ulong skill_uuid_ {
    set {
      rogamelibsPINVOKE.EditorSkillStartInfo_skill_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.EditorSkillStartInfo_skill_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public ulong target_ {
    set {
      rogamelibsPINVOKE.EditorSkillStartInfo_target__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.EditorSkillStartInfo_target__get(swigCPtr);
      return ret;
    } 
  }

  public uint skill_effect_id_ {
    set {
      rogamelibsPINVOKE.EditorSkillStartInfo_skill_effect_id__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.EditorSkillStartInfo_skill_effect_id__get(swigCPtr);
      return ret;
    } 
  }

  public float time_scale_ {
    set {
      rogamelibsPINVOKE.EditorSkillStartInfo_time_scale__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.EditorSkillStartInfo_time_scale__get(swigCPtr);
      return ret;
    } 
  }

  public bool use_anim_ {
    set {
      rogamelibsPINVOKE.EditorSkillStartInfo_use_anim__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.EditorSkillStartInfo_use_anim__get(swigCPtr);
      return ret;
    } 
  }

  public int using_times_ {
    set {
      rogamelibsPINVOKE.EditorSkillStartInfo_using_times__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.EditorSkillStartInfo_using_times__get(swigCPtr);
      return ret;
    } 
  }

  public Vector3 cast_point_ {
    set {
      rogamelibsPINVOKE.EditorSkillStartInfo_cast_point__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.EditorSkillStartInfo_cast_point__get(swigCPtr);
      // The point is wrapped with ownership false, so disposing it leaves the native memory alone;
      // a zero pointer gives null.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public IntVector no_result_index_list {
    set {
      rogamelibsPINVOKE.EditorSkillStartInfo_no_result_index_list_set(swigCPtr, IntVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.EditorSkillStartInfo_no_result_index_list_get(swigCPtr);
      // As with cast_point_, the list wrapper is non-owning and a zero pointer becomes null.
      IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
      return ret;
    } 
  }

  public int attr_type_ {
    set {
      rogamelibsPINVOKE.EditorSkillStartInfo_attr_type__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.EditorSkillStartInfo_attr_type__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record with ownership true, so the wrapper deletes it when disposed
  /// or returned to the pool.
  /// </summary>
  public EditorSkillStartInfo() : this(rogamelibsPINVOKE.new_EditorSkillStartInfo(), true) {
  }

}

}
