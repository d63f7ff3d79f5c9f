/*
 * Wraps one native event object in a managed class that keeps its own handle to it, while the base
 * classes hold upcast handles to the same object. Wrappers can be recycled. ReturnPool releases
 * the owned native object and queues the wrapper. GetFromPool rebinds a queued wrapper to a new
 * pointer or builds a fresh one, and ClearPool disposes whatever is still queued. The one string
 * field is read and written through native calls that rethrow native-side errors.
 */
namespace ROGameLibs
{
    using System.Collections.Generic;  using System.Runtime.InteropServices;
    public class RONetEventBossTimeline : ROGameLibs.RONetEventBroadcast {
    /// <summary>
    /// This is the native object as this class sees it; the base layers keep their own upcast
    /// handles, so every layer must be rebound together when a wrapper is reused.
    /// </summary>
    private HandleRef swigCPtr;

    public void ReturnPool()
    {
        if (swigCPtr.Handle != System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                // The shared ownership flag is cleared before the delete, so a later Dispose here
                // or in the broadcast layer finds it false and frees the object only once.
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventBossTimeline(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }
    public static RONetEventBossTimeline GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if(objPool.Count > 0)
        {
            // A reused instance gets a new derived pointer, and the base-class pointer is set
            // through the upcast, as the constructor does.
            var instance = objPool.Dequeue();
            instance.swigCPtr = new HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventBossTimeline_SWIGUpcast(swigCPtr.Handle));
            // Ownership comes from the caller on each reuse and replaces whatever the wrapper had
            // before it was queued.
            instance.swigCMemOwn = cMemoryOwn;
            return instance;
        }
        return (new RONetEventBossTimeline(swigCPtr.Handle, cMemoryOwn));
    }

    public static void ClearPool()
    {
       while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

    private static readonly Queue<RONetEventBossTimeline> objPool = new Queue<RONetEventBossTimeline>();

  public RONetEventBossTimeline(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBossTimeline_SWIGUpcast(cPtr), cMemoryOwn) {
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


  internal static HandleRef getCPtr(RONetEventBossTimeline obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBossTimeline() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBossTimeline(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventBossTimeline() : this(rogamelibsPINVOKE.new_RONetEventBossTimeline(), true) {
  }

  public string boss_timeline_ {
    set {
      rogamelibsPINVOKE.RONetEventBossTimeline_boss_timeline__set(swigCPtr, value);
      // A failure on the native side is held as a pending exception and rethrown here once the
      // call has returned; the getter does the same before handing back the string.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.RONetEventBossTimeline_boss_timeline__get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
