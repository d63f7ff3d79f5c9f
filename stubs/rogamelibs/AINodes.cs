// Stands in for the native rogamelibs library's AI nodes that need no server world: they set, compare, count and
// wait on the blackboard and act on the tree's own entity and on the entities the object manager holds.
// The nodes that need the server's world (its map, hatred, buffs, skills, dungeons, clients) keep their plain
// entry points in AINodes.Members.cs and rogamelibsPINVOKE.Members.cs (see the README).
using System;
using System.Collections.Generic;
using System.Linq;
using H = System.Runtime.InteropServices.HandleRef;
using P = System.IntPtr;

namespace ROGameLibs {

partial class rogamelibsPINVOKE {

  static readonly Random aiRandom = new Random();

  /// <summary>The game core's clock: the whole milliseconds of the frames that ROGameProxy.Update has run.</summary>
  static long coreMs;

  static long Ms(float seconds) { return (long)Math.Round(seconds * 1000.0); }

  static H Ref(P p) { return new H(null, p); }

  static bool Compare(NumberComparisonType type, double x, double y) {
    switch (type) {
      case NumberComparisonType.kCmpTypeLessThan: return x < y;
      case NumberComparisonType.kCmpTypeLessOrEqualTo: return x <= y;
      case NumberComparisonType.kCmpTypeEqualTo: return x == y;
      case NumberComparisonType.kCmpTypeNotEqualTo: return x != y;
      case NumberComparisonType.kCmpTypeGreaterOrEqualTo: return x >= y;
      case NumberComparisonType.kCmpTypeGreaterTo: return x > y;
    }
    return false;
  }

  /// <summary>False for a division or modulo by zero.</summary>
  static bool Operate(NumberOperatorType type, double x, double y, out double r) {
    r = 0;
    switch (type) {
      case NumberOperatorType.kOperTypeAdd: r = x + y; return true;
      case NumberOperatorType.kOperTypeSubtract: r = x - y; return true;
      case NumberOperatorType.kOperTypeMultiply: r = x * y; return true;
      case NumberOperatorType.kOperTypeDivide: r = x / y; return y != 0;
      case NumberOperatorType.kOperTypeMin: r = Math.Min(x, y); return true;
      case NumberOperatorType.kOperTypeMax: r = Math.Max(x, y); return true;
      case NumberOperatorType.kOperTypeMod: r = x % y; return y != 0;
    }
    return false;
  }

  static List<long> Longs(H node, string field) {
    var o = Obj(Arg<P>(node, field));
    return o == null ? new List<long>() : o.Items.Select(Cv<long>).ToList();
  }

  static P NewLongs(IEnumerable<long> items) {
    var o = new NativeObject("LongVector");
    o.Items.AddRange(items.Cast<object>());
    return Add(o);
  }

  /// <summary>The object the object manager holds under the UUID, or none.</summary>
  static P Held(ulong uuid) { return uuid == 0 ? P.Zero : ObjectManager_GetObject(Ref(ROGameProxy_GetObjectManager()), uuid); }

  static P Held(P obj) { return obj == P.Zero ? P.Zero : Held(INodeData_GetUUID(Ref(obj))); }

  static H Comp(P obj, string type) { return Ref(obj == P.Zero ? P.Zero : G<P>(Ref(obj), "component" + CompUUID(type))); }

  /// <summary>An entity's position is its scene object component's, as the game reads it; none without one.</summary>
  static P Position(P obj) {
    var p = G<P>(Comp(obj, "ROSceneObjectComponent"), "Position");
    return IsLive(p) ? p : P.Zero;
  }

  /// <summary>The target entity's position when the tree names one, else the given point.</summary>
  static P Where(H node, string target, string dest) {
    var t = Arg<P>(node, target, true);
    return t != P.Zero ? Position(t) : Arg<P>(node, dest);
  }

  // Blackboard values.

  public static bool AISetBool_Update(H a, H b) { Store(a, "store_result", Arg<bool>(a, "value")); return true; }
  public static bool AISetFloat_Update(H a, H b) { Store(a, "store_result", Arg<float>(a, "value")); return true; }
  public static bool AISetString_Update(H a, H b) { Store(a, "store_value", Arg<string>(a, "value")); return true; }
  public static bool AISetTransform_Update(H a, H b) { Store(a, "store_target", Arg<P>(a, "input_target", true), true); return true; }

  public static bool AIBoolComparison_Update(H a, H b) { return Arg<bool>(a, "bool1") == Arg<bool>(a, "bool2"); }
  public static bool AIFloatComparison_Update(H a, H b) { return Compare(G<NumberComparisonType>(Args(a), "cmp_type"), Arg<float>(a, "float1"), Arg<float>(a, "float2")); }
  public static bool AIStringEqual_Update(H a, H b) { return Arg<string>(a, "string1") == Arg<string>(a, "string2"); }
  /// <summary>Stores -1, 0 or 1 as the first string sorts before, with or after the second.</summary>
  public static bool AIStringCompare_Update(H a, H b) { Store(a, "store_result", Math.Sign(string.CompareOrdinal(Arg<string>(a, "string1"), Arg<string>(a, "string2")))); return true; }
  public static bool AITransformCompare_Update(H a, H b) { return Arg<P>(a, "target_one", true) == Arg<P>(a, "target_two", true); }

  /// <summary>Integer division and modulo truncate toward zero, as C++ does.</summary>
  public static bool AIIntOperator_Update(H a, H b) {
    double r;
    if (!Operate(G<NumberOperatorType>(Args(a), "oper_type"), Arg<int>(a, "int1"), Arg<int>(a, "int2"), out r)) return false;
    Store(a, "store_result", (int)(long)r);
    return true;
  }

  public static bool AIFloatOperator_Update(H a, H b) {
    double r;
    if (!Operate(G<NumberOperatorType>(Args(a), "oper_type"), Arg<float>(a, "float1"), Arg<float>(a, "float2"), out r)) return false;
    Store(a, "store_result", (float)r);
    return true;
  }

  public static bool AIRandomProbability_Update(H a, H b) { return aiRandom.NextDouble() < Arg<float>(a, "probability"); }

  /// <summary>A random index of the list; fails on an empty list.</summary>
  public static bool AIRandomLinear_Update(H a, H b) {
    int n = Longs(a, "container").Count;
    if (n == 0) return false;
    Store(a, "store_index", aiRandom.Next(n));
    return true;
  }

  /// <summary>The group keeps its first maxnum uuids (random 1: maxnum of them at random); the first kept is the one chosen. Fails when none is left.</summary>
  public static bool AINewGroupFindEnd_Update(H a, H b) {
    var all = Longs(a, "store_entitys");
    if (Arg<int>(a, "random") == 1) all = all.OrderBy(x => aiRandom.Next()).ToList();
    var kept = all.Take(Math.Max(0, Arg<int>(a, "maxnum"))).ToList();
    if (kept.Count == 0) return false;
    Store(a, "store_entitys", NewLongs(kept));
    Store(a, "store_uuid", kept[0]);
    return true;
  }

  /// <summary>The entity of the group's uuid at the index (from 0); fails when the index is outside the group or the object manager does not hold it.</summary>
  public static bool AINewGroupIndexToTransform_Update(H a, H b) {
    var group = Longs(a, "store_groups");
    int i = Arg<int>(a, "index");
    var o = i >= 0 && i < group.Count ? Held((ulong)group[i]) : P.Zero;
    if (o == P.Zero) return false;
    Store(a, "store_transform", o, true);
    return true;
  }

  public static bool AILog_Update(H a, H b) { SharedData_Print(Board(a)); return true; }

  // Time: the game core's clock.

  public static bool AIGetRealTimeSinceStartup_Update(H a, H b) { Store(a, "store_result", coreMs / 1000f); return true; }

  /// <summary>Succeeds once cd_time seconds (to the millisecond) have passed since last_check_time, and then takes the current time as the last check.</summary>
  static bool Cooldown(H a) {
    if (coreMs - Ms(Arg<float>(a, "last_check_time")) < Ms(Arg<float>(a, "cd_time"))) return false;
    Store(a, "last_check_time", coreMs / 1000f);
    return true;
  }

  public static bool AICooldown_Update(H a, H b) { return Cooldown(a); }
  public static bool AINewCooldown_Update(H a, H b) { return Cooldown(a); }
  public static bool AINewCooldownClean_Update(H a, H b) { return Cooldown(a); }

  // The tree's entity and the entities the object manager holds.

  public static bool AIGetTargetFromSelf_Update(H a, H b) { Store(a, "me", b.Handle, true); return true; }

  public static bool AIGetTargetUUID_Update(H a, H b) {
    var t = Arg<P>(a, "direct_target", true);
    if (t == P.Zero) return false;
    Store(a, "store_uuid", (long)INodeData_GetUUID(Ref(t)));
    return true;
  }

  /// <summary>A target that the object manager no longer holds is dead; fails without a target.</summary>
  public static bool AIGetTargetIsDead_Update(H a, H b) {
    var t = Arg<P>(a, "target", true);
    if (t == P.Zero) return false;
    t = Held(t);
    Store(a, "store_is_dead", t == P.Zero || ROEntityUtility_IsDead(Ref(t)));
    return true;
  }

  /// <summary>The current target of the entity's AI, when the object manager holds it.</summary>
  public static bool AIGetEntityCurrentTarget_Update(H a, H b) {
    var t = Held(G<ulong>(Comp(Arg<P>(a, "get_target_entity", true), "ROAIComponent"), "Target"));
    if (t == P.Zero) return false;
    Store(a, "store_target", t, true);
    return true;
  }

  public static bool AIResetTargets_Update(H a, H b) {
    var ai = Comp(b.Handle, "ROAIComponent");
    if (ai.Handle == P.Zero) return false;
    S(ai, "Target", 0UL);
    Clear(Ref(G<P>(ai, "Targets")));
    return true;
  }

  /// <summary>The AI's own state names: a change keeps the one before as the previous state.</summary>
  public static bool AIChangeState_Update(H a, H b) {
    var ai = Comp(b.Handle, "ROAIComponent");
    if (ai.Handle == P.Zero) return false;
    S(ai, "PreviousAIState", G<string>(ai, "AIState"));
    S(ai, "AIState", Arg<string>(a, "state"));
    return true;
  }

  static bool StoreAIState(H a, H b, string state) {
    var ai = Comp(b.Handle, "ROAIComponent");
    if (ai.Handle == P.Zero) return false;
    Store(a, "store_result", G<string>(ai, state));
    return true;
  }

  public static bool AIGetCurrentState_Update(H a, H b) { return StoreAIState(a, b, "AIState"); }
  public static bool AIGetPreviousState_Update(H a, H b) { return StoreAIState(a, b, "PreviousAIState"); }

  public static bool AIGetPostion_Update(H a, H b) {
    var p = Position(Arg<bool>(a, "is_self") ? b.Handle : Arg<P>(a, "target", true));
    if (p == P.Zero) return false;
    Store(a, "store_postion", Copy(Ref(p), "Vector3"));
    return true;
  }

  static bool StoreDistance(H a, P from, P to) {
    if (from == P.Zero || to == P.Zero) return false;
    Store(a, "store_result", Vector3_Distance(Ref(from), Ref(to)));
    return true;
  }

  public static bool AIDistanceTo_Update(H a, H b) { return StoreDistance(a, Position(b.Handle), Where(a, "target", "dest")); }
  public static bool AICalDistance_Update(H a, H b) { return StoreDistance(a, Where(a, "target1", "dest1"), Where(a, "target2", "dest2")); }

  /// <summary>The point on the line from B towards A at distance_to_b from B.</summary>
  public static bool AIGuidePosition_Update(H a, H b) {
    H from = Ref(Where(a, "targetA", "destA")), to = Ref(Where(a, "targetB", "destB"));
    if (from.Handle == P.Zero || to.Handle == P.Zero) return false;
    var dir = Ref(Vector3_Normalized(Ref(V3(X(from) - X(to), Y(from) - Y(to), Z(from) - Z(to)))));
    float d = Arg<float>(a, "distance_to_b");
    Store(a, "store_position", V3(X(to) + X(dir) * d, Y(to) + Y(dir) * d, Z(to) + Z(dir) * d));
    return true;
  }

  // AI events: an AI component keeps the events sent to it until a tree receives or resets them.

  sealed class AIEvent { public string Name; public float Float; public int Int; public P From; public long Due; }

  static List<AIEvent> Events(P obj) {
    var o = Obj(Comp(obj, "ROAIComponent"));
    if (o == null) return null;
    lock (o) {
      object v;
      if (!o.Fields.TryGetValue("events", out v)) o.Fields["events"] = v = new List<AIEvent>();
      return (List<AIEvent>)v;
    }
  }

  static bool Send(P to, string name, float f, int i, P from, float delay) {
    var q = Events(to);
    if (q == null) return false;
    q.Add(new AIEvent { Name = name, Float = f, Int = i, From = from, Due = coreMs + Ms(delay) });
    return true;
  }

  /// <summary>Target type 0 is the scene AI, the one target type the task names; the event is due after the delay.</summary>
  public static bool AISendEvent_Update(H a, H b) {
    return Arg<int>(a, "target_type") == 0
      && Send(ROGameProxy_GetSceneAI(), Arg<string>(a, "event_type"), Arg<float>(a, "float_arg"), Arg<int>(a, "int_arg"), b.Handle, Arg<float>(a, "delaty_time"));
  }

  /// <summary>To the entity of target_uuid and those of the group that the object manager holds with an AI; fails when none gets it.</summary>
  public static bool AISendEventToEntity_Update(H a, H b) {
    var to = Longs(a, "target_uuid_groups");
    to.Add(Arg<long>(a, "target_uuid"));
    bool sent = false;
    foreach (var u in to.Distinct())
      sent |= Send(Held((ulong)u), Arg<string>(a, "event_name"), Arg<float>(a, "float_args"), Arg<int>(a, "int_args"), b.Handle, 0);
    return sent;
  }

  /// <summary>Takes the oldest due event: its name, its sender (uuid, entity, position) and its arguments. Fails when none is due.</summary>
  public static bool AIReceiveEvent_Update(H a, H b) {
    var q = Events(b.Handle);
    var e = q == null ? null : q.FirstOrDefault(x => x.Due <= coreMs);
    if (e == null) return false;
    q.Remove(e);
    Store(a, "store_event", e.Name);
    Store(a, "store_uuid", (long)INodeData_GetUUID(Ref(e.From)));
    Store(a, "store_transform", e.From, true);
    var p = Position(e.From);
    if (p != P.Zero) Store(a, "store_position", Copy(Ref(p), "Vector3"));
    Store(a, "store_float_arg", e.Float);
    Store(a, "store_int_arg", e.Int);
    return true;
  }

  public static bool AIResetEvent_Update(H a, H b) {
    var q = Events(b.Handle);
    if (q == null) return false;
    var name = Arg<string>(a, "event_name");
    q.RemoveAll(e => e.Name == name);
    return true;
  }
}

}
