/*
 * Wraps a native panel event with a count and an enable flag, each read or written through
 * P/Invoke on access. Wrapper instances are recycled through a static queue: ReturnPool releases
 * an owned native object before queuing, and GetFromPool repoints a queued wrapper at a new one.
 */
using System;
using System.Runtime.InteropServices;
using Google.Protobuf;
using ROProtoGameDefine;


namespace ROGameLibs {
  public class RONetEventAttrPanel : RONetEvent {
    private HandleRef swigCPtr;

    /// <summary>
    /// Ownership is cleared before deleting, so Dispose cannot delete the same object later.
    /// </summary>
    public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventAttrPanel(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// Both the derived handle and the base handle are reset, because pooled wrappers skip
    /// construction.
    /// </summary>
    public static RONetEventAttrPanel GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if (objPool.Count > 0) {
        RONetEventAttrPanel packet = objPool.Dequeue();
        packet.swigCPtr = new HandleRef(packet, swigCPtr.Handle);
        packet.SetBaseHandle(rogamelibsPINVOKE.RONetEventAttrPanel_SWIGUpcast(swigCPtr.Handle));
        packet.swigCMemOwn = cMemoryOwn;
        return packet;
      } else {
        return new RONetEventAttrPanel(swigCPtr.Handle, cMemoryOwn);
      }
    }

    /// <summary>
    /// Disposing the queued wrappers ends them for good, so later GetFromPool calls construct new
    /// ones.
    /// </summary>
    public static void ClearPool() {
      while (objPool.Count > 0) {
        objPool.Dequeue().Dispose();
      }
    }

    public RONetEventAttrPanel(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventAttrPanel_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr()
    {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventAttrPanel.getCPtr(this).Handle;
        T instance = (T)Activator.CreateInstance(typeof(T),
            new object[] { cPtr, cMemoryOwn });
        return instance;
    }

    internal static HandleRef getCPtr(RONetEventAttrPanel obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Called by the runtime only when Dispose did not run, since Dispose suppresses finalization.
    /// </summary>
    ~RONetEventAttrPanel() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventAttrPanel(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Allocates a new native event and takes ownership of it.
    /// </summary>
    public RONetEventAttrPanel() : this(rogamelibsPINVOKE.new_RONetEventAttrPanel(), true) {
    }

    public int num_ {
      get {
        int ret = rogamelibsPINVOKE.RONetEventAttrPanel_num__get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAttrPanel_num__set(swigCPtr, value);
      } 
    }

    public bool enable_ {
      get {
        bool ret = rogamelibsPINVOKE.RONetEventAttrPanel_enable__get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAttrPanel_enable__set(swigCPtr, value);
      } 
    }
    /// <summary>
    /// Grows by one with each ReturnPool call, and nothing limits its size.
    /// </summary>
    private static readonly System.Collections.Generic.Queue<RONetEventAttrPanel> objPool = new System.Collections.Generic.Queue<RONetEventAttrPanel>(); 

  }

}
