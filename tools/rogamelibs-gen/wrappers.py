#!/usr/bin/env python3
"""Writes the plain SWIG wrapper classes that ROGameLibs uses but no file declares (owning wrapper with pool)."""
import sys, os
dest = sys.argv[1]
ROOT = '''using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// DOC
/// </summary>
public class NAME : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_NAME(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<NAME> objPool = new Queue<NAME>();
  public static NAME GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      NAME obj = objPool.Dequeue();
      obj.swigCPtr = swigCPtr;
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new NAME(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public NAME(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(NAME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NAME() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_NAME(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }
BODY
  public NAME() : this(rogamelibsPINVOKE.new_NAME(), true) {
  }

}

}
'''
DERIVED = '''using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// DOC
/// </summary>
public class NAME : BASE {
  private HandleRef swigCPtr;

  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_NAME(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<NAME> objPool = new Queue<NAME>();
  public new static NAME GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      NAME obj = objPool.Dequeue();
      obj.swigCPtr = swigCPtr;
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new NAME(swigCPtr.Handle, cMemoryOwn);
  }

  public new static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public NAME(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.NAME_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  internal static HandleRef getCPtr(NAME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NAME() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_NAME(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
BODY
  public NAME() : this(rogamelibsPINVOKE.new_NAME(), true) {
  }

}

}
'''
NODE = '''
  public virtual bool Update(ROObject unit) {
    bool ret = rogamelibsPINVOKE.NAME_Update(swigCPtr, ROObject.getCPtr(unit));
    return ret;
  }

  public void SetShareData(SharedData shared_data) {
    rogamelibsPINVOKE.AINodeBase_SetShareData(swigCPtr, SharedData.getCPtr(shared_data));
  }

  public virtual bool SetNodeArgs(SWIGTYPE_p_void node_args) {
    bool ret = rogamelibsPINVOKE.NAME_SetNodeArgs(swigCPtr, SWIGTYPE_p_void.getCPtr(node_args));
    return ret;
  }

  public virtual bool CopyFrom(AINodeBase node) {
    bool ret = rogamelibsPINVOKE.NAME_CopyFrom(swigCPtr, AINodeBase.getCPtr(node));
    return ret;
  }

  public virtual AINodeBase Clone() {
    IntPtr cPtr = rogamelibsPINVOKE.NAME_Clone(swigCPtr);
    AINodeBase ret = (cPtr == IntPtr.Zero) ? null : new AINodeBase(cPtr, false);
    return ret;
  }
'''
SEND = '''
  public enum SendTargetType {
    OneRole = 0,
    Team = 1,
    RolesInView = 2,
    AllRoleInScene = 3,
    DynamicFriend = 4,
    DynamicEnemy = 5
  }
'''
UUID = '''
  public ulong uuid {
    set {
      rogamelibsPINVOKE.NAME_uuid_set(swigCPtr, value);
    }
    get {
      ulong ret = rogamelibsPINVOKE.NAME_uuid_get(swigCPtr);
      return ret;
    }
  }
'''
NAV = '''
  public MNavigation CreateNavigation(uint unique_id, uint scene_id, uint scene_public_id, string unity_name) {
    IntPtr cPtr = rogamelibsPINVOKE.RONavigationManager_CreateNavigation(swigCPtr, unique_id, scene_id, scene_public_id, unity_name);
    MNavigation ret = (cPtr == IntPtr.Zero) ? null : new MNavigation(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MNavigation InitNavigationC(uint scene_id, uint scene_public_id, string unity_name) {
    IntPtr cPtr = rogamelibsPINVOKE.RONavigationManager_InitNavigationC(swigCPtr, scene_id, scene_public_id, unity_name);
    MNavigation ret = (cPtr == IntPtr.Zero) ? null : new MNavigation(cPtr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DelClientNavigation(uint unique_id, uint scene_public_id) {
    rogamelibsPINVOKE.RONavigationManager_DelClientNavigation(swigCPtr, unique_id, scene_public_id);
  }
'''
LOG = '''
  public static void SetLogDebug(SWIGTYPE_p_f_p_q_const__char__void func) {
    rogamelibsPINVOKE.ROLogCallback_SetLogDebug(SWIGTYPE_p_f_p_q_const__char__void.getCPtr(func));
  }

  public static void SetLogWarning(SWIGTYPE_p_f_p_q_const__char__void func) {
    rogamelibsPINVOKE.ROLogCallback_SetLogWarning(SWIGTYPE_p_f_p_q_const__char__void.getCPtr(func));
  }

  public static void SetLogError(SWIGTYPE_p_f_p_q_const__char__void func) {
    rogamelibsPINVOKE.ROLogCallback_SetLogError(SWIGTYPE_p_f_p_q_const__char__void.getCPtr(func));
  }
'''
C = [
  ('AINodeBase', None, NODE, 'Wraps a native behaviour-tree node; the node classes override its update, argument and copy entry points.'),
  ('AINodeAction', 'AINodeBase', SEND, 'Wraps a native action node, the base of the AI action nodes.'),
  ('AIDecorationNode', 'AINodeBase', '', 'Wraps a native decoration node, a node that wraps the result of others.'),
  ('AIRootNode', 'AINodeBase', '', 'Wraps the native root node of a behaviour tree.'),
  ('AIBehaviorTree', None, '', 'Wraps a native behaviour tree owned by its AI component.'),
  ('AIInitDataArgs', None, '', 'Wraps the native arguments an AI component starts its tree with.'),
  ('AfterCheckTriggerParam', None, '', 'Wraps the native result of a trigger collision check.'),
  ('RONavigationManager', None, NAV, 'Wraps the native navigation manager of the game proxy: it keeps the navigations of the scenes by id.'),
  ('NetEventRoleInfo', None, UUID, 'Wraps one native role entry of a view event.'),
  ('SkillInfoMap', None, '', 'Wraps a native map of skill infos held by an attribute component.'),
  ('ROLogCallback', None, LOG, 'Wraps the native log hooks: the library writes its debug, warning and error lines through the functions set here.'),
  ('AITreeManager', None, '', 'Wraps the native manager of the loaded behaviour trees.'),
  ('SkillReader', None, '', 'Wraps the native reader of skill data files.'),
  ('RONetEventPointerVector', None, '', 'Wraps a native std::vector of net event pointers.'),
  ('AttackEventArgs', 'ROEvent', '', 'Wraps a native attack event.'),
  ('AttackerBeHealArgs', 'ROEvent', '', 'Wraps the native event sent to an attacker whose target is healed.'),
  ('AttackerBeReviveArgs', 'ROEvent', '', 'Wraps the native event sent to an attacker whose target is revived.'),
]
for name, base, body, doc in C:
    s = (DERIVED.replace('BASE', base) if base else ROOT).replace('BODY', body).replace('DOC', doc).replace('NAME', name)
    p = os.path.join(dest, name + '.cs')
    if name == "AINodeAction": p = os.path.join(dest, "AINodeAction.Base.cs")
    if not os.path.exists(p): open(p, "w").write(s)
