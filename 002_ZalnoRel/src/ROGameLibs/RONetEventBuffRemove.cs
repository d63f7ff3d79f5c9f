/*
 * Managed wrapper for a native broadcast-derived event that holds a vector of removal records.
 * Wrappers are reused through a private queue. A reused wrapper is rebound to a new native pointer
 * at every layer and given the caller's ownership flag. Disposal deletes the native object only
 * when this wrapper owns it, then passes down through the broadcast and RONetEvent layers.
 */
namespace ROGameLibs
{
    using System.Collections.Generic;  using System.Runtime.InteropServices;
    public class RONetEventBuffRemove : ROGameLibs.RONetEventBroadcast {
    private HandleRef swigCPtr;
    public void ReturnPool()
    {
        if (swigCPtr.Handle != System.IntPtr.Zero)
        {
            // A wrapper built around a pointer it does not own is queued without deleting
            // anything.
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventBuffRemove(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }
    public static RONetEventBuffRemove GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if(objPool.Count > 0)
        {
            var instance = objPool.Dequeue();
            // The derived pointer and the base pointer change on reuse.
            instance.swigCPtr = new HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventBuffRemove_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;
            return instance;
        }
        // An empty queue falls back to a fresh wrapper, so either branch returns an instance bound
        // to the pointer passed in.
        return (new RONetEventBuffRemove(swigCPtr.Handle, cMemoryOwn));
    }

    public static void ClearPool()
    {
       while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

    private static readonly Queue<RONetEventBuffRemove> objPool = new Queue<RONetEventBuffRemove>();

  public RONetEventBuffRemove(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBuffRemove_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  //重要，不可删除
  public  new HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr cPtr = getCPtr(this).Handle;
    T instance = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
            return instance;
    } 


  internal static HandleRef getCPtr(RONetEventBuffRemove obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBuffRemove() {
    // Only wrappers that were never disposed get here, because Dispose suppresses finalization.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBuffRemove(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// This allocates a new native object and owns it, so Dispose or ReturnPool will delete it.
  /// </summary>
  public RONetEventBuffRemove() : this(rogamelibsPINVOKE.new_RONetEventBuffRemove(), true) {
  }

  public RemoveBuffInfoVector buff_uuid_list_ {
    set {
      rogamelibsPINVOKE.RONetEventBuffRemove_buff_uuid_list__set(swigCPtr, RemoveBuffInfoVector.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventBuffRemove_buff_uuid_list__get(swigCPtr);
      RemoveBuffInfoVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new RemoveBuffInfoVector(cPtr, false);
      return ret;
    } 
  }

}

}
