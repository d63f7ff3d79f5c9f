/*
 * Managed wrapper for a native broadcast-derived event with a single unsigned 64-bit identifier.
 * It keeps a private handle to the native object, upcast handles in the base layers, and a
 * per-class queue for reuse. Disposal deletes the native object only when it is owned.
 */
namespace ROGameLibs
{
    using System.Collections.Generic;  using System.Runtime.InteropServices;
    public class RONetEventBuffUpdate : ROGameLibs.RONetEventBroadcast {
    private HandleRef swigCPtr;
    public void ReturnPool()
    {
        if (swigCPtr.Handle != System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventBuffUpdate(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }
    public static RONetEventBuffUpdate GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if(objPool.Count > 0)
        {
            var instance = objPool.Dequeue();
            instance.swigCPtr = new HandleRef(instance, swigCPtr.Handle);
            // This resolves to the broadcast layer's SetBaseHandle, which stores the upcast
            // pointer and upcasts again for RONetEvent; the ownership flag is set last.
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventBuffUpdate_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;
            return instance;
        }
        return (new RONetEventBuffUpdate(swigCPtr.Handle, cMemoryOwn));
    }

    public static void ClearPool()
    {
       while (objPool.Count > 0)
        {
            // Each dequeued wrapper is disposed, leaving the queue empty; on an empty queue the
            // loop ends at once.
            objPool.Dequeue().Dispose();
        }
    }

    private static readonly Queue<RONetEventBuffUpdate> objPool = new Queue<RONetEventBuffUpdate>();

  public RONetEventBuffUpdate(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBuffUpdate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  //重要，不可删除
  public  new HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr cPtr = getCPtr(this).Handle;
    // T is created by reflection with the pointer and ownership flag as arguments; a type without
    // a matching constructor makes Activator.CreateInstance throw.
    T instance = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
            return instance;
    } 


  internal static HandleRef getCPtr(RONetEventBuffUpdate obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBuffUpdate() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBuffUpdate(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventBuffUpdate() : this(rogamelibsPINVOKE.new_RONetEventBuffUpdate(), true) {
  }

  public ulong buff_uuid_ {
    set {
      rogamelibsPINVOKE.RONetEventBuffUpdate_buff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventBuffUpdate_buff_uuid__get(swigCPtr);
      return ret;
    } 
  }

}

}
