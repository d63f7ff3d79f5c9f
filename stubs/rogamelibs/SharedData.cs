// Stands in for the native rogamelibs library's SharedData: the behaviour trees' blackboard of named slots.
using System.Collections.Generic;
using System.Linq;
using H = System.Runtime.InteropServices.HandleRef;
using P = System.IntPtr;

namespace ROGameLibs {

partial class rogamelibsPINVOKE {

  static readonly Dictionary<string, ushort> sharedSlots = new Dictionary<string, ushort>();

  /// <summary>A name has one slot in every blackboard; an empty name has none (reads give the default, writes are dropped).</summary>
  public static P SharedData_CreateIndexByName(H a, string b, int c) {
    ushort i = ushort.MaxValue;
    if (!string.IsNullOrEmpty(b))
      lock (sharedSlots) if (!sharedSlots.TryGetValue(b, out i)) sharedSlots[b] = i = (ushort)sharedSlots.Count;
    return Alloc("uint16_t", "value", i);
  }

  // A transform is kept apart ("t" + slot) so that ClearTransform finds it.
  static object Slot(H i, bool transform) {
    ushort s = G<ushort>(i, "value");
    if (s == ushort.MaxValue) return null;
    return transform ? (object)("t" + s) : s;
  }

  static T SGet<T>(H a, H i, T d, bool transform = false) {
    var k = Slot(i, transform);
    return k != null && MapHas(a, k) ? MapGet<T>(a, k) : d;
  }

  static void SSet(H a, H i, object v, bool transform = false) {
    var k = Slot(i, transform);
    if (k != null) MapSet(a, k, v);
  }

  static P Zero3() { return Const("SharedData_zero", 0, 0, 0); }

  public static bool SharedData_GetBoolByIndex__SWIG_0(H a, H b, bool c) { return SGet(a, b, c); }
  public static bool SharedData_GetBoolByIndex__SWIG_1(H a, H b) { return SGet(a, b, false); }
  public static float SharedData_GetFloatByIndex__SWIG_0(H a, H b, float c) { return SGet(a, b, c); }
  public static float SharedData_GetFloatByIndex__SWIG_1(H a, H b) { return SGet(a, b, 0f); }
  public static long SharedData_GetInt64ByIndex__SWIG_0(H a, H b, long c) { return SGet(a, b, c); }
  public static long SharedData_GetInt64ByIndex__SWIG_1(H a, H b) { return SGet(a, b, 0L); }
  public static int SharedData_GetIntByIndex__SWIG_0(H a, H b, int c) { return SGet(a, b, c); }
  public static int SharedData_GetIntByIndex__SWIG_1(H a, H b) { return SGet(a, b, 0); }
  public static string SharedData_GetStringByIndex__SWIG_0(H a, H b, string c) { return SGet(a, b, c); }
  public static string SharedData_GetStringByIndex__SWIG_1(H a, H b) { return SGet(a, b, ""); }
  public static P SharedData_GetTransformByIndex(H a, H b) { return SGet(a, b, P.Zero, true); }
  public static P SharedData_GetVector3ByIndex__SWIG_0(H a, H b, H c) { return SGet(a, b, c.Handle); }
  public static P SharedData_GetVector3ByIndex__SWIG_1(H a, H b) { return SGet(a, b, Zero3()); }
  public static P SharedData_GetVectorFloatByIndex__SWIG_0(H a, H b, H c) { return SGet(a, b, c.Handle); }
  public static P SharedData_GetVectorFloatByIndex__SWIG_1(H a, H b) { return SGet(a, b, P.Zero); }
  public static P SharedData_GetVectorInt64ByIndex__SWIG_0(H a, H b, H c) { return SGet(a, b, c.Handle); }
  public static P SharedData_GetVectorInt64ByIndex__SWIG_1(H a, H b) { return SGet(a, b, P.Zero); }
  public static P SharedData_GetVectorIntByIndex__SWIG_0(H a, H b, H c) { return SGet(a, b, c.Handle); }
  public static P SharedData_GetVectorIntByIndex__SWIG_1(H a, H b) { return SGet(a, b, P.Zero); }
  public static P SharedData_GetVectorStringByIndex__SWIG_0(H a, H b, H c) { return SGet(a, b, c.Handle); }
  public static P SharedData_GetVectorStringByIndex__SWIG_1(H a, H b) { return SGet(a, b, P.Zero); }

  public static void SharedData_SetBoolByIndex(H a, H b, bool c) { SSet(a, b, c); }
  public static void SharedData_SetFloatByIndex(H a, H b, float c) { SSet(a, b, c); }
  public static void SharedData_SetInt64ByIndex(H a, H b, long c) { SSet(a, b, c); }
  public static void SharedData_SetIntByIndex(H a, H b, int c) { SSet(a, b, c); }
  public static void SharedData_SetStringByIndex(H a, H b, string c) { SSet(a, b, c ?? ""); }
  /// <summary>The blackboard points at the object; it does not own it.</summary>
  public static void SharedData_SetTransformByIndex(H a, H b, H c) { SSet(a, b, c.Handle, true); }
  // Vectors are held by value: the blackboard keeps its own copy.
  public static void SharedData_SetVector3ByIndex(H a, H b, H c) { SSet(a, b, Copy(c, "Vector3")); }
  public static void SharedData_SetVectorFloatByIndex(H a, H b, H c) { SSet(a, b, Copy(c, "FloatVector")); }
  public static void SharedData_SetVectorInt64ByIndex(H a, H b, H c) { SSet(a, b, Copy(c, "LongVector")); }
  public static void SharedData_SetVectorIntByIndex(H a, H b, H c) { SSet(a, b, Copy(c, "IntVector")); }
  public static void SharedData_SetVectorStringByIndex(H a, H b, H c) { SSet(a, b, Copy(c, "StringVector")); }

  public static void SharedData_ClearTransform(H a) {
    var o = Obj(a);
    if (o != null) foreach (var k in o.Map.Keys.OfType<string>().ToList()) o.Map.Remove(k);
  }

  /// <summary>Every slot of the other blackboard replaces this one's; vectors are copied.</summary>
  public static void SharedData_CopyFrom(H a, H b) {
    var from = Obj(b);
    if (from == null) return;
    foreach (var kv in from.Map.ToList())
      MapSet(a, kv.Key, kv.Key is ushort && kv.Value is P && (P)kv.Value != P.Zero ? Copy(new H(null, (P)kv.Value), null) : kv.Value);
  }

  public static void SharedData_Print(H a) {
    var o = Obj(a);
    if (o == null) return;
    lock (sharedSlots)
      foreach (var s in sharedSlots)
        if (o.Map.ContainsKey(s.Value)) NativeLog(0, s.Key + " = " + o.Map[s.Value]);
  }
}

}
