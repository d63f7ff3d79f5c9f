// Stands in for the native rogamelibs library (the maker's C++ game core): its objects, fields and containers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace ROGameLibs {

partial class rogamelibsPINVOKE {

  /// <summary>One native object: its C++ class, its fields by name, and its elements when it is a container.</summary>
  internal sealed class NativeObject {
    public readonly string Type;
    public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();
    public readonly List<object> Items = new List<object>();
    public readonly Dictionary<object, object> Map = new Dictionary<object, object>();
    public object Tag;
    public NativeObject(string type) { Type = type; }
  }

  static readonly Dictionary<IntPtr, NativeObject> heap = new Dictionary<IntPtr, NativeObject>();
  static readonly Dictionary<string, object> globals = new Dictionary<string, object>();
  static long lastHandle = 0x10000;

  /// <summary>Makes an object of the C++ class and returns its handle; extra arguments are field name, value pairs.</summary>
  internal static IntPtr Alloc(string type, params object[] fields) {
    var o = new NativeObject(type);
    for (int i = 0; i + 1 < fields.Length; i += 2) o.Fields[(string)fields[i]] = fields[i + 1];
    return Add(o);
  }

  internal static IntPtr Add(NativeObject o) {
    lock (heap) {
      lastHandle += 16;
      var p = new IntPtr(lastHandle);
      heap[p] = o;
      return p;
    }
  }

  internal static NativeObject Obj(IntPtr p) {
    lock (heap) {
      NativeObject o;
      return heap.TryGetValue(p, out o) ? o : null;
    }
  }

  internal static NativeObject Obj(HandleRef h) { return Obj(h.Handle); }

  internal static bool IsLive(IntPtr p) { lock (heap) return heap.ContainsKey(p); }

  /// <summary>delete: frees the object once; a second delete of the same handle is a double free.</summary>
  internal static void Free(HandleRef h) {
    lock (heap) {
      if (!heap.Remove(h.Handle))
        throw new InvalidOperationException("rogamelibs: delete of a freed or unknown object 0x" + h.Handle.ToString("x"));
    }
  }

  /// <summary>Copy constructor and Clone: a new object with the same class, fields and elements.</summary>
  internal static IntPtr Copy(HandleRef h, string type) {
    var src = Obj(h);
    var o = new NativeObject(type ?? (src != null ? src.Type : "?"));
    if (src != null) {
      foreach (var kv in src.Fields) o.Fields[kv.Key] = kv.Value;
      o.Items.AddRange(src.Items);
      foreach (var kv in src.Map) o.Map[kv.Key] = kv.Value;
      o.Tag = src.Tag;
    }
    return Add(o);
  }

  /// <summary>Field read; a field never written reads as the C++ default (0, false, empty string, null pointer).</summary>
  internal static T G<T>(HandleRef h, string field) {
    var o = Obj(h);
    object v = null;
    if (o != null) lock (o) o.Fields.TryGetValue(field, out v);
    return Cv<T>(v);
  }

  internal static void S(HandleRef h, string field, object value) {
    var o = Obj(h);
    if (o != null) lock (o) o.Fields[field] = value;
  }

  /// <summary>A member held by value (vector, map, Vector3): made on first read, owned by its holder.</summary>
  internal static IntPtr GV(HandleRef h, string field, string type) {
    var o = Obj(h);
    if (o == null) return IntPtr.Zero;
    lock (o) {
      object v;
      if (!o.Fields.TryGetValue(field, out v) || !IsLive((IntPtr)v)) o.Fields[field] = v = Alloc(type);
      return (IntPtr)v;
    }
  }

  /// <summary>Writing a member held by value copies the given object.</summary>
  internal static void SV(HandleRef h, string field, HandleRef value) {
    S(h, field, value.Handle == IntPtr.Zero ? IntPtr.Zero : Copy(value, null));
  }

  /// <summary>An object the library holds once (a manager), made on first use.</summary>
  internal static IntPtr Single(string name, string type) {
    lock (globals) {
      object p;
      if (!globals.TryGetValue(name, out p)) globals[name] = p = Alloc(type);
      return (IntPtr)p;
    }
  }

  internal static T GS<T>(string name) {
    object v;
    lock (globals) globals.TryGetValue(name, out v);
    return Cv<T>(v);
  }

  internal static void SS(string name, object value) { lock (globals) globals[name] = value; }

  internal static T Cv<T>(object v) {
    if (v is T) return (T)v;
    if (typeof(T) == typeof(string)) return (T)(object)(v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture));
    if (v == null) return default(T);
    if (typeof(T) == typeof(IntPtr)) return (T)(object)new IntPtr(Convert.ToInt64(v, CultureInfo.InvariantCulture));
    if (v is IntPtr) v = ((IntPtr)v).ToInt64();
    return (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture);
  }

  // Containers: std::vector, TableLib::Sequence, fixed arrays (Items) and std::map (Map).

  internal static T At<T>(HandleRef h, int i) {
    var o = Obj(h);
    return o == null || i < 0 || i >= o.Items.Count ? Cv<T>(null) : Cv<T>(o.Items[i]);
  }

  internal static void SetAt(HandleRef h, int i, object v) {
    var o = Obj(h);
    if (o == null || i < 0) return;
    while (o.Items.Count <= i) o.Items.Add(null);
    o.Items[i] = v;
  }

  internal static int Count(HandleRef h) {
    var o = Obj(h);
    return o == null ? 0 : Math.Max(o.Items.Count, o.Map.Count);
  }

  /// <summary>std::vector capacity: at least its size; the constructor with a capacity and reserve raise it.</summary>
  internal static uint Capacity(HandleRef h) { return (uint)Math.Max(Count(h), G<long>(h, "capacity")); }

  internal static void Reserve(HandleRef h, uint n) { if (n > Capacity(h)) S(h, "capacity", (long)n); }

  internal static void Clear(HandleRef h) {
    var o = Obj(h);
    if (o != null) { o.Items.Clear(); o.Map.Clear(); }
  }

  internal static T MapGet<T>(HandleRef h, object key) {
    var o = Obj(h);
    object v = null;
    if (o != null) o.Map.TryGetValue(key, out v);
    return Cv<T>(v);
  }

  internal static void MapAdd(HandleRef h, object key, object v) {
    var o = Obj(h);
    if (o == null) return;
    if (o.Map.ContainsKey(key)) throw new ArgumentException("key already exists", "key");
    o.Map[key] = v;
  }

  internal static void Push(HandleRef h, object v) {
    var o = Obj(h);
    if (o != null) o.Items.Add(v);
  }

  internal static bool MapHas(HandleRef h, object key) {
    var o = Obj(h);
    return o != null && o.Map.ContainsKey(key);
  }

  internal static bool MapRemove(HandleRef h, object key) {
    var o = Obj(h);
    return o != null && o.Map.Remove(key);
  }

  internal static void MapSet(HandleRef h, object key, object v) {
    var o = Obj(h);
    if (o != null) o.Map[key] = v;
  }

  // std::vector: out-of-range indexes throw ArgumentOutOfRangeException, as the wrappers would rethrow it.

  static List<object> Vec(HandleRef h) {
    var o = Obj(h);
    return o == null ? new List<object>() : o.Items;
  }

  static bool Bad(HandleRef h, int index, int count, int extra) {
    if (index >= 0 && count >= 0 && index + count <= Vec(h).Count + extra) return false;
    throw new ArgumentOutOfRangeException("index", "index out of range");
  }

  internal static T VAt<T>(HandleRef h, int i) { return Bad(h, i, 1, 0) ? Cv<T>(null) : Cv<T>(Vec(h)[i]); }

  internal static void VSet(HandleRef h, int i, object v) { if (!Bad(h, i, 1, 0)) Vec(h)[i] = v; }

  internal static void VInsert(HandleRef h, int i, object v) { if (!Bad(h, i, 0, 0)) Vec(h).Insert(i, v); }

  internal static void VInsertRange(HandleRef h, int i, HandleRef src) { if (!Bad(h, i, 0, 0)) Vec(h).InsertRange(i, Vec(src).ToArray()); }

  internal static void VRemoveRange(HandleRef h, int i, int n) { if (!Bad(h, i, n, 0)) Vec(h).RemoveRange(i, n); }

  internal static IntPtr VGetRange(HandleRef h, int i, int n) {
    if (Bad(h, i, n, 0)) return IntPtr.Zero;
    var o = new NativeObject(Obj(h).Type);
    o.Items.AddRange(Vec(h).GetRange(i, n));
    return Add(o);
  }

  internal static void VSetRange(HandleRef h, int i, HandleRef src) {
    var s = Vec(src).ToArray();
    if (!Bad(h, i, s.Length, 0)) for (int k = 0; k < s.Length; k++) Vec(h)[i + k] = s[k];
  }

  internal static void VReverse(HandleRef h, int i, int n) { if (!Bad(h, i, n, 0)) Vec(h).Reverse(i, n); }

  internal static IntPtr VRepeat(string type, object v, int n) {
    if (n < 0) throw new ArgumentOutOfRangeException("count", "count is less than 0");
    var o = new NativeObject(type);
    for (int k = 0; k < n; k++) o.Items.Add(v);
    return Add(o);
  }

  internal static int VIndexOf(HandleRef h, object v, bool last) {
    var l = Vec(h);
    for (int k = 0; k < l.Count; k++) {
      int i = last ? l.Count - 1 - k : k;
      if (Equals(l[i], v)) return i;
    }
    return -1;
  }

  internal static IntPtr MapIterBegin(HandleRef h) {
    var o = Obj(h);
    var it = new NativeObject("iterator");
    if (o != null) it.Items.AddRange(o.Map.Keys);
    return Add(it);
  }

  internal static T MapIterNext<T>(IntPtr it) {
    var o = Obj(it);
    object k = null;
    if (o != null && o.Items.Count > 0) { k = o.Items[0]; o.Items.RemoveAt(0); }
    return Cv<T>(k);
  }

  internal static void MapIterEnd(IntPtr it) { lock (heap) heap.Remove(it); }

  /// <summary>copyFrom of two nodes or args: the fields of the source replace the target's.</summary>
  internal static bool CopyFields(HandleRef to, HandleRef from) {
    var a = Obj(to); var b = Obj(from);
    if (a == null || b == null) return false;
    foreach (var kv in b.Fields) a.Fields[kv.Key] = kv.Value;
    return true;
  }
}

}
