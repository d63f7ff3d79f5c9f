/*
 * Managed wrapper for a native event derived directly from RONetEvent that carries an integer
 * scene id, a position vector and two floats. Scalar properties copy values across the native
 * boundary on each access. The position getter hands back a Vector3 wrapper over the pointer
 * native code returns. Wrappers can be recycled through a queue private to this class, and
 * disposal runs from this class down to RONetEvent.
 */
namespace ROGameLibs
{
    using System.Collections.Generic;  using System.Runtime.InteropServices;
    public class RONetEventBuffTeleport : ROGameLibs.RONetEvent {
    private HandleRef swigCPtr;
    public void ReturnPool()
    {
        if (swigCPtr.Handle != System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventBuffTeleport(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }
    public static RONetEventBuffTeleport GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if(objPool.Count > 0)
        {
            // The queue is first in, first out, so the wrapper that has waited longest is reused
            // first.
            var instance = objPool.Dequeue();
            instance.swigCPtr = new HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventBuffTeleport_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;
            return instance;
        }
        return (new RONetEventBuffTeleport(swigCPtr.Handle, cMemoryOwn));
    }

    public static void ClearPool()
    {
       while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

    private static readonly Queue<RONetEventBuffTeleport> objPool = new Queue<RONetEventBuffTeleport>();

  public RONetEventBuffTeleport(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBuffTeleport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  //重要，不可删除
  public  new HandleRef getPtr() {
    // This returns this class's own handle, not the upcast handle kept by the base.
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr cPtr = getCPtr(this).Handle;
    T instance = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
            return instance;
    } 


  internal static HandleRef getCPtr(RONetEventBuffTeleport obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBuffTeleport() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises concurrent Dispose calls, and because the flag is cleared inside it,
    // only the first call deletes.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBuffTeleport(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventBuffTeleport() : this(rogamelibsPINVOKE.new_RONetEventBuffTeleport(), true) {
  }

  public int scene_id {
    set {
      rogamelibsPINVOKE.RONetEventBuffTeleport_scene_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventBuffTeleport_scene_id_get(swigCPtr);
      return ret;
    } 
  }

  public Vector3 pos {
    set {
      // Only the Vector3's handle is passed to native code; the managed Vector3 object is not kept
      // here.
      rogamelibsPINVOKE.RONetEventBuffTeleport_pos_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventBuffTeleport_pos_get(swigCPtr);
      // Each read creates a new non-owning Vector3 wrapper, so two reads give two distinct managed
      // objects.
      Vector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public float face {
    set {
      rogamelibsPINVOKE.RONetEventBuffTeleport_face_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventBuffTeleport_face_get(swigCPtr);
      return ret;
    } 
  }

  public float camera {
    set {
      rogamelibsPINVOKE.RONetEventBuffTeleport_camera_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventBuffTeleport_camera_get(swigCPtr);
      return ret;
    } 
  }

}

}
