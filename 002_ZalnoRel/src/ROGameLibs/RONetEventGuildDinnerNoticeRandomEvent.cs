/*
 * Gives managed code a pooled wrapper around a native event object, derived from RONetEvent. Each
 * wrapper holds two pointers: its own in swigCPtr, and the upcast one passed to the base through
 * the constructor or SetBaseHandle. ReturnPool deletes the native object if this wrapper owns it
 * and then queues the wrapper. GetFromPool rebinds a queued wrapper to a new pointer, or builds
 * one when the queue is empty. The long and uint properties forward every get and set to native
 * accessors, so values live only on the native side.
 */
namespace ROGameLibs {
  public class RONetEventGuildDinnerNoticeRandomEvent : RONetEvent {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

  public void ReturnPool()
  {
      // The ownership flag is reset before deleting, so any later Dispose finds nothing left to
      // delete.
      if (swigCPtr.Handle != System.IntPtr.Zero)
      {
          if (swigCMemOwn)
          {
              swigCMemOwn = false;
              rogamelibsPINVOKE.delete_RONetEventGuildDinnerNoticeRandomEvent(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }

  public static RONetEventGuildDinnerNoticeRandomEvent GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
      // Reuse takes the oldest queued wrapper; when Count is 0, a new one is built from the same
      // pointer and ownership flag.
      if (objPool.Count > 0)
      {
          RONetEventGuildDinnerNoticeRandomEvent content = objPool.Dequeue();
          // This class's pointer is replaced, and the base pointer is set to the upcast of it.
          content.swigCPtr = new System.Runtime.InteropServices.HandleRef(content, swigCPtr.Handle);
          content.SetBaseHandle(rogamelibsPINVOKE.RONetEventGuildDinnerNoticeRandomEvent_SWIGUpcast(swigCPtr.Handle));
          content.swigCMemOwn = cMemoryOwn;
          return content;
      }
      else
          return new RONetEventGuildDinnerNoticeRandomEvent(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
      while (objPool.Count > 0)
      {
          // Dispose is called on each pooled wrapper, which runs its base cleanup and suppresses
          // its finalizer.
          objPool.Dequeue().Dispose();
      }
  }

  private static readonly System.Collections.Generic.Queue<RONetEventGuildDinnerNoticeRandomEvent> objPool = new System.Collections.Generic.Queue<RONetEventGuildDinnerNoticeRandomEvent>();


    public RONetEventGuildDinnerNoticeRandomEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventGuildDinnerNoticeRandomEvent_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      
    }

    public System.Runtime. InteropServices.HandleRef getPtr() {
      return getCPtr(this);
    }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      System.IntPtr p = getCPtr(this).Handle;
      // The constructor must accept (IntPtr, bool); the result points at the same native object,
      // so at most one of the two wrappers should own it.
      T ret = (T)System.Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return ret;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RONetEventGuildDinnerNoticeRandomEvent obj) {
    // A null argument yields a HandleRef with no wrapper and a zero pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventGuildDinnerNoticeRandomEvent() {
    Dispose();
  }

  public override void Dispose() {
    // The instance lock serialises concurrent Dispose calls around the check, delete and reset.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventGuildDinnerNoticeRandomEvent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds a new native object and passes true, so this wrapper owns and later deletes it.
  /// </summary>
  public RONetEventGuildDinnerNoticeRandomEvent() : this(rogamelibsPINVOKE.new_RONetEventGuildDinnerNoticeRandomEvent(), true) {
  }

  public long start_time {
    set {
      rogamelibsPINVOKE.RONetEventGuildDinnerNoticeRandomEvent_start_time_set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.RONetEventGuildDinnerNoticeRandomEvent_start_time_get(swigCPtr);
      return ret;
    } 
  }

  public uint scene_uid {
    set {
      rogamelibsPINVOKE.RONetEventGuildDinnerNoticeRandomEvent_scene_uid_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventGuildDinnerNoticeRandomEvent_scene_uid_get(swigCPtr);
      return ret;
    } 
  }

}
}
