/*
 * Exposes a native event object as a pooled managed subclass of RONetEvent. Construction or pool
 * reuse stores this class's pointer in swigCPtr and gives the base class the upcast pointer, so
 * both levels address the same object. ReturnPool deletes the native object only when this wrapper
 * owns it, then queues the wrapper for GetFromPool to rebind. ClearPool empties the queue by
 * disposing each entry. The two ulong properties and the uint property pass straight through to
 * native accessors on swigCPtr, so nothing is cached in managed memory.
 */
namespace ROGameLibs {
  public class RONetEventGuildDinnerToCertainPersonEvent : RONetEvent {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

  public void ReturnPool()
  {
      // Nothing is deleted for a zero handle. For an owned one, the flag drops first so Dispose
      // cannot free it again.
      if (swigCPtr.Handle != System.IntPtr.Zero)
      {
          if (swigCMemOwn)
          {
              swigCMemOwn = false;
              rogamelibsPINVOKE.delete_RONetEventGuildDinnerToCertainPersonEvent(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Enqueueing happens unconditionally, including for wrappers that never owned a native
      // object.
      objPool.Enqueue(this);
  }

  public static RONetEventGuildDinnerToCertainPersonEvent GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
      // Reuse is first-in first-out; for example, after ReturnPool on wrappers A then B, the first
      // call returns A.
      if (objPool.Count > 0)
      {
          RONetEventGuildDinnerToCertainPersonEvent content = objPool.Dequeue();
          content.swigCPtr = new System.Runtime.InteropServices.HandleRef(content, swigCPtr.Handle);
          content.SetBaseHandle(rogamelibsPINVOKE.RONetEventGuildDinnerToCertainPersonEvent_SWIGUpcast(swigCPtr.Handle));
          content.swigCMemOwn = cMemoryOwn;
          return content;
      }
      else
          return new RONetEventGuildDinnerToCertainPersonEvent(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
      while (objPool.Count > 0)
      {
          // Pooled wrappers are disposed, not reused, which also suppresses their finalizers.
          objPool.Dequeue().Dispose();
      }
  }

  private static readonly System.Collections.Generic.Queue<RONetEventGuildDinnerToCertainPersonEvent> objPool = new System.Collections.Generic.Queue<RONetEventGuildDinnerToCertainPersonEvent>();


    public RONetEventGuildDinnerToCertainPersonEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventGuildDinnerToCertainPersonEvent_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      
    }

    public System.Runtime. InteropServices.HandleRef getPtr() {
      return getCPtr(this);
    }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      System.IntPtr p = getCPtr(this).Handle;
      // T is created through its (IntPtr, bool) constructor, or Activator throws. The copy shares
      // this native pointer, so ownership should stay with only one wrapper.
      T ret = (T)System.Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return ret;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventGuildDinnerToCertainPersonEvent obj) {
    // A null wrapper becomes a zero pointer rather than a dereference of obj.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventGuildDinnerToCertainPersonEvent() {
    Dispose();
  }

  public override void Dispose() {
    // The lock makes the check, delete and handle reset one step for concurrent Dispose callers.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventGuildDinnerToCertainPersonEvent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The enum value is passed to native code as an int, and the new native object is owned by this
  /// wrapper.
  /// </summary>
  public RONetEventGuildDinnerToCertainPersonEvent(ROGameLibs.NetEventEnum e) : this(rogamelibsPINVOKE.new_RONetEventGuildDinnerToCertainPersonEvent((int)e), true) {
  }

  public ulong role_id {
    set {
      rogamelibsPINVOKE.RONetEventGuildDinnerToCertainPersonEvent_role_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventGuildDinnerToCertainPersonEvent_role_id_get(swigCPtr);
      return ret;
    } 
  }

  public uint scene_uid {
    set {
      rogamelibsPINVOKE.RONetEventGuildDinnerToCertainPersonEvent_scene_uid_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventGuildDinnerToCertainPersonEvent_scene_uid_get(swigCPtr);
      return ret;
    } 
  }

  public ulong receiver_id {
    set {
      rogamelibsPINVOKE.RONetEventGuildDinnerToCertainPersonEvent_receiver_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventGuildDinnerToCertainPersonEvent_receiver_id_get(swigCPtr);
      return ret;
    } 
  }

}
}
