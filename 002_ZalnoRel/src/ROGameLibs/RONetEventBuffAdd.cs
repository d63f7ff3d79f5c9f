/*
 * Managed wrapper for a native event derived from the broadcast event. It exposes two unsigned
 * 64-bit identifiers as properties that read and write the native fields on each access. A wrapper
 * can be recycled through a per-class queue: ReturnPool frees the owned native object and queues
 * the wrapper, and GetFromPool rebinds a queued wrapper or constructs a new one.
 */
namespace ROGameLibs
{
    using System.Collections.Generic;  using System.Runtime.InteropServices;
    public class RONetEventBuffAdd : ROGameLibs.RONetEventBroadcast {
    private HandleRef swigCPtr;
    public void ReturnPool()
    {
        if (swigCPtr.Handle != System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventBuffAdd(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // The wrapper is queued even when it held no pointer, and it stays there until GetFromPool
        // or ClearPool takes it out.
        objPool.Enqueue(this);
    }
    public static RONetEventBuffAdd GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if(objPool.Count > 0)
        {
            var instance = objPool.Dequeue();
            instance.swigCPtr = new HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventBuffAdd_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;
            return instance;
        }
        return (new RONetEventBuffAdd(swigCPtr.Handle, cMemoryOwn));
    }

    public static void ClearPool()
    {
       while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

    /// <summary>
    /// Each wrapper class declares its own queue, so a wrapper returned here is only handed out
    /// again as this type.
    /// </summary>
    private static readonly Queue<RONetEventBuffAdd> objPool = new Queue<RONetEventBuffAdd>();

  /// <summary>
  /// The base gets the upcast pointer with the same ownership flag, while this class keeps the
  /// pointer it was given.
  /// </summary>
  public RONetEventBuffAdd(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBuffAdd_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  //重要，不可删除
  public  new HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr cPtr = getCPtr(this).Handle;
    // T needs a public constructor taking a pointer and a bool, or Activator.CreateInstance
    // throws; both wrappers then refer to one native object.
    T instance = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
            return instance;
    } 


  internal static HandleRef getCPtr(RONetEventBuffAdd obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBuffAdd() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBuffAdd(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventBuffAdd() : this(rogamelibsPINVOKE.new_RONetEventBuffAdd(), true) {
  }

  public ulong buff_uuid_ {
    set {
      rogamelibsPINVOKE.RONetEventBuffAdd_buff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventBuffAdd_buff_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public ulong replace_buff_uuid_ {
    set {
      rogamelibsPINVOKE.RONetEventBuffAdd_replace_buff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventBuffAdd_replace_buff_uuid__get(swigCPtr);
      return ret;
    } 
  }

}

}
