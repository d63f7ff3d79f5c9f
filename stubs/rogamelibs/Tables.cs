// Stands in for the native rogamelibs library's table manager: reads the table files of TABLES.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using H = System.Runtime.InteropServices.HandleRef;
using P = System.IntPtr;

namespace ROGameLibs {

partial class rogamelibsPINVOKE {

  /// <summary>One loaded table: its rows (handles of row objects whose Tag is the row's cells).</summary>
  sealed class Table {
    public string Name;
    public P Handle;
    public readonly List<P> Rows = new List<P>();
    public ulong HashValue, HashTime;
  }

  static readonly Dictionary<string, Table> tables = new Dictionary<string, Table>();
  static readonly Dictionary<string, Table> editorTables = new Dictionary<string, Table>();
  static Func<string, uint> nameHash;

  /// <summary>The folder of the table files: the Table folder of Application.streamingAssetsPath.</summary>
  internal static string TableFolder() {
    var app = Type.GetType("UnityEngine.Application, UnityEngine");
    var assets = app == null ? null : app.GetProperty("streamingAssetsPath").GetValue(null) as string;
    return Path.Combine(assets ?? Directory.GetCurrentDirectory(), "Table");
  }

  /// <summary>Tables are found by the hash that the C# side gives them (MoonCommonLib.MCommonFunctions.GetHash).</summary>
  static Func<string, uint> Hash {
    get {
      if (nameHash == null) {
        var c = typeof(rogamelibsPINVOKE).Assembly.GetType("MoonCommonLib.MCommonFunctions");
        var m = c == null ? null : c.GetMethod("GetHash", new[] { typeof(string) });
        if (m != null) nameHash = (Func<string, uint>)Delegate.CreateDelegate(typeof(Func<string, uint>), m);
      }
      return nameHash;
    }
  }

  static Table Load(Dictionary<string, Table> store, string name) {
    var path = Path.Combine(TableFolder(), name + ".txt");
    if (!File.Exists(path)) throw new FileNotFoundException("table file not found: " + path, path);
    var bytes = File.ReadAllBytes(path);
    var t = new Table { Name = name, HashTime = (ulong)new DateTimeOffset(File.GetLastWriteTimeUtc(path)).ToUnixTimeSeconds() };
    t.HashValue = 14695981039346656037UL;
    foreach (var b in bytes) t.HashValue = (t.HashValue ^ b) * 1099511628211UL;
    var lines = Encoding.UTF8.GetString(bytes).Replace("\r", "").Split('\n');
    for (int i = 1; i < lines.Length; i++) {
      if (lines[i].Length == 0 || lines[i][0] == '#') continue;
      var row = new NativeObject("TableDataRowValue") { Tag = lines[i].Split('\t') };
      t.Rows.Add(Add(row));
    }
    t.Handle = Add(new NativeObject("TableData") { Tag = t });
    Unload(store, name);
    lock (store) store[name] = t;
    return t;
  }

  static void Unload(Dictionary<string, Table> store, string name) {
    Table t;
    lock (store) {
      if (!store.TryGetValue(name, out t)) return;
      store.Remove(name);
    }
    lock (heap) {
      heap.Remove(t.Handle);
      foreach (var r in t.Rows) {
        NativeObject c;
        foreach (var v in heap[r].Fields.Values) {
          if (heap.TryGetValue((P)v, out c)) foreach (var item in c.Items) if (item is P) heap.Remove((P)item);
          heap.Remove((P)v);
        }
        heap.Remove(r);
      }
    }
  }

  static Table Find(Dictionary<string, Table> store, uint hash) {
    if (Hash == null) return null;
    lock (store) foreach (var t in store.Values) if (Hash(t.Name) == hash) return t;
    return null;
  }

  static Table Tbl(H h) { var o = Obj(h); return o == null ? null : o.Tag as Table; }

  static P Ptr(Table t) { return t == null ? P.Zero : t.Handle; }

  public static void TableDataMgrProxy_AddData(string a) { Load(tables, a); }
  public static P TableDataMgrProxy_GetData(uint a) { return Ptr(Find(tables, a)); }
  public static bool TableDataMgrProxy_IsExistDataByName(string a) { lock (tables) return tables.ContainsKey(a); }
  public static P TableDataMgrProxy_GetDataByName(string a) { Table t; lock (tables) tables.TryGetValue(a, out t); return Ptr(t); }
  public static void TableDataMgrProxy_ClearData(uint a) { var t = Find(tables, a); if (t != null) Unload(tables, t.Name); }
  public static void TableDataMgrProxy_Clear() { foreach (var n in new List<string>(tables.Keys)) Unload(tables, n); }

  public static void EditorTableDataMgrProxy_AddBufferData(string a) { Load(editorTables, a); }
  public static P EditorTableDataMgrProxy_GetTableData(uint a) { return Ptr(Find(editorTables, a)); }
  public static P EditorTableDataMgrProxy_GetTableDataByName(string a) { Table t; lock (editorTables) editorTables.TryGetValue(a, out t); return Ptr(t); }
  public static bool EditorTableDataMgrProxy_IsExistDataByName(string a) { lock (editorTables) return editorTables.ContainsKey(a); }
  public static void EditorTableDataMgrProxy_RemoveTableData(uint a) { var t = Find(editorTables, a); if (t != null) Unload(editorTables, t.Name); }
  public static void EditorTableDataMgrProxy_RemoveTableDataByName(string a) { Unload(editorTables, a); }
  public static void EditorTableDataMgrProxy_RemoveAllTableData() { foreach (var n in new List<string>(editorTables.Keys)) Unload(editorTables, n); }

  public static uint TableDataProxy_Size(H a) { var t = Tbl(a); return t == null ? 0u : (uint)t.Rows.Count; }
  public static ulong TableDataProxy_GetDataHashValue(H a) { var t = Tbl(a); return t == null ? 0 : t.HashValue; }
  public static ulong TableDataProxy_GetDataHashTime(H a) { var t = Tbl(a); return t == null ? 0 : t.HashTime; }
  public static P TableDataProxy_GetRow(H a, uint b) { var t = Tbl(a); return t == null || b >= t.Rows.Count ? P.Zero : t.Rows[(int)b]; }
  public static int TableDataProxy_GetRowIDByINT(H a, int b) { return RowOf(a, b); }
  public static int TableDataProxy_GetRowIDByUINT(H a, uint b) { return RowOf(a, b); }
  public static int TableDataProxy_GetRowIDByLONGLONG(H a, long b) { return RowOf(a, b); }
  public static int TableDataProxy_GetRowIDBySTRING(H a, string b) { return RowOf(a, b); }
  public static ulong TableData_GetDataHashValue(H a) { return TableDataProxy_GetDataHashValue(a); }
  public static ulong TableData_GetDataHashTime(H a) { return TableDataProxy_GetDataHashTime(a); }
  public static int TableData_GetRowIDByINT(H a, int b) { return RowOf(a, b); }
  public static int TableData_GetRowIDByUINT(H a, uint b) { return RowOf(a, b); }
  public static int TableData_GetRowIDByLONGLONG(H a, long b) { return RowOf(a, b); }
  public static int TableData_GetRowIDBySTRING(H a, string b) { return RowOf(a, b); }

  /// <summary>The row whose first column holds the key, or -1.</summary>
  static int RowOf(H table, object key) {
    var t = Tbl(table);
    if (t == null) return -1;
    var k = Convert.ToString(key, CultureInfo.InvariantCulture);
    long n;
    for (int i = 0; i < t.Rows.Count; i++) {
      var c = Cell(new H(null, t.Rows[i]), 0);
      if (c == k || !(key is string) && long.TryParse(c, out n) && n == Convert.ToInt64(key)) return i;
    }
    return -1;
  }

  static string Cell(H row, uint col) {
    var o = Obj(row);
    var cells = o == null ? null : o.Tag as string[];
    return cells == null || col >= cells.Length ? "" : cells[col].Trim();
  }

  static object Parse(string s, Type t) {
    s = s.Trim();
    if (t == typeof(string)) return s;
    if (s.Length == 0) return Activator.CreateInstance(t);
    if (t == typeof(bool)) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
    if (t == typeof(char)) { int n; return int.TryParse(s, out n) ? (char)n : s[0]; }
    return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
  }

  static T V<T>(H row, uint col) { return (T)Parse(Cell(row, col), typeof(T)); }

  /// <summary>A vector or sequence cell (a|b|c, or a|b;c|d for vectors of them) as a container object kept with the row.</summary>
  static P Seq<T>(H row, uint col, string kind, bool nested) {
    var o = Obj(row);
    if (o == null) return P.Zero;
    lock (o) {
      object v;
      if (o.Fields.TryGetValue(kind + col, out v)) return (P)v;
      var c = Cell(row, col);
      var list = new NativeObject(kind);
      if (!nested) list.Items.AddRange(Parsed<T>(c));
      else foreach (var g in c.Length == 0 ? new string[0] : c.Split(';')) {
        var inner = new NativeObject(kind.Substring(0, kind.Length - 6));
        inner.Items.AddRange(Parsed<T>(g));
        list.Items.Add(Add(inner));
      }
      var p = Add(list);
      o.Fields[kind + col] = p;
      return p;
    }
  }

  static List<object> Parsed<T>(string cell) {
    var l = new List<object>();
    foreach (var s in cell.Length == 0 ? new string[0] : cell.Split('|')) l.Add(Parse(s, typeof(T)));
    return l;
  }

  public static P RowDataProxy_GetValue(H a, uint b) { return P.Zero; }
  public static char RowDataProxy_GetValueChar(H a, uint b) { return V<char>(a, b); }
  public static bool RowDataProxy_GetValueBool(H a, uint b) { return V<bool>(a, b); }
  public static int RowDataProxy_GetValueInt(H a, uint b) { return V<int>(a, b); }
  public static uint RowDataProxy_GetValueUInt(H a, uint b) { return V<uint>(a, b); }
  public static long RowDataProxy_GetValueLong(H a, uint b) { return V<long>(a, b); }
  public static float RowDataProxy_GetValueFloat(H a, uint b) { return V<float>(a, b); }
  public static double RowDataProxy_GetValueDouble(H a, uint b) { return V<double>(a, b); }
  public static string RowDataProxy_GetValueString(H a, uint b) { return V<string>(a, b); }
  public static P RowDataProxy_GetValueCharVector(H a, uint b) { return Seq<char>(a, b, "CharVector", false); }
  public static P RowDataProxy_GetValueBoolVector(H a, uint b) { return Seq<bool>(a, b, "BoolVector", false); }
  public static P RowDataProxy_GetValueIntVector(H a, uint b) { return Seq<int>(a, b, "IntVector", false); }
  public static P RowDataProxy_GetValueUIntVector(H a, uint b) { return Seq<uint>(a, b, "UIntVector", false); }
  public static P RowDataProxy_GetValueLongVector(H a, uint b) { return Seq<long>(a, b, "LongVector", false); }
  public static P RowDataProxy_GetValueFloatVector(H a, uint b) { return Seq<float>(a, b, "FloatVector", false); }
  public static P RowDataProxy_GetValueDoubleVector(H a, uint b) { return Seq<double>(a, b, "DoubleVector", false); }
  public static P RowDataProxy_GetValueStringVector(H a, uint b) { return Seq<string>(a, b, "StringVector", false); }
  public static P RowDataProxy_GetValueCharSequence(H a, uint b) { return Seq<char>(a, b, "CharSequence", false); }
  public static P RowDataProxy_GetValueBoolSequence(H a, uint b) { return Seq<bool>(a, b, "BoolSequence", false); }
  public static P RowDataProxy_GetValueIntSequence(H a, uint b) { return Seq<int>(a, b, "IntSequence", false); }
  public static P RowDataProxy_GetValueUIntSequence(H a, uint b) { return Seq<uint>(a, b, "UIntSequence", false); }
  public static P RowDataProxy_GetValueLongSequence(H a, uint b) { return Seq<long>(a, b, "LongSequence", false); }
  public static P RowDataProxy_GetValueFloatSequence(H a, uint b) { return Seq<float>(a, b, "FloatSequence", false); }
  public static P RowDataProxy_GetValueDoubleSequence(H a, uint b) { return Seq<double>(a, b, "DoubleSequence", false); }
  public static P RowDataProxy_GetValueStringSequence(H a, uint b) { return Seq<string>(a, b, "StringSequence", false); }
  public static P RowDataProxy_GetValueCharSequenceVector(H a, uint b) { return Seq<char>(a, b, "CharSequenceVector", true); }
  public static P RowDataProxy_GetValueBoolSequenceVector(H a, uint b) { return Seq<bool>(a, b, "BoolSequenceVector", true); }
  public static P RowDataProxy_GetValueIntSequenceVector(H a, uint b) { return Seq<int>(a, b, "IntSequenceVector", true); }
  public static P RowDataProxy_GetValueUIntSequenceVector(H a, uint b) { return Seq<uint>(a, b, "UIntSequenceVector", true); }
  public static P RowDataProxy_GetValueLongSequenceVector(H a, uint b) { return Seq<long>(a, b, "LongSequenceVector", true); }
  public static P RowDataProxy_GetValueFloatSequenceVector(H a, uint b) { return Seq<float>(a, b, "FloatSequenceVector", true); }
  public static P RowDataProxy_GetValueDoubleSequenceVector(H a, uint b) { return Seq<double>(a, b, "DoubleSequenceVector", true); }
  public static P RowDataProxy_GetValueStringSequenceVector(H a, uint b) { return Seq<string>(a, b, "StringSequenceVector", true); }
  public static P RowDataProxy_GetValueCharVectorVector(H a, uint b) { return Seq<char>(a, b, "CharVectorVector", true); }
  public static P RowDataProxy_GetValueBoolVectorVector(H a, uint b) { return Seq<bool>(a, b, "BoolVectorVector", true); }
  public static P RowDataProxy_GetValueIntVectorVector(H a, uint b) { return Seq<int>(a, b, "IntVectorVector", true); }
  public static P RowDataProxy_GetValueUIntVectorVector(H a, uint b) { return Seq<uint>(a, b, "UIntVectorVector", true); }
  public static P RowDataProxy_GetValueLongVectorVector(H a, uint b) { return Seq<long>(a, b, "LongVectorVector", true); }
  public static P RowDataProxy_GetValueFloatVectorVector(H a, uint b) { return Seq<float>(a, b, "FloatVectorVector", true); }
  public static P RowDataProxy_GetValueDoubleVectorVector(H a, uint b) { return Seq<double>(a, b, "DoubleVectorVector", true); }
  public static P RowDataProxy_GetValueStringVectorVector(H a, uint b) { return Seq<string>(a, b, "StringVectorVector", true); }
}

}
