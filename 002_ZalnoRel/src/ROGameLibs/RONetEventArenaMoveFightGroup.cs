/*
 * Exposes a native move event carrying a delivery type, an area id and a scene id, each read or
 * written through P/Invoke whenever it is accessed. Wrappers are pooled in a static queue:
 * ReturnPool releases an owned native object and enqueues the wrapper, and GetFromPool rebinds a
 * queued one to a new pointer.
 */
using System;
using System.Runtime.InteropServices;
using Google.Protobuf;
using ROProtoGameDefine;


namespace ROGameLibs {
  public class RONetEventArenaMoveFightGroup : RONetEvent {
    private HandleRef swigCPtr;

    /// <summary>
    /// Clearing swigCMemOwn before the delete means a later Dispose on this wrapper will not delete
    /// the same object again.
    /// </summary>
    public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventArenaMoveFightGroup(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// Reused wrappers never run the constructor, so the base-class handle must be set explicitly
    /// with the upcast pointer.
    /// </summary>
    public static RONetEventArenaMoveFightGroup GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if (objPool.Count > 0) {
        RONetEventArenaMoveFightGroup packet = objPool.Dequeue();
        packet.swigCPtr = new HandleRef(packet, swigCPtr.Handle);
        packet.SetBaseHandle(rogamelibsPINVOKE.RONetEventArenaMoveFightGroup_SWIGUpcast(swigCPtr.Handle));
        packet.swigCMemOwn = cMemoryOwn;
        return packet;
      } else {
        return new RONetEventArenaMoveFightGroup(swigCPtr.Handle, cMemoryOwn);
      }
    }

    /// <summary>
    /// Empties the queue by disposing each wrapper, and the queue stays usable afterwards.
    /// </summary>
    public static void ClearPool() {
      while (objPool.Count > 0) {
        objPool.Dequeue().Dispose();
      }
    }

    public RONetEventArenaMoveFightGroup(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventArenaMoveFightGroup_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr()
    {
      return getCPtr(this);
    }

    /// <summary>
    /// Reinterprets the same native pointer as type T by invoking T's (IntPtr, bool) constructor
    /// through reflection.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventArenaMoveFightGroup.getCPtr(this).Handle;
        T instance = (T)Activator.CreateInstance(typeof(T),
            new object[] { cPtr, cMemoryOwn });
        return instance;
    }

    internal static HandleRef getCPtr(RONetEventArenaMoveFightGroup obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was not called, since Dispose suppresses finalization.
    /// </summary>
    ~RONetEventArenaMoveFightGroup() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventArenaMoveFightGroup(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public RONetEventArenaMoveFightGroup() : this(rogamelibsPINVOKE.new_RONetEventArenaMoveFightGroup(), true) {
    }

    public SceneDeliverType type_ {
      get {
        // The native side stores the type as an int, which is cast to SceneDeliverType here; a
        // value with no named member still converts unchanged.
        SceneDeliverType ret = (SceneDeliverType)rogamelibsPINVOKE.RONetEventArenaMoveFightGroup_type__get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventArenaMoveFightGroup_type__set(swigCPtr, (int)value);
      } 
    }

    public int area_id {
      get {
        int ret = rogamelibsPINVOKE.RONetEventArenaMoveFightGroup_area_id_get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventArenaMoveFightGroup_area_id_set(swigCPtr, value);
      } 
    }

    public int scene_id {
      get {
        int ret = rogamelibsPINVOKE.RONetEventArenaMoveFightGroup_scene_id_get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventArenaMoveFightGroup_scene_id_set(swigCPtr, value);
      } 
    }
    /// <summary>
    /// Static pool shared by every instance of this class.
    /// </summary>
    private static readonly System.Collections.Generic.Queue<RONetEventArenaMoveFightGroup> objPool = new System.Collections.Generic.Queue<RONetEventArenaMoveFightGroup>(); 

  }

}
