/*
 * Adds extra skinned-mesh extension parts to characters wearing one of three outfit families, and
 * binds each part to that character's skeleton. RegisterSelectedModel is static: it removes
 * earlier extension children from a model and records the model and fashion id for Attach to use
 * later. The MonoBehaviour instance polls every quarter second. On each poll it binds scene
 * renderers whose object name matches an extension name, and it re-optimizes animators that no
 * longer hold an extension. It also reads a PlayerPrefs token and, when it changes, tries for up
 * to eight seconds to attach the selected extension to the scene object with the stored instance
 * id. Attach either hands the new instance to the registered MModel or resolves bones through
 * three fallbacks: the base renderer's own bones, matching bind poses, then path hashes.
 */
using System.Collections.Generic;
using UnityEngine;

public sealed class WardrobeExactExtensionCompat20260819 : MonoBehaviour
{
    /// <summary>
    /// These four keys hand a selection to this component. Update reads the fashion, sex and root
    /// keys only when the token key holds a nonzero value that differs from _lastToken, so a new
    /// selection is noticed only when the token changes.
    /// </summary>
    private const string PrefFashion = "CandidateWardrobeVisualFashionId20260819";
    private const string PrefMale = "CandidateWardrobeVisualIsMale20260819";
    private const string PrefRoot = "CandidateWardrobeVisualRootInstanceId20260819";
    private const string PrefToken = "CandidateWardrobeVisualToken20260819";

    /// <summary>
    /// Each table is an ordered list of hashes compared against Animator.StringToHash of transform
    /// path suffixes. Entry i becomes bone i of the extension, so the order must follow the
    /// extension mesh's bindposes and the length must equal its bindpose count. Values repeat
    /// across tables, which is harmless because each table is resolved on its own.
    /// </summary>
    private static readonly uint[] MeiYingHuDieF =
    {
        2623770754u,
        3229187146u,
        517845179u,
        1440619927u,
        2540473492u,
        2188519098u,
        232856728u,
        2146802618u,
        3613771842u,
        2673311223u,
        916886706u,
        2390747708u,
        3114143151u,
        4260483625u,
        209561402u,
        791451248u,
        3806018429u,
        2682959580u,
        2215216970u,
        3403091913u,
        2047946597u,
        4042324556u,
        1349008333u,
        1528723830u,
        3079655782u,
        1077336800u,
        3067837066u,
        2088062978u,
        652742500u,
        1465762278u,
        275359678u,
        859800726u,
        4138384465u,
        2581838634u,
        1584343122u
    };

    private static readonly uint[] MeiYingHuDieM =
    {
        4260483625u,
        2215216970u,
        916886706u,
        209561402u,
        100448877u,
        1127821320u,
        1440619927u,
        1795241887u,
        3361596310u,
        2623770754u,
        3229187146u,
        91249804u,
        1033960373u,
        3119283058u,
        2146802618u,
        1382450884u,
        2188519098u,
        232856728u,
        3048635424u,
        2372328217u
    };

    private static readonly uint[] CaoMeiF =
    {
        1299604765u,
        2925009759u,
        2264193974u,
        4197907465u,
        2403820324u,
        3340188042u,
        153734405u,
        146738499u,
        916886706u
    };

    private static readonly uint[] CaoMeiM =
    {
        916886706u,
        1286110176u,
        3495800642u,
        3707720555u,
        2933478617u
    };

    private static readonly uint[] ZhiZhuF =
    {
        4260483625u,
        3114143151u,
        2390747708u,
        889785288u,
        916886706u,
        2215216970u,
        3361596310u,
        209561402u,
        100448877u,
        1127821320u,
        3119283058u,
        1382450884u,
        1795241887u,
        1465762278u,
        275359678u,
        859800726u,
        1440619927u,
        2623770754u,
        2682959580u,
        908115268u,
        3806018429u,
        869369903u,
        1184997659u,
        1392715214u,
        3229187146u,
        517845179u,
        2540473492u,
        791451248u,
        4138384465u,
        2581838634u,
        1584343122u,
        2146802618u,
        2188519098u,
        3807187467u,
        516785076u,
        232856728u,
        2673311223u,
        3613771842u
    };

    private static readonly uint[] ZhiZhuM =
    {
        916886706u,
        2215216970u,
        4260483625u,
        2623770754u,
        3229187146u,
        517845179u,
        1440619927u,
        1382450884u,
        1795241887u,
        3361596310u,
        889785288u,
        2540473492u,
        2188519098u,
        232856728u,
        3613771842u,
        2146802618u,
        2673311223u,
        2390747708u,
        3114143151u,
        1465762278u,
        275359678u,
        859800726u,
        4138384465u,
        2581838634u,
        1584343122u
    };

    /// <summary>
    /// Set only by RegisterSelectedModel. Attach takes the MModel path only while this model's UObj
    /// is the explicit parent and _registeredFashion equals the fashion id now stored in
    /// PlayerPrefs.
    /// </summary>
    private static ZalnoRel.MModel _registeredModel;
    private static int _registeredFashion;
    /// <summary>
    /// Holds the instance ids of extension renderers already handled, including ones that failed
    /// the signature or hash check, so they are not re-logged on every scan. Ids are never removed,
    /// so a renderer is bound at most once.
    /// </summary>
    private readonly HashSet<int> _boundExtensions = new HashSet<int>();
    /// <summary>
    /// Keyed by Animator instance id. It tracks only the hierarchies this component deoptimized, so
    /// RestoreAnimator never re-optimizes an animator it did not change, and EnsureDeoptimized does
    /// not deoptimize the same animator twice.
    /// </summary>
    private readonly Dictionary<int, Animator> _deoptimizedAnimators = new Dictionary<int, Animator>();
    private static readonly Dictionary<int, ExactFashion> ExactByVertexCount = new Dictionary<int, ExactFashion>
    {
        // Stock Base_MainModel bodies.
        { 8219, new ExactFashion { Model = "Fashion_M_MeiYingHuDie_Body", Extension = "Fashion_M_MeiYingHuDie_Body_Extension", IndexCount = 24630 } },
        { 4465, new ExactFashion { Model = "Fashion_F_MeiYingHuDie_Body", Extension = "Fashion_F_MeiYingHuDie_Body_Extension", IndexCount = 18396 } },
        { 10048, new ExactFashion { Model = "Fashion_M_CaoMei_Body", Extension = "Fashion_M_CaoMei_Extension", ReuseBaseMaterial = true, IndexCount = 37581 } },
        { 13345, new ExactFashion { Model = "Fashion_F_CaoMei_Body", Extension = "Fashion_F_CaoMei_Body_Extension", IndexCount = 48078 } },
        { 1089, new ExactFashion { Model = "Fashion_M_ZhiZhu_Body", Extension = "Fashion_M_ZhiZhu_Body_Extension", ReuseBaseMaterial = true, IndexCount = 5304 } },
        { 923, new ExactFashion { Model = "Fashion_F_ZhiZhu_Body", Extension = "Fashion_F_ZhiZhu_Body_Extension", ReuseBaseMaterial = true, IndexCount = 4224 } },
        // Stock Base_Simple_Model bodies.
        { 3338, new ExactFashion { Model = "Fashion_M_MeiYingHuDie_Body_Low", Extension = "Fashion_M_MeiYingHuDie_Body_Extension", IndexCount = 10902 } },
        { 3780, new ExactFashion { Model = "Fashion_F_MeiYingHuDie_Body_Low", Extension = "Fashion_F_MeiYingHuDie_Body_Extension", IndexCount = 14052 } },
        { 3844, new ExactFashion { Model = "Fashion_M_CaoMei_Body_Low", Extension = "Fashion_M_CaoMei_Extension", ReuseBaseMaterial = true, IndexCount = 13584 } },
        { 5449, new ExactFashion { Model = "Fashion_F_CaoMei_Body_Low", Extension = "Fashion_F_CaoMei_Body_Extension", IndexCount = 14004 } },
        { 769, new ExactFashion { Model = "Fashion_M_ZhiZhu_Body_Low", Extension = "Fashion_M_ZhiZhu_Body_Extension", ReuseBaseMaterial = true, IndexCount = 3504 } },
        { 510, new ExactFashion { Model = "Fashion_F_ZhiZhu_Body_Low", Extension = "Fashion_F_ZhiZhu_Body_Extension", ReuseBaseMaterial = true, IndexCount = 2130 } },
    };
    /// <summary>
    /// A fresh record is built on each lookup. Extension is both the child object name and the
    /// Resources path suffix, Model is used only in log text, ReuseBaseMaterial copies the base
    /// renderer's material, and BoneHashes gives the hash order for bone mapping.
    /// </summary>
    private sealed class ExactFashion
    {
        public string Model;
        public string Extension;
        public bool ReuseBaseMaterial;
        public bool RepairBaseBones;
        public uint IndexCount;
        public uint[] BoneHashes;
    }

    /// <summary>
    /// Next unscaled time at which Update scans again, which throttles the scene-wide searches to
    /// four per second.
    /// </summary>
    private float _nextScan;
    private int _lastToken;
    private int _selectedFashion;
    private bool _selectedMale;
    private int _selectedRoot;
    /// <summary>
    /// Deadline for retrying a pending preview attach. It is set eight seconds after a token
    /// change.
    /// </summary>
    private float _selectionUntil;

    /// <summary>
    /// A null model, or one with a null UObj, returns without changing any state. Otherwise old
    /// extension children are removed first, so switching outfits leaves no stale parts. For a
    /// fashion id that GetSelectedExact does not know, _registeredModel becomes null while
    /// _registeredFashion still records the id, and this turns off the MModel path in Attach.
    /// </summary>
    public static void RegisterSelectedModel(ZalnoRel.MModel model, int fashionId, bool male)
    {
        if (model == null || model.UObj == null)
        {
            return;
        }
        RemoveExactExtensions(model);
        _registeredModel = GetSelectedExact(fashionId, male) != null ? model : null;
        _registeredFashion = fashionId;
        Debug.LogWarning("[WardrobeExactExtensionCompat] registered MModel id=" + fashionId + "; male=" + male + "; gpuCombined=" + model.IsCombineMesh);
    }

    private static void RemoveExactExtensions(ZalnoRel.MModel model)
    {
        // The same six names that GetExactByExtensionName recognizes. Transform.Find with a plain
        // name searches only direct children, so only extensions parented straight under the model
        // root are removed.
        string[] names =
        {
            "Fashion_F_MeiYingHuDie_Body_Extension",
            "Fashion_M_MeiYingHuDie_Body_Extension",
            "Fashion_F_CaoMei_Body_Extension",
            "Fashion_M_CaoMei_Extension",
            "Fashion_F_ZhiZhu_Body_Extension",
            "Fashion_M_ZhiZhu_Body_Extension"
        };
        foreach (string name in names)
        {
            Transform child = model.UObj.transform.Find(name);
            if (child == null)
            {
                continue;
            }
            // The child is passed to RemoveRender before Object.Destroy. In Unity, Destroy takes
            // effect at the end of the frame.
            model.RemoveRender(child.gameObject);
            Object.Destroy(child.gameObject);
        }
    }

    private void Awake()
    {
        // The token stored at startup becomes the baseline, so a selection left in PlayerPrefs
        // from an earlier run is not applied again. Only a later change triggers a new selection.
        _lastToken = PlayerPrefs.GetInt(PrefToken, 0);
    }

    /// <summary>
    /// Creates a host object that stays out of the hierarchy and is not saved (HideAndDontSave) and
    /// that survives scene loads (DontDestroyOnLoad), so polling keeps running across scenes.
    /// </summary>
    private static void Bootstrap()
    {
        Debug.LogWarning("[WardrobeExactExtensionCompat] bootstrap exact-six model lifecycle mode");
        var go = new GameObject("WardrobeExactExtensionCompat20260819");
        go.hideFlags = HideFlags.HideAndDontSave;
        DontDestroyOnLoad(go);
        go.AddComponent<WardrobeExactExtensionCompat20260819>();
    }

    /// <summary>
    /// Returns true at once for an animator already tracked. DeoptimizeTransformHierarchy rebuilds
    /// the bone transforms under the animator, and the hash mapping needs them because it walks
    /// real transforms. If it throws, the animator is left untracked and false is returned, so the
    /// next scan tries again.
    /// </summary>
    private bool EnsureDeoptimized(Animator animator)
    {
        if (animator == null)
        {
            return false;
        }
        int key = animator.GetInstanceID();
        if (_deoptimizedAnimators.ContainsKey(key))
        {
            return true;
        }
        try
        {
            AnimatorUtility.DeoptimizeTransformHierarchy(animator.gameObject);
            _deoptimizedAnimators[key] = animator;
            Debug.LogWarning("[WardrobeExactExtensionCompat] deoptimized exact root=" + animator.name);
            return true;
        }
        catch (System.Exception ex)
        {
            Debug.LogError("[WardrobeExactExtensionCompat] deoptimize failed root=" + animator.name + "; " + ex.Message);
            return false;
        }
    }

    private void RestoreAnimatorsWithoutExactExtension()
    {
        // Stale animators are collected first and restored afterwards, because RestoreAnimator
        // removes dictionary entries and the dictionary cannot change while it is being
        // enumerated.
        List<Animator> stale = new List<Animator>();
        foreach (KeyValuePair<int, Animator> kv in _deoptimizedAnimators)
        {
            Animator animator = kv.Value;
            if (animator == null || !HasExactExtension(animator.transform))
            {
                stale.Add(animator);
            }
        }
        foreach (Animator animator in stale)
        {
            RestoreAnimator(animator);
        }
    }

    /// <summary>
    /// Searches all descendants, inactive ones included, and matches by object name only. Any of
    /// the six extension names counts.
    /// </summary>
    private static bool HasExactExtension(Transform root)
    {
        if (root == null) return false;
        SkinnedMeshRenderer[] renderers = root.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        for (int i = 0; i < renderers.Length; i++)
        {
            SkinnedMeshRenderer renderer = renderers[i];
            if (renderer != null && GetExactByExtensionName(renderer.gameObject.name) != null)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Passing null as the exposed list to OptimizeTransformHierarchy flattens the hierarchy again.
    /// The tracking entry is removed even if optimization throws, so a failed restore is not
    /// retried.
    /// </summary>
    private void RestoreAnimator(Animator animator)
    {
        if (animator == null)
        {
            return;
        }
        int key = animator.GetInstanceID();
        if (!_deoptimizedAnimators.ContainsKey(key))
        {
            return;
        }
        try
        {
            AnimatorUtility.OptimizeTransformHierarchy(animator.gameObject, null);
            Debug.LogWarning("[WardrobeExactExtensionCompat] restored optimized root=" + animator.name);
        }
        catch (System.Exception ex)
        {
            Debug.LogError("[WardrobeExactExtensionCompat] optimize failed root=" + animator.name + "; " + ex.Message);
        }
        _deoptimizedAnimators.Remove(key);
    }

    /// <summary>
    /// Uses unscaled time, so scanning goes on when the time scale is zero.
    /// </summary>
    private void Update()
    {
        if (Time.unscaledTime < _nextScan)
        {
            return;
        }
        _nextScan = Time.unscaledTime + 0.25f;
        // Repair runs before restore. An animator deoptimized in this scan for a newly found
        // extension therefore already has that extension present, and it is not flattened again in
        // the same pass.
        RepairExistingExactExtensions();
        RestoreAnimatorsWithoutExactExtension();
        int token = PlayerPrefs.GetInt(PrefToken, 0);
        // A token of 0 means no selection has been published and is ignored.
        if (token != 0 && token != _lastToken)
        {
            _lastToken = token;
            _selectedFashion = PlayerPrefs.GetInt(PrefFashion, 0);
            _selectedMale = PlayerPrefs.GetInt(PrefMale, 0) != 0;
            _selectedRoot = PlayerPrefs.GetInt(PrefRoot, 0);
            _selectionUntil = Time.unscaledTime + 8f;
            Debug.LogWarning("[WardrobeExactExtensionCompat] selected id=" + _selectedFashion + "; male=" + _selectedMale + "; root=" + _selectedRoot);
        }
        // A pending root is retried on every scan until it attaches or the window closes. For
        // example, a token change at t=10.0 gives attempts at 10.0, 10.25 and so on, with the last
        // at or before 18.0. On success the root id is cleared and retries stop.
        if (_selectedRoot != 0 && Time.unscaledTime <= _selectionUntil)
        {
            GameObject root = FindSceneObject(_selectedRoot);
            ExactFashion exact = GetSelectedExact(_selectedFashion, _selectedMale);
            if (root != null && exact != null && AttachToPreviewRoot(root, exact))
            {
                _selectedRoot = 0;
            }
        }
    }

    private void RepairExistingExactExtensions()
    {
        // FindObjectsOfTypeAll also returns assets and hidden objects. The scene.IsValid check
        // below keeps only objects that live in a loaded scene.
        SkinnedMeshRenderer[] all = Resources.FindObjectsOfTypeAll<SkinnedMeshRenderer>();
        for (int i = 0; i < all.Length; i++)
        {
            SkinnedMeshRenderer renderer = all[i];
            if (renderer == null || renderer.sharedMesh == null || !renderer.gameObject.scene.IsValid())
            {
                continue;
            }
            ExactFashion exact = GetExactByExtensionName(renderer.gameObject.name);
            if (exact == null)
            {
                continue;
            }
            int id = renderer.GetInstanceID();
            if (_boundExtensions.Contains(id))
            {
                continue;
            }
            int expectedLength = exact.BoneHashes == null ? 0 : exact.BoneHashes.Length;
            // The mesh's bindpose count must equal the hash table length, because entry i of the
            // table becomes bone i. A mismatch is marked as handled so the error is logged once.
            if (expectedLength == 0 || renderer.sharedMesh.bindposes.Length != expectedLength)
            {
                Debug.LogError("[WardrobeExactExtensionCompat] exact extension signature mismatch " + renderer.name + "; bindposes=" + renderer.sharedMesh.bindposes.Length + "; hashes=" + expectedLength);
                _boundExtensions.Add(id);
                continue;
            }
            // A missing animator, or a failed deoptimize below, is not marked as handled, so that
            // renderer is tried again on the next scan.
            Animator animator = renderer.GetComponentInParent<Animator>();
            if (animator == null)
            {
                Debug.LogError("[WardrobeExactExtensionCompat] animator missing for " + renderer.name);
                continue;
            }
            if (!EnsureDeoptimized(animator))
            {
                continue;
            }
            // Bind by the known 32-bit bone path hashes; the asset bind order is not trusted.
            Transform[] bones = MapOfficialHashBones(animator.transform, exact.BoneHashes);
            // A failed hash mapping is marked as handled. MapOfficialHashBones has already logged
            // which hashes it could not resolve.
            if (bones == null || bones.Length != expectedLength)
            {
                _boundExtensions.Add(id);
                continue;
            }
            renderer.bones = bones;
            // The animator transform becomes the root bone. Setting the bounds from the mesh and
            // turning on updateWhenOffscreen keeps the part from being culled with stale bounds
            // after its bones are swapped.
            renderer.rootBone = animator.transform;
            renderer.localBounds = renderer.sharedMesh.bounds;
            renderer.updateWhenOffscreen = true;
            renderer.enabled = true;
            _boundExtensions.Add(id);
            Debug.LogWarning("[WardrobeExactExtensionCompat] deoptimized and bound " + renderer.name + "; bones=" + bones.Length + "; transforms=" + animator.GetComponentsInChildren<Transform>(true).Length);
        }
    }

    /// <summary>
    /// Returns a new record on every call with Model left null, so callers can use it without
    /// sharing state. Any other name returns null, which is how ordinary renderers are skipped.
    /// </summary>
    private static ExactFashion GetExactByExtensionName(string extensionName)
    {
        if (extensionName == "Fashion_F_MeiYingHuDie_Body_Extension") return new ExactFashion { Extension = extensionName, BoneHashes = MeiYingHuDieF };
        if (extensionName == "Fashion_M_MeiYingHuDie_Body_Extension") return new ExactFashion { Extension = extensionName, BoneHashes = MeiYingHuDieM };
        if (extensionName == "Fashion_F_CaoMei_Body_Extension") return new ExactFashion { Extension = extensionName, BoneHashes = CaoMeiF };
        if (extensionName == "Fashion_M_CaoMei_Extension") return new ExactFashion { Extension = extensionName, ReuseBaseMaterial = true, BoneHashes = CaoMeiM };
        if (extensionName == "Fashion_F_ZhiZhu_Body_Extension") return new ExactFashion { Extension = extensionName, ReuseBaseMaterial = true, BoneHashes = ZhiZhuF };
        if (extensionName == "Fashion_M_ZhiZhu_Body_Extension") return new ExactFashion { Extension = extensionName, ReuseBaseMaterial = true, BoneHashes = ZhiZhuM };
        return null;
    }

    /// <summary>
    /// Each family accepts two ids, and the male flag picks the M model, extension and hash table.
    /// Material reuse differs by family: CaoMei reuses only for male, and ZhiZhu always does. For
    /// example, 1010064 with male false gives Fashion_F_CaoMei_Body_Extension with CaoMeiF and no
    /// material reuse. Any other id returns null.
    /// </summary>
    private static ExactFashion GetSelectedExact(int fashionId, bool male)
    {
        if (fashionId == 1010061 || fashionId == 1010062) return new ExactFashion { Model = male ? "Fashion_M_MeiYingHuDie_Body" : "Fashion_F_MeiYingHuDie_Body", Extension = male ? "Fashion_M_MeiYingHuDie_Body_Extension" : "Fashion_F_MeiYingHuDie_Body_Extension", BoneHashes = male ? MeiYingHuDieM : MeiYingHuDieF };
        if (fashionId == 1010064 || fashionId == 1010065) return new ExactFashion { Model = male ? "Fashion_M_CaoMei_Body" : "Fashion_F_CaoMei_Body", Extension = male ? "Fashion_M_CaoMei_Extension" : "Fashion_F_CaoMei_Body_Extension", ReuseBaseMaterial = male, BoneHashes = male ? CaoMeiM : CaoMeiF };
        if (fashionId == 1010133 || fashionId == 1010134) return new ExactFashion { Model = male ? "Fashion_M_ZhiZhu_Body" : "Fashion_F_ZhiZhu_Body", Extension = male ? "Fashion_M_ZhiZhu_Body_Extension" : "Fashion_F_ZhiZhu_Body_Extension", ReuseBaseMaterial = true, RepairBaseBones = true, BoneHashes = male ? ZhiZhuM : ZhiZhuF };
        return null;
    }

    /// <summary>
    /// A linear scan over every loaded GameObject, hidden ones included, on each retry. The scene
    /// check leaves out assets that could share the search.
    /// </summary>
    private static GameObject FindSceneObject(int instanceId)
    {
        GameObject[] all = Resources.FindObjectsOfTypeAll<GameObject>();
        for (int i = 0; i < all.Length; i++)
        {
            if (all[i] != null && all[i].GetInstanceID() == instanceId && all[i].scene.IsValid())
            {
                return all[i];
            }
        }
        return null;
    }

    private static bool AttachToPreviewRoot(GameObject root, ExactFashion exact)
    {
        // An extension already present counts as success, so repeated scans stop once it exists.
        if (root.transform.Find(exact.Extension) != null)
        {
            return true;
        }
        SkinnedMeshRenderer main = null;
        SkinnedMeshRenderer[] renderers = root.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        for (int i = 0; i < renderers.Length; i++)
        {
            SkinnedMeshRenderer candidate = renderers[i];
            if (candidate == null || candidate.sharedMesh == null || candidate.bones == null)
            {
                continue;
            }
            // The main renderer is the one with the most bones, and ties go to the one with more
            // vertices. For example, between 60 bones with 3000 vertices and 60 bones with 4000
            // vertices, the second wins.
            if (main == null || candidate.bones.Length > main.bones.Length || (candidate.bones.Length == main.bones.Length && candidate.sharedMesh.vertexCount > main.sharedMesh.vertexCount))
            {
                main = candidate;
            }
        }
        if (main == null)
        {
            return false;
        }
        Debug.LogWarning("[WardrobeExactExtensionCompat] preview root " + exact.Model + "; main=" + main.name + "; vertices=" + main.sharedMesh.vertexCount + "; bones=" + main.bones.Length + "; bindposes=" + main.sharedMesh.bindposes.Length);
        Attach(main, exact, root.transform);
        // Success is judged by whether the child exists afterwards, because Attach returns nothing
        // and may destroy the instance on failure.
        return root.transform.Find(exact.Extension) != null;
    }

    private static uint TotalIndexCount(Mesh mesh)
    {
        uint count = 0;
        for (int i = 0; i < mesh.subMeshCount; i++)
        {
            count += mesh.GetIndexCount(i);
        }
        return count;
    }

    private static void Attach(SkinnedMeshRenderer baseRenderer, ExactFashion exact, Transform explicitParent = null)
    {
        // Without an explicit parent, the extension is nested under the base renderer's own
        // object.
        Transform parent = explicitParent != null ? explicitParent : baseRenderer.transform;
        if (parent.Find(exact.Extension) != null)
        {
            return;
        }
        GameObject prefab = Resources.Load<GameObject>("Equipments/Mount/" + exact.Extension);
        if (prefab == null)
        {
            Debug.LogError("[WardrobeExactExtensionCompat] missing " + exact.Extension);
            return;
        }
        // The instance is renamed to the bare extension name so that the Find-by-name checks here
        // and in RemoveExactExtensions can locate it. The base renderer's layer is copied so that
        // layer-based camera culling treats both alike.
        GameObject instance = Object.Instantiate(prefab, parent, false);
        instance.name = exact.Extension;
        instance.layer = baseRenderer.gameObject.layer;
        SkinnedMeshRenderer renderer = instance.GetComponent<SkinnedMeshRenderer>();
        if (renderer == null || renderer.sharedMesh == null)
        {
            Object.Destroy(instance);
            Debug.LogError("[WardrobeExactExtensionCompat] renderer missing " + exact.Extension);
            return;
        }
        // On this path no bones are assigned here. The instance is only enabled, optionally given
        // the base material, and passed to AddNoCombineRender.
        if (explicitParent != null && _registeredModel != null && _registeredFashion == PlayerPrefs.GetInt(PrefFashion, 0) && _registeredModel.UObj == explicitParent.gameObject)
        {
            // The extension is parented inside the selected model root
            // and registered with the selected MModel, which takes over its rendering.
            renderer.updateWhenOffscreen = true;
            renderer.enabled = true;
            if (exact.ReuseBaseMaterial && baseRenderer.sharedMaterial != null)
            {
                renderer.sharedMaterial = baseRenderer.sharedMaterial;
            }
            _registeredModel.AddNoCombineRender(instance);
            Debug.LogWarning("[WardrobeExactExtensionCompat] attached through MModel GPU render path " + exact.Extension + "; bindposes=" + renderer.sharedMesh.bindposes.Length);
            return;
        }
        // Bones are resolved in three steps, each used only if the one before fails to give the
        // bindpose count. First the base renderer's bones are reused. Then bind poses are matched
        // across renderers. Then bone path hashes are tried. For example, a 9-bindpose extension
        // over a 60-bone base skips the first step.
        Transform[] bones = null;
        if (baseRenderer.bones != null && baseRenderer.bones.Length == renderer.sharedMesh.bindposes.Length)
        {
            bones = baseRenderer.bones;
        }
        else
        {
            bones = MapRequiredBones(baseRenderer, renderer.sharedMesh);
        }
        if ((bones == null || bones.Length != renderer.sharedMesh.bindposes.Length) && exact.BoneHashes != null)
        {
            bones = MapOfficialHashBones(baseRenderer.transform, exact.BoneHashes);
        }
        if (bones == null || bones.Length != renderer.sharedMesh.bindposes.Length)
        {
            // The instance is destroyed on failure, so an unbound renderer is never left in the
            // hierarchy.
            Object.Destroy(instance);
            Debug.LogError("[WardrobeExactExtensionCompat] exact bone count mismatch " + exact.Extension + "; baseBones=" + (baseRenderer.bones == null ? 0 : baseRenderer.bones.Length) + "; extensionBindposes=" + renderer.sharedMesh.bindposes.Length);
            return;
        }
        renderer.bones = bones;
        // Uses the base renderer's root bone when it has one, otherwise the animator root that
        // FindAnimatorRoot returns.
        renderer.rootBone = baseRenderer.rootBone != null ? baseRenderer.rootBone : FindAnimatorRoot(baseRenderer.transform);
        renderer.updateWhenOffscreen = true;
        renderer.enabled = true;
        if (exact.ReuseBaseMaterial && baseRenderer.sharedMaterial != null)
        {
            renderer.sharedMaterial = baseRenderer.sharedMaterial;
        }
        Debug.LogWarning("[WardrobeExactExtensionCompat] attached " + exact.Extension + "; vertices=" + renderer.sharedMesh.vertexCount + "; bones=" + renderer.bones.Length);
    }

    /// <summary>
    /// Every transform under the animator root is hashed for each suffix of its path relative to
    /// that root. For Root/Spine/Chest this means Root/Spine/Chest, Spine/Chest and Chest, so a
    /// table entry may be a full path or a tail. A hash produced by two different transforms is
    /// ambiguous and never used. If any entry fails to resolve, the method returns null.
    /// </summary>
    private static Transform[] MapOfficialHashBones(Transform context, uint[] hashes)
    {
        Transform root = FindAnimatorRoot(context);
        Transform[] transforms = root.GetComponentsInChildren<Transform>(true);
        Dictionary<uint, Transform> unique = new Dictionary<uint, Transform>();
        HashSet<uint> ambiguous = new HashSet<uint>();
        for (int i = 0; i < transforms.Length; i++)
        {
            Transform t = transforms[i];
            string[] segments = RelativePath(root, t).Split('/');
            for (int j = 0; j < segments.Length; j++)
            {
                string suffix = string.Join("/", segments, j, segments.Length - j);
                AddHashCandidate(unique, ambiguous, (uint)Animator.StringToHash(suffix), t);
            }
        }
        // mapped[i] lines up with hashes[i], which keeps the bone order the table defines.
        Transform[] mapped = new Transform[hashes.Length];
        List<string> missing = new List<string>();
        for (int i = 0; i < hashes.Length; i++)
        {
            Transform target;
            if (!ambiguous.Contains(hashes[i]) && unique.TryGetValue(hashes[i], out target))
            {
                mapped[i] = target;
            }
            else
            {
                // Unresolved hashes are written as eight-digit hex, so the log can be checked
                // against the table entries.
                missing.Add("0x" + hashes[i].ToString("X8"));
            }
        }
        if (missing.Count > 0)
        {
            Debug.LogError("[WardrobeExactExtensionCompat] official hash map missing=" + string.Join(",", missing.ToArray()) + "; root=" + root.name + "; transforms=" + transforms.Length);
            return null;
        }
        Debug.LogWarning("[WardrobeExactExtensionCompat] official hash map ok; root=" + root.name + "; bones=" + mapped.Length);
        return mapped;
    }

    /// <summary>
    /// GetComponentInParent also checks the context object itself. If no animator is found,
    /// descendants (inactive ones included) are searched, and the last fallback is the topmost
    /// transform.
    /// </summary>
    private static Transform FindAnimatorRoot(Transform context)
    {
        Animator animator = context.GetComponentInParent<Animator>();
        if (animator == null) animator = context.GetComponentInChildren<Animator>(true);
        return animator != null ? animator.transform : context.root;
    }

    /// <summary>
    /// The root's own name is left out of descendant paths. Only when the root itself is passed is
    /// its name returned.
    /// </summary>
    private static string RelativePath(Transform root, Transform transform)
    {
        if (transform == root) return transform.name;
        List<string> parts = new List<string>();
        for (Transform t = transform; t != null && t != root; t = t.parent) parts.Add(t.name);
        parts.Reverse();
        return string.Join("/", parts.ToArray());
    }

    private static void AddHashCandidate(Dictionary<uint, Transform> unique, HashSet<uint> ambiguous, uint hash, Transform transform)
    {
        Transform existing;
        // The first transform that produces a hash stays in unique. When a different transform
        // produces the same hash, the hash is added to ambiguous, which overrides the entry.
        // Repeats from the same transform are ignored.
        if (!unique.TryGetValue(hash, out existing))
        {
            unique.Add(hash, transform);
        }
        else if (existing != transform)
        {
            ambiguous.Add(hash);
        }
    }

    /// <summary>
    /// For each required bindpose, renderers under the animator (or the topmost transform) are
    /// searched in hierarchy order, and the first one with an equal pose supplies its bone at that
    /// index. A single unmatched pose returns null. The cost grows with bones times renderers times
    /// poses.
    /// </summary>
    private static Transform[] MapRequiredBones(SkinnedMeshRenderer baseRenderer, Mesh targetMesh, bool excludeBaseRenderer = false)
    {
        Matrix4x4[] requiredPoses = targetMesh.bindposes;
        Animator animator = baseRenderer.GetComponentInParent<Animator>();
        Transform searchRoot = animator != null ? animator.transform : baseRenderer.transform.root;
        SkinnedMeshRenderer[] sources = searchRoot.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        Transform[] mapped = new Transform[requiredPoses.Length];
        for (int bone = 0; bone < requiredPoses.Length; bone++)
        {
            for (int s = 0; s < sources.Length; s++)
            {
                SkinnedMeshRenderer source = sources[s];
                if (excludeBaseRenderer && source == baseRenderer)
                {
                    continue;
                }
                if (source == null || source.sharedMesh == null || source.bones == null)
                {
                    continue;
                }
                Matrix4x4[] sourcePoses = source.sharedMesh.bindposes;
                // Renderers whose bindpose count differs from their bone count are skipped,
                // because a pose index found there would not point at the matching bone.
                if (sourcePoses == null || sourcePoses.Length != source.bones.Length)
                {
                    continue;
                }
                int found = FindPose(sourcePoses, requiredPoses[bone]);
                if (found >= 0 && source.bones[found] != null)
                {
                    mapped[bone] = source.bones[found];
                    break;
                }
            }
            if (mapped[bone] == null)
            {
                return null;
            }
        }
        return mapped;
    }

    /// <summary>
    /// Compares all 16 matrix elements with an absolute tolerance of 0.0001 and returns the first
    /// matching index. It returns -1 when no pose matches.
    /// </summary>
    private static int FindPose(Matrix4x4[] poses, Matrix4x4 target)
    {
        for (int i = 0; i < poses.Length; i++)
        {
            bool same = true;
            for (int j = 0; j < 16; j++)
            {
                if (Mathf.Abs(poses[i][j] - target[j]) > 0.0001f)
                {
                    same = false;
                    break;
                }
            }
            if (same) return i;
        }
        return -1;
    }
}
