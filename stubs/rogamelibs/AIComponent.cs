// Stands in for the native rogamelibs library's AI side: components held by objects, the scene AI, the editor tick of the behaviour trees and the blackboard arguments of the AI nodes.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using H = System.Runtime.InteropServices.HandleRef;
using P = System.IntPtr;

namespace ROGameLibs {

partial class rogamelibsPINVOKE {

  delegate void EditorTick(float detail);
  static readonly List<P> editorTicked = new List<P>();

  /// <summary>A component class's UUID: the FNV-1a hash of its name.</summary>
  static uint CompUUID(string type) {
    uint h = 2166136261;
    foreach (var c in type) h = (h ^ c) * 16777619;
    return h;
  }

  /// <summary>An object holds one component of each class, found by the class's UUID.</summary>
  public static P ROObject_AttachComponent(H a, H b) {
    var c = Obj(b);
    if (c == null) return P.Zero;
    S(a, "component" + CompUUID(c.Type), b.Handle);
    return b.Handle;
  }
  public static P ROObject_GetROComponent(H a, uint b) { return G<P>(a, "component" + b); }

  public static uint ROAIComponent_UUID_get() { return CompUUID("ROAIComponent"); }
  public static uint ROAIComponent_ID(H a) { var o = Obj(a); return o == null ? 0 : CompUUID(o.Type); }
  public static void ROAIComponent_InitSharedData(H a) { if (G<P>(a, "SharedData") == P.Zero) S(a, "SharedData", Alloc("SharedData")); }

  /// <summary>In the editor the component hands each of its ticks to the callback (the tree of the editor) instead of its own tree.</summary>
  public static void ROAIComponent_SetEditorTickCallback(H a, H b) {
    S(a, "EditorTickCallback", b.Handle);
    lock (editorTicked) { editorTicked.Remove(a.Handle); if (b.Handle != P.Zero) editorTicked.Add(a.Handle); }
  }

  /// <summary>The scene's AI object: an object with an AI component and its blackboard, made on first use.</summary>
  public static P ROGameProxy_GetSceneAI() {
    lock (globals) {
      object p;
      if (globals.TryGetValue("ROGameProxy_GetSceneAI", out p)) return (P)p;
      var ai = new H(null, Alloc("ROAIComponent"));
      ROAIComponent_InitSharedData(ai);
      var o = Alloc("ROObject");
      ROObject_AttachComponent(new H(null, o), ai);
      globals["ROGameProxy_GetSceneAI"] = o;
      return o;
    }
  }

  /// <summary>A frame of the game core: its clock advances and every live AI component with an editor callback ticks it with the frame's seconds.</summary>
  public static void ROGameProxy_Update(float a) {
    coreMs += Ms(a);
    P[] ticked;
    lock (editorTicked) ticked = editorTicked.ToArray();
    foreach (var c in ticked) {
      var f = IsLive(c) ? G<P>(new H(null, c), "EditorTickCallback") : P.Zero;
      if (f != P.Zero) Marshal.GetDelegateForFunctionPointer(f, typeof(EditorTick)).DynamicInvoke(a);
    }
  }

  // Node arguments: a named argument reads its blackboard slot when that slot holds a value, else the value given in the tree.

  static H Args(H node) { return new H(null, G<P>(node, "node_args")); }

  static H Board(H node) { return new H(null, G<P>(node, "shared_data")); }

  static object Slot(string name) {
    if (string.IsNullOrEmpty(name)) return null;
    ushort i;
    lock (sharedSlots) if (!sharedSlots.TryGetValue(name, out i)) sharedSlots[name] = i = (ushort)sharedSlots.Count;
    return i;
  }

  static object Key(H node, string field, bool transform) {
    var slot = Slot(G<string>(Args(node), field + "_NAME"));
    return slot == null || !transform ? slot : "t" + slot;
  }

  // An entity (a transform) has its own slot, as SharedData keeps it.
  static T Arg<T>(H node, string field, bool transform = false) {
    var key = Key(node, field, transform);
    var board = Board(node);
    return key != null && MapHas(board, key) ? MapGet<T>(board, key) : G<T>(Args(node), field);
  }

  /// <summary>A result goes to its named blackboard slot, or without a name to the node's own argument.</summary>
  static void Store(H node, string field, object value, bool transform = false) {
    var key = Key(node, field, transform);
    if (key != null) MapSet(Board(node), key, value); else S(Args(node), field, value);
  }

  public static bool AISetInt_Update(H a, H b) { Store(a, "store_result", Arg<int>(a, "value")); return true; }

  public static bool AIIntComparison_Update(H a, H b) { return Compare(G<NumberComparisonType>(Args(a), "cmp_type"), Arg<int>(a, "int1"), Arg<int>(a, "int2")); }
}

}
