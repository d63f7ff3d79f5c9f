/*
 * Wraps a native broadcast event and sits between RONetEvent and the event classes derived from
 * it. It holds a receiver set, a count checked by a native validity test, and a class-wide maximum
 * list size read from native code. Its SetBaseHandle lets derived wrappers taken from their pools
 * point this layer and the RONetEvent layer at a new native object. Pooling, disposal and
 * conversion follow the same pattern as the derived classes, with a queue of its own.
 */
namespace ROGameLibs
{
    using System.Collections.Generic;  using System.Runtime.InteropServices;

    public class RONetEventBroadcast : ROGameLibs.RONetEvent {
    private HandleRef swigCPtr;

    public void ReturnPool()
    {
        if (swigCPtr.Handle != System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventBroadcast(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }
    public static RONetEventBroadcast GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if(objPool.Count > 0)
        {
            var instance = objPool.Dequeue();
            // Given the raw pointer, SetBaseHandle sets this layer's handle and upcasts it for the
            // base, so no separate assignment to swigCPtr is needed here.
            instance.SetBaseHandle(swigCPtr.Handle);
            instance.swigCMemOwn = cMemoryOwn;
            return instance;
        }
        return (new RONetEventBroadcast(swigCPtr.Handle, cMemoryOwn));
    }

    public static void ClearPool()
    {
       while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

    private static readonly Queue<RONetEventBroadcast> objPool = new Queue<RONetEventBroadcast>();

  public RONetEventBroadcast(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBroadcast_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Points this part, and its own base part, at the new native object of a derived wrapper reused from its pool.
  internal new void SetBaseHandle(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The method hides rather than overrides, so the call is chosen by static type; a derived
    // class calling SetBaseHandle on itself reaches this version, which upcasts once more for
    // RONetEvent.
    base.SetBaseHandle(rogamelibsPINVOKE.RONetEventBroadcast_SWIGUpcast(cPtr));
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


  internal static HandleRef getCPtr(RONetEventBroadcast obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBroadcast() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // When this is reached from a derived class's Dispose, the flag is already false, so only
        // the most derived class deletes the native object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBroadcast(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventBroadcast(NetEventEnum id) : this(rogamelibsPINVOKE.new_RONetEventBroadcast((int)id), true) {
  }

  public SWIGTYPE_p_std__setT_unsigned_long_long_t receiver_list {
    set {
      rogamelibsPINVOKE.RONetEventBroadcast_receiver_list_set(swigCPtr, SWIGTYPE_p_std__setT_unsigned_long_long_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventBroadcast_receiver_list_get(swigCPtr);
      // A zero pointer gives null; otherwise the result is a non-owning wrapper over the pointer
      // that native code returned.
      SWIGTYPE_p_std__setT_unsigned_long_long_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_std__setT_unsigned_long_long_t(cPtr, false);
      return ret;
    } 
  }

  public int num {
    set {
      rogamelibsPINVOKE.RONetEventBroadcast_num_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventBroadcast_num_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsValidNum() {
    bool ret = rogamelibsPINVOKE.RONetEventBroadcast_IsValidNum(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This is read from native code once, when the class is first initialised.
  /// </summary>
  public static readonly int max_list_size = rogamelibsPINVOKE.RONetEventBroadcast_max_list_size_get();
}

}
