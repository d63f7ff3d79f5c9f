/*
 * Wraps a native event whose single field is a buff-skill collection, exposed to C# only as an
 * opaque SWIG pointer wrapper. Reads and writes go through P/Invoke each time. As in the other
 * event wrappers, instances are recycled through a static queue, and Dispose or the finalizer
 * deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using Google.Protobuf;
using ROProtoGameDefine;


namespace ROGameLibs {
  public class RONetEventAttachEquipBuffSkill : RONetEvent {
    private HandleRef swigCPtr;

    /// <summary>
    /// Releases the native side, then queues the wrapper; while queued, its handle no longer refers
    /// to the deleted object.
    /// </summary>
    public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventAttachEquipBuffSkill(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// Pooled reuse skips the constructor, so the base-class handle is reset to the upcast of the
    /// new pointer here.
    /// </summary>
    public static RONetEventAttachEquipBuffSkill GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if (objPool.Count > 0) {
        RONetEventAttachEquipBuffSkill packet = objPool.Dequeue();
        packet.swigCPtr = new HandleRef(packet, swigCPtr.Handle);
        packet.SetBaseHandle(rogamelibsPINVOKE.RONetEventAttachEquipBuffSkill_SWIGUpcast(swigCPtr.Handle));
        // Ownership follows the caller's flag, not whatever the wrapper had before it was queued.
        packet.swigCMemOwn = cMemoryOwn;
        return packet;
      } else {
        return new RONetEventAttachEquipBuffSkill(swigCPtr.Handle, cMemoryOwn);
      }
    }

    public static void ClearPool() {
      while (objPool.Count > 0) {
        objPool.Dequeue().Dispose();
      }
    }

    /// <summary>
    /// The base class is given the upcast pointer because the base part of the native object may
    /// sit at a different address.
    /// </summary>
    public RONetEventAttachEquipBuffSkill(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventAttachEquipBuffSkill_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr()
    {
      return getCPtr(this);
    }

    /// <summary>
    /// The returned T shares this wrapper's native pointer, and cMemoryOwn is passed unchanged to
    /// T's constructor.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventAttachEquipBuffSkill.getCPtr(this).Handle;
        T instance = (T)Activator.CreateInstance(typeof(T),
            new object[] { cPtr, cMemoryOwn });
        return instance;
    }

    internal static HandleRef getCPtr(RONetEventAttachEquipBuffSkill obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventAttachEquipBuffSkill() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventAttachEquipBuffSkill(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public RONetEventAttachEquipBuffSkill() : this(rogamelibsPINVOKE.new_RONetEventAttachEquipBuffSkill(), true) {
    }

    public SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t buff_skill_ {
      get {
        IntPtr cPtr = rogamelibsPINVOKE.RONetEventAttachEquipBuffSkill_buff_skill__get(swigCPtr);
        // The wrapper is built with cMemoryOwn false, so it does not own the member it points to;
        // a zero pointer becomes null.
        SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t(cPtr, false);
        return ret;
      } 
      set {
        // Passing null sends a zero pointer to the native setter.
        rogamelibsPINVOKE.RONetEventAttachEquipBuffSkill_buff_skill__set(swigCPtr, SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t.getCPtr(value));
      } 
    }
    private static readonly System.Collections.Generic.Queue<RONetEventAttachEquipBuffSkill> objPool = new System.Collections.Generic.Queue<RONetEventAttachEquipBuffSkill>(); 

  }

}
