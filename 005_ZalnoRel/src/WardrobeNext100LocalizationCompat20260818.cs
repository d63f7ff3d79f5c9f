/*
 * Overrides localized text for a fixed set of wardrobe items at runtime by writing manifest
 * strings, through reflection, into the game's string pool files and into item and fashion table
 * rows. A hidden object that persists across scenes is created before the first scene loads. Its
 * Update retries every frame until the string pool and both tables exist, then reinstalls the
 * strings and rewrites the row fields each frame. The manifest JSON files are read into shared
 * static maps: hash key to text, and item ID to name and description. After 600 successful frames
 * it logs mismatches and blank names, then destroys itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using LitJson;
using UnityEngine;
using ZalnoRel;
using MoonCommonLib;
using FirstEncounter.RuntimeData;

public sealed class WardrobeNext100LocalizationCompat20260818 : MonoBehaviour
{
    /// <summary>
    /// Covers public and non-public instance fields, so lookups succeed whatever the field's
    /// accessibility.
    /// </summary>
    private static readonly BindingFlags RowFieldFlags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    /// <summary>
    /// Resolved once; if a field is absent this is null and the matching write in
    /// TryClearExactRowCaches is skipped.
    /// </summary>
    private static readonly FieldInfo ItemNamePointerField = typeof(ItemTable.RowData).GetField("ItemNamePointer", RowFieldFlags);
    private static readonly FieldInfo ItemDescriptionPointerField = typeof(ItemTable.RowData).GetField("ItemDescriptionPointer", RowFieldFlags);
    private static readonly FieldInfo FashionNamePointerField = typeof(FashionTable.RowData).GetField("FashionNamePointer", RowFieldFlags);
    /// <summary>
    /// A null here makes TryBindExactRows fail on every call.
    /// </summary>
    private static readonly FieldInfo ItemRowsField = typeof(ItemTable).GetField("_rows", RowFieldFlags);
    private static readonly FieldInfo FashionRowsField = typeof(FashionTable).GetField("_rows", RowFieldFlags);
    /// <summary>
    /// Hash key to text from both manifests; null until TryInstall first loads it.
    /// </summary>
    private static Dictionary<uint, string> _strings;
    /// <summary>
    /// Binding succeeds only when each table yields as many matching rows as this set holds IDs.
    /// </summary>
    private static HashSet<int> _itemIds;
    private static Dictionary<int, string> _namesById;
    private static Dictionary<int, string> _descriptionsById;
    /// <summary>
    /// Once both row lists are set, TryBindExactRows returns immediately without rescanning.
    /// </summary>
    private static List<ItemTable.RowData> _exactItemRows;
    private static List<FashionTable.RowData> _exactFashionRows;
    private int _successfulFrames;
    private int _largestPoolCount;
    private static bool _bindDiagnosticLogged;

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    private static void Bootstrap()
    {
        // Resetting the statics makes each run reload the manifests and rebind rows, even if
        // static state survived from an earlier run.
        _strings = null;
        _itemIds = null;
        _namesById = null;
        _descriptionsById = null;
        _exactItemRows = null;
        _exactFashionRows = null;
        _bindDiagnosticLogged = false;
        // HideAndDontSave keeps the object out of the hierarchy and saved scenes;
        // DontDestroyOnLoad keeps Update running across scene loads.
        var go = new GameObject("WardrobeNext100LocalizationCompat20260818") { hideFlags = HideFlags.HideAndDontSave };
        DontDestroyOnLoad(go);
        go.AddComponent<WardrobeNext100LocalizationCompat20260818>();
        Debug.LogWarning("[WardrobeNext100LocalizationCompat] bootstrap");
    }

    private void Update()
    {
        var poolCount = 0;
        // Short-circuiting means rows are rewritten only in frames where the pools accepted the
        // strings; either failure leaves the counter unchanged.
        if (!TryInstall(out poolCount) || !TryClearExactRowCaches())
            return;

        _successfulFrames++;
        if (poolCount > _largestPoolCount)
            _largestPoolCount = poolCount;
        if (_successfulFrames == 1)
            Debug.LogWarning("[WardrobeNext100LocalizationCompat] installed pools=" + poolCount + "; exact=" + _strings.Count + "; 1010133=" + StringPoolManager.singleton.GetString(1263124849));
        // Frames 1 to 599 return here; on frame 600 the check below runs and the object is
        // destroyed, so reinstalling stops.
        if (_successfulFrames < 600)
            return;

        var mismatches = 0;
        foreach (var item in _strings)
        {
            // Ordinal comparison counts every manifest key whose current pool text differs from
            // the manifest text.
            if (!string.Equals(StringPoolManager.singleton.GetString(item.Key), item.Value, StringComparison.Ordinal))
                mismatches++;
        }
        int blankItemNames;
        int blankFashionNames;
        CountBlankNames(out blankItemNames, out blankFashionNames);
        Debug.LogWarning("[WardrobeNext100LocalizationCompat] finalized pools=" + _largestPoolCount + "; exact=" + _strings.Count + "; mismatches=" + mismatches + "; blankItemNames=" + blankItemNames + "; blankFashionNames=" + blankFashionNames + "; 1010133=" + StringPoolManager.singleton.GetString(1263124849));
        Destroy(gameObject);
    }

    /// <summary>
    /// Reads the pool's private _stringPoolFiles list and writes every manifest entry into each
    /// file's _valueDict, plus a label into _keyDict when present. Returns true if at least one
    /// file received the strings.
    /// </summary>
    private static bool TryInstall(out int poolCount)
    {
        poolCount = 0;
        var manager = StringPoolManager.singleton;
        if (manager == null || manager.StringPool == null)
            return false;
        if (_strings == null)
            _strings = LoadManifestStrings();
        var pool = manager.StringPool;
        // Looked up on the runtime type on every call.
        var poolsField = pool.GetType().GetField("_stringPoolFiles", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        var pools = poolsField == null ? null : poolsField.GetValue(pool) as IList;
        if (pools == null || pools.Count == 0)
            return false;
        poolCount = pools.Count;

        var installed = 0;
        for (var index = 0; index < pools.Count; index++)
        {
            var file = pools[index];
            if (file == null)
                continue;
            var valuesField = file.GetType().GetField("_valueDict", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            var keysField = file.GetType().GetField("_keyDict", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            var values = valuesField == null ? null : valuesField.GetValue(file) as IDictionary;
            var keys = keysField == null ? null : keysField.GetValue(file) as IDictionary;
            // Files without a readable value dictionary are skipped and not counted.
            if (values == null)
                continue;
            foreach (var item in _strings)
            {
                // The indexer adds or overwrites, so repeating this every frame leaves the same
                // contents.
                values[item.Key] = item.Value;
                if (keys != null)
                    keys[item.Key] = "CandidateWardrobeNext100_" + item.Key;
            }
            installed++;
        }
        return installed > 0;
    }

    /// <summary>
    /// Assigns manifest text to the pointer fields of the bound rows: name and description for item
    /// rows, name only for fashion rows. The dictionary lookups cannot miss, because rows were
    /// filtered by _itemIds and AddPerson fills the ID set and both maps together.
    /// </summary>
    private static bool TryClearExactRowCaches()
    {
        if (!TryBindExactRows())
            return false;

        foreach (var row in _exactItemRows)
        {
            var itemId = row.ItemID;
            if (ItemNamePointerField != null)
                ItemNamePointerField.SetValue(row, _namesById[itemId]);
            if (ItemDescriptionPointerField != null)
                ItemDescriptionPointerField.SetValue(row, _descriptionsById[itemId]);
        }
        foreach (var row in _exactFashionRows)
        {
            var itemId = row.FashionID;
            if (FashionNamePointerField != null)
                FashionNamePointerField.SetValue(row, _namesById[itemId]);
        }
        return true;
    }

    private static bool TryBindExactRows()
    {
        if (_exactItemRows != null && _exactFashionRows != null)
            return true;
        // _itemIds is filled by the manifest load that TryInstall performs first.
        if (_itemIds == null || ItemTable.singleton == null || FashionTable.singleton == null || ItemRowsField == null || FashionRowsField == null)
            return false;
        var itemRows = ItemRowsField.GetValue(ItemTable.singleton) as IEnumerable;
        var fashionRows = FashionRowsField.GetValue(FashionTable.singleton) as IEnumerable;
        if (itemRows == null || fashionRows == null)
            return false;

        var itemById = new List<ItemTable.RowData>(_itemIds.Count);
        var fashionById = new List<FashionTable.RowData>(_itemIds.Count);
        foreach (var rawRow in itemRows)
        {
            // The as cast skips elements of other types as well as nulls.
            var row = rawRow as ItemTable.RowData;
            if (row != null && _itemIds.Contains(row.ItemID))
                itemById.Add(row);
        }
        foreach (var rawRow in fashionRows)
        {
            var row = rawRow as FashionTable.RowData;
            if (row != null && _itemIds.Contains(row.FashionID))
                fashionById.Add(row);
        }
        // Logged once per run, even when the counts below do not match.
        if (!_bindDiagnosticLogged)
        {
            _bindDiagnosticLogged = true;
            Debug.LogWarning("[WardrobeNext100LocalizationCompat] row bind items=" + itemById.Count + "; fashions=" + fashionById.Count + "; itemRowsType=" + ItemRowsField.GetValue(ItemTable.singleton).GetType().FullName + "; fashionRowsType=" + FashionRowsField.GetValue(FashionTable.singleton).GetType().FullName);
        }
        // Example: if the item table has every ID but the fashion table lacks one, fashionById is
        // one short, so nothing is cached and the next frame rescans both tables.
        if (itemById.Count != _itemIds.Count || fashionById.Count != _itemIds.Count)
            return false;
        _exactItemRows = itemById;
        _exactFashionRows = fashionById;
        return true;
    }

    /// <summary>
    /// Counts bound rows whose ItemName or FashionName is null or empty. Update calls it only after
    /// binding succeeded, so both lists are set.
    /// </summary>
    private static void CountBlankNames(out int blankItemNames, out int blankFashionNames)
    {
        blankItemNames = 0;
        blankFashionNames = 0;
        foreach (var row in _exactItemRows)
        {
            if (string.IsNullOrEmpty(row.ItemName))
                blankItemNames++;
        }
        foreach (var row in _exactFashionRows)
        {
            if (string.IsNullOrEmpty(row.FashionName))
                blankFashionNames++;
        }
    }

    /// <summary>
    /// Rebuilds the ID set and the name and description maps, then reads both manifests in order.
    /// IDs repeated across files collapse in the set, and later files overwrite names and
    /// descriptions by ID. Throws unless the final counts equal the exact constants checked below.
    /// </summary>
    private static Dictionary<uint, string> LoadManifestStrings()
    {
        var result = new Dictionary<uint, string>();
        _itemIds = new HashSet<int>();
        _namesById = new Dictionary<int, string>();
        _descriptionsById = new Dictionary<int, string>();
        LoadManifest(result, "wardrobe_next_100_manifest_audit_20260818.json");
        LoadManifest(result, "wardrobe_next_21_manifest_audit_20260819.json");
        if (_itemIds.Count != 242 || result.Count != 265)
            throw new InvalidOperationException("Expected 242 wardrobe IDs / 265 localization hashes, got " + _itemIds.Count + " / " + result.Count);
        return result;
    }

    private static void LoadManifest(Dictionary<uint, string> result, string fileName)
    {
        // Two levels above Application.dataPath: for example "/p/Game/Assets" resolves to
        // "/p/Analysis/" plus the file name.
        var path = Path.GetFullPath(Path.Combine(Application.dataPath, "..", "..", "Analysis", fileName));
        if (!WardrobeManifestRuntime.Exists(path))
            throw new FileNotFoundException("Wardrobe manifest missing", path);
        var json = JsonMapper.ToObject(WardrobeManifestRuntime.ReadAllText(path));
        // Expects a top-level "Manifest" array whose entries each hold "Male" and "Female"
        // objects.
        var manifest = json["Manifest"];
        for (var index = 0; index < manifest.Count; index++)
        {
            AddPerson(result, manifest[index]["Male"]);
            AddPerson(result, manifest[index]["Female"]);
        }
    }

    /// <summary>
    /// Public lookup that loads the manifests on first use. Returns null for IDs not in any
    /// manifest.
    /// </summary>
    public static string GetExactName(int itemId)
    {
        if (_namesById == null)
            LoadManifestStrings();
        string name;
        return _namesById.TryGetValue(itemId, out name) ? name : null;
    }

    private static void AddPerson(Dictionary<uint, string> result, JsonData person)
    {
        // int.Parse and uint.Parse throw on non-numeric or out-of-range text, which aborts the
        // whole load.
        var id = int.Parse(person["Id"].ToString());
        var name = person["Name"].ToString();
        var description = person["Description"].ToString();
        _itemIds.Add(id);
        _namesById[id] = name;
        _descriptionsById[id] = description;
        // The name is stored under both the fashion and item keys. If the two keys are equal, Add
        // sees identical text and accepts it.
        Add(result, uint.Parse(person["FashionNameKey"].ToString()), name);
        Add(result, uint.Parse(person["ItemNameKey"].ToString()), name);
        Add(result, uint.Parse(person["DescriptionKey"].ToString()), description);
    }

    /// <summary>
    /// Repeating a key with identical text is accepted. Differing text throws and reports the key.
    /// </summary>
    private static void Add(Dictionary<uint, string> result, uint key, string value)
    {
        string existing;
        if (result.TryGetValue(key, out existing) && !string.Equals(existing, value, StringComparison.Ordinal))
            throw new InvalidOperationException("Conflicting wardrobe localization hash " + key);
        result[key] = value;
    }
}
