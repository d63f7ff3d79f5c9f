/*
 * Builds the NPC editor's preview models and the part and animation lists its controls offer,
 * working from the NpcTable, PresentTable, DefaultEquipTable and AnimationTable singletons.
 * CreateNpcByData chooses how to build the model by whether the NPC has a default equipment row.
 * It hands the chosen rows to NpcListCtrl and NpcPosCtrl through one shared CreateModelData, then
 * refills finAnimationTypeList with the actions the model has clips for. GetModelPartList and
 * GetAnimListBySet only read the tables. Each method returns the pooled data it takes from
 * MUIModelManagerEx or MAnimationMgr before the method itself returns.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using MoonCommonLib;
using ZalnoRel;

/// <summary>
/// Builds the NPC editor's preview models from NpcTable, PresentTable and DefaultEquipTable rows.
/// </summary>
public class NpcModelManager : MSingleton<NpcModelManager>
{
    /// <summary>
    /// The actions the last created NPC has clips for, refilled by CreateNpcByData.
    /// </summary>
    public List<AnimClass> finAnimationTypeList = new List<AnimClass>();

    /// <summary>
    /// Empties the animation list before the base teardown, so none of the last NPC's actions
    /// remain after Uninit.
    /// </summary>
    public override void Uninit()
    {
        finAnimationTypeList.Clear();
        base.Uninit();
    }

    /// <summary>
    /// Human NPCs (DefaultEquipID above 0) are built from their default equipment; the others from
    /// their present's prefab. Returns null when the present row is missing.
    /// </summary>
    public MModel CreateNpcByData(NpcTable.RowData npcData, RawImage rawImage)
    {
        PresentTable.RowData presentData = PresentTable.singleton.GetById(npcData.PresentID);
        if (presentData == null)
        {
            MDebug.singleton.AddErrorLogF("Cannot find PresentTable, id={0}", npcData.PresentID);
            return null;
        }
        // A DefaultEquipID of 0 or below skips the lookup, and an id with no row also gives null;
        // in both cases the NPC is built from the present's prefab below.
        DefaultEquipTable.RowData defaultRoleData = npcData.DefaultEquipID > 0 ? DefaultEquipTable.singleton.GetById(npcData.DefaultEquipID) : null;
        MModel model;
        if (defaultRoleData != null)
        {
            model = SetRoleEquip(defaultRoleData, presentData, npcData, rawImage);
        }
        else
        {
            model = MUIModelManagerEx.singleton.CreateModel("Prefabs/" + presentData.Prefab, rawImage, MAnimationMgr.singleton.GetClipPath(presentData.IdleAnim));
            // rawImage is switched on only once the model has loaded, the same as in SetRoleEquip.
            model.AddLoadModelCallback(m => { MLuaCommonHelper.SetActiveEx(rawImage.gameObject, true); });
        }
        // Both controllers receive the same data object, so a change made through one is seen by
        // the other.
        var data = new CreateModelData { defaultRoleData = defaultRoleData, presentData = presentData, npcTableData = npcData };
        NpcListCtrl.npcEditorModelData = data;
        NpcPosCtrl.npcModelData = data;
        // Sex 0 is read as male, and the human flag is simply whether a default equipment row was
        // found.
        FillAnimationTypeList(npcData.Sex == 0, defaultRoleData != null, presentData.Prefab);
        return model;
    }

    /// <summary>
    /// A human model of the default equipment and present, shown on rawImage once loaded.
    /// </summary>
    public MModel SetRoleEquip(DefaultEquipTable.RowData defaultRoleData, PresentTable.RowData presentData, NpcTable.RowData npcTableData, RawImage rawImage)
    {
        // originData is pooled and handed back right after CreateModel, so everything CreateModel
        // needs must be set on it before that call.
        var originData = MUIModelManagerEx.singleton.GetDataFromPool();
        MAttrComponent attrComponent = MSingleton<MAttrMgr>.singleton.InitDefaultAttr();
        attrComponent.DefaultEquip = defaultRoleData;
        attrComponent.PresentDataReal = presentData;
        MEquipData equipData = MEquipData.CreateEquipData();
        equipData.DefaultEquip = defaultRoleData;
        // The default equipment reaches attrComponent twice: directly, and through a fresh
        // MEquipData copied into its EquipData.
        attrComponent.EquipData.Copy(equipData);
        originData.attr = attrComponent;
        originData.height = 1024;
        originData.width = 1024;
        originData.rawImage = rawImage;
        originData.defaultAnim = MAnimationMgr.singleton.GetClipPath(presentData.IdleAnim);
        MModel model = MUIModelManagerEx.singleton.CreateModel(originData);
        model.AddLoadModelCallback(m => { MLuaCommonHelper.SetActiveEx(rawImage.gameObject, true); });
        MUIModelManagerEx.singleton.ReturnDataToPool(originData);
        return model;
    }

    /// <summary>
    /// The distinct values of one part over the default equipment of the NPCs of that sex; hair
    /// and eye entries are ids as text.
    /// </summary>
    public List<string> GetModelPartList(DefaultEquipPart part, int sex)
    {
        var result = new List<string>();
        // seen holds the DefaultEquipIDs already visited, so NPCs sharing an equipment row read it
        // once; result separately drops repeated part values.
        var seen = new HashSet<int>();
        NpcTable npcTable = NpcTable.singleton;
        for (uint i = 0; i < npcTable.Size; i++)
        {
            NpcTable.RowData npc = npcTable[i];
            // Example with sex 1 asked: NPCs (sex 1, equip 5), (sex 1, equip 5), (sex 1, equip 0)
            // and (sex 0, equip 7) read row 5 once, and the other three are skipped by seen, the
            // id test and the sex test.
            if (npc.Sex != sex || npc.DefaultEquipID <= 0 || !seen.Add(npc.DefaultEquipID)) continue;
            DefaultEquipTable.RowData row = DefaultEquipTable.singleton.GetById(npc.DefaultEquipID);
            if (row == null) continue;
            string value = GetPart(row, part);
            // Empty values and "0" are dropped, so a hair or eye id of 0 never appears in the
            // list.
            if (!string.IsNullOrEmpty(value) && value != "0" && !result.Contains(value)) result.Add(value);
        }
        return result;
    }

    /// <summary>
    /// Hair and eye are numbers converted to text, and the other parts are returned as stored; a
    /// part missing from the switch gives null, which GetModelPartList drops.
    /// </summary>
    private static string GetPart(DefaultEquipTable.RowData row, DefaultEquipPart part)
    {
        switch (part)
        {
            case DefaultEquipPart.BarberStyle: return row.BarberStyleID.ToString();
            case DefaultEquipPart.EyeStyle: return row.Eye.ToString();
            case DefaultEquipPart.Body: return row.Body;
            case DefaultEquipPart.Weapon: return row.Weapon;
            case DefaultEquipPart.WeaponEx: return row.WeaponEx;
            case DefaultEquipPart.Helmet: return row.Helmet;
            case DefaultEquipPart.Adorment: return row.Adorment;
            case DefaultEquipPart.Mouth: return row.Mouth;
            case DefaultEquipPart.Back: return row.Back;
            case DefaultEquipPart.Tail: return row.Tail;
        }
        return null;
    }

    /// <summary>
    /// The clip names of the sex-and-prefab actions that exist for this model.
    /// </summary>
    public List<string> GetAnimListBySet(bool isMale, bool isCombineMesh, string prefab)
    {
        // Several actions can share one clip, so each clip name is kept once, in table order.
        var result = new List<string>();
        foreach (AnimClass anim in GetAnimClasses(isMale, isCombineMesh, prefab, true))
            if (!result.Contains(anim.AnimaName)) result.Add(anim.AnimaName);
        return result;
    }

    private void FillAnimationTypeList(bool isMale, bool isHuman, string prefab)
    {
        finAnimationTypeList.Clear();
        // Unlike GetAnimListBySet, this takes rows of every search mode, not only SexAndPrefab.
        finAnimationTypeList.AddRange(GetAnimClasses(isMale, isHuman, prefab, false));
    }

    /// <summary>
    /// isHuman is written to OriginData.isHuman; GetAnimListBySet passes its isCombineMesh argument
    /// in this position.
    /// </summary>
    private static List<AnimClass> GetAnimClasses(bool isMale, bool isHuman, string prefab, bool sexAndPrefabOnly)
    {
        var result = new List<AnimClass>();
        MAnimationMgr mgr = MAnimationMgr.singleton;
        // One pooled OriginData describes the model for every row's GetClipName call and is
        // returned after the loop.
        MAnimationMgr.OriginData data = mgr.GetDataFromPool();
        data.isMale = isMale;
        data.isHuman = isHuman;
        data.prefabName = prefab;
        AnimationTable table = AnimationTable.singleton;
        for (uint i = 0; i < table.Size; i++)
        {
            AnimationTable.RowData row = table[i];
            // With sexAndPrefabOnly set, rows of any other search mode are skipped before their
            // clip is resolved.
            if (sexAndPrefabOnly && row.SearchMode != (int)MAnimationMgr.SearchMode.SexAndPrefab) continue;
            string clipName = mgr.GetClipName(row.ID, data);
            // A row counts only if it resolves to a clip name that MAnimationMgr actually has; it
            // then becomes an AnimClass pairing its action name, clip name and row.
            if (!string.IsNullOrEmpty(clipName) && mgr.HaveClip(clipName))
                result.Add(new AnimClass { ChineseName = row.ActionName, AnimaName = clipName, npcData = row });
        }
        mgr.ReturnDataToPool(data);
        return result;
    }
}
