/*
 * Managed wrapper for a native event that derives directly from RONetEvent rather than from the
 * broadcast event. It exposes one vector of unsigned 64-bit values. Pooling, disposal and pointer
 * access follow the same pattern as the broadcast-derived events, with a queue private to this
 * class.
 */
namespace ROGameLibs
{
    using System.Collections.Generic;  using System.Runtime.InteropServices;
    public class RONetEventBuffDataSync : ROGameLibs.RONetEvent {
    private HandleRef swigCPtr;
    public void ReturnPool()
    {
        if (swigCPtr.Handle != System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventBuffDataSync(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }
    public static RONetEventBuffDataSync GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if(objPool.Count > 0)
        {
            var instance = objPool.Dequeue();
            instance.swigCPtr = new HandleRef(instance, swigCPtr.Handle);
            // With RONetEvent as the direct base, the upcast pointer goes straight to RONetEvent's
            // SetBaseHandle.
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventBuffDataSync_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;
            return instance;
        }
        return (new RONetEventBuffDataSync(swigCPtr.Handle, cMemoryOwn));
    }

    public static void ClearPool()
    {
       while (objPool.Count > 0)
        {
            // A queued wrapper already had this class's handle cleared by ReturnPool, so Dispose
            // only suppresses finalization and runs the base Dispose.
            objPool.Dequeue().Dispose();
        }
    }

    private static readonly Queue<RONetEventBuffDataSync> objPool = new Queue<RONetEventBuffDataSync>();

  public RONetEventBuffDataSync(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBuffDataSync_SWIGUpcast(cPtr), cMemoryOwn) {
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


  internal static HandleRef getCPtr(RONetEventBuffDataSync obj) {
    // A null wrapper gives a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBuffDataSync() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBuffDataSync(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventBuffDataSync() : this(rogamelibsPINVOKE.new_RONetEventBuffDataSync(), true) {
  }

  public ULongVector visible_entity_list_ {
    set {
      rogamelibsPINVOKE.RONetEventBuffDataSync_visible_entity_list__set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventBuffDataSync_visible_entity_list__get(swigCPtr);
      // Each read builds a new non-owning wrapper around the pointer native code returns, and a
      // zero pointer gives null.
      ULongVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

}

}
