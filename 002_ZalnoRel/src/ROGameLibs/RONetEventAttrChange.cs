/*
 * Wraps a native attribute-change event holding a source type, an attribute map and an is_origin
 * flag, each read and written through P/Invoke on every access. The map is exposed only as an
 * opaque SWIG pointer wrapper that does not own its data. Wrappers come from and return to a
 * static queue, and ownership of the native object decides whether releasing a wrapper deletes it.
 */
using System;
using System.Runtime.InteropServices;
using Google.Protobuf;
using ROProtoGameDefine;


namespace ROGameLibs {
  public class RONetEventAttrChange : RONetEvent {
    private HandleRef swigCPtr;

    /// <summary>
    /// Whether or not it deleted anything, the wrapper ends with its handle cleared and sits in the
    /// queue for reuse.
    /// </summary>
    public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventAttrChange(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// Hands back a queued wrapper in first-in first-out order, repointed at the new native object,
    /// or a fresh one when the queue is empty.
    /// </summary>
    public static RONetEventAttrChange GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if (objPool.Count > 0) {
        RONetEventAttrChange packet = objPool.Dequeue();
        packet.swigCPtr = new HandleRef(packet, swigCPtr.Handle);
        packet.SetBaseHandle(rogamelibsPINVOKE.RONetEventAttrChange_SWIGUpcast(swigCPtr.Handle));
        packet.swigCMemOwn = cMemoryOwn;
        return packet;
      } else {
        return new RONetEventAttrChange(swigCPtr.Handle, cMemoryOwn);
      }
    }

    public static void ClearPool() {
      while (objPool.Count > 0) {
        objPool.Dequeue().Dispose();
      }
    }

    public RONetEventAttrChange(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventAttrChange_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr()
    {
      return getCPtr(this);
    }

    /// <summary>
    /// Reflection looks up a public constructor of T with (IntPtr, bool) parameters, and a type
    /// without one makes this throw.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventAttrChange.getCPtr(this).Handle;
        T instance = (T)Activator.CreateInstance(typeof(T),
            new object[] { cPtr, cMemoryOwn });
        return instance;
    }

    /// <summary>
    /// Null maps to a zero pointer instead of throwing.
    /// </summary>
    internal static HandleRef getCPtr(RONetEventAttrChange obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventAttrChange() {
      Dispose();
    }

    /// <summary>
    /// The native delete happens only when the wrapper owns the object and the handle is set;
    /// suppressing finalization and base disposal happen on every call.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventAttrChange(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public RONetEventAttrChange() : this(rogamelibsPINVOKE.new_RONetEventAttrChange(), true) {
    }

    public AttrSourceType souce_type {
      get {
        // Stored natively as an int and cast to the enum, with no range check.
        AttrSourceType ret = (AttrSourceType)rogamelibsPINVOKE.RONetEventAttrChange_souce_type_get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAttrChange_souce_type_set(swigCPtr, (int)value);
      } 
    }

    public SWIGTYPE_p_std__mapT_TALNEVEX__AttrType_ROGameLibs__AttrCompareInfo_std__lessT_TALNEVEX__AttrType_t_t attr_list {
      get {
        IntPtr cPtr = rogamelibsPINVOKE.RONetEventAttrChange_attr_list_get(swigCPtr);
        // Built with cMemoryOwn false because the map belongs to the event; a zero pointer yields
        // null.
        SWIGTYPE_p_std__mapT_TALNEVEX__AttrType_ROGameLibs__AttrCompareInfo_std__lessT_TALNEVEX__AttrType_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_TALNEVEX__AttrType_ROGameLibs__AttrCompareInfo_std__lessT_TALNEVEX__AttrType_t_t(cPtr, false);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAttrChange_attr_list_set(swigCPtr, SWIGTYPE_p_std__mapT_TALNEVEX__AttrType_ROGameLibs__AttrCompareInfo_std__lessT_TALNEVEX__AttrType_t_t.getCPtr(value));
      } 
    }

    public bool is_origin {
      get {
        bool ret = rogamelibsPINVOKE.RONetEventAttrChange_is_origin_get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAttrChange_is_origin_set(swigCPtr, value);
      } 
    }
    /// <summary>
    /// Static pool shared by all instances.
    /// </summary>
    private static readonly System.Collections.Generic.Queue<RONetEventAttrChange> objPool = new System.Collections.Generic.Queue<RONetEventAttrChange>(); 

  }

}
