/*
 * Drives the NPC editor UI: it lists every NpcTable row in a recycled list, searches it by id or
 * name, and on a click replaces the previewed NPC model and refills two animation lists for it.
 * Start fills the row data before InitNpcList sizes the list, and creates TempNpcAnimList before
 * any NPC click can use it. Edit mode builds a separate static edit model from npcEditorModelData,
 * plus a per-part panel whose cells write temporary equipment fields on that model and refresh it.
 * Cells are recycled, so each refresh replaces a cell's click listener.
 */
using System;
using ZalnoRel;
using MoonCommonLib;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class NpcListCtrl : MonoBehaviour
{
    /// <summary>
    /// Template cell that SetPartPanel clones once per DefaultEquipPart; its parent is the grid
    /// holding the clones, and it is hidden once they exist.
    /// </summary>
    public GameObject TempPart=null;
    
    /// <summary>
    /// One PartClass per DefaultEquipPart, in enum order; it is filled on the first SetPartPanel
    /// call and reused by later calls.
    /// </summary>
    public List<PartClass> partList = new List<PartClass>();
    public InputField InputField;
    public Button ButtonSearch;
    public Button ButtonSetToEdit;
    public Button ButtonSetNormal;
    Button ButtonResetToNpc;
    //npc模型相关
    public MModel NpcModel;
    public RawImage NpcRawImage;
    public UIWrapContent NpcListUIWrapContent;
    public UIWrapContent AnimListUIWrapContent;
    /// <summary>
    /// Every NpcTable row, kept so that clearing the search box can restore the full list.
    /// </summary>
    List<NpcTable.RowData> TotalRowDatasList = new List<NpcTable.RowData>();
    /// <summary>
    /// Rows currently shown; InitListFunc indexes into it, so its count must match the count last
    /// given to NpcListUIWrapContent.
    /// </summary>
    List<NpcTable.RowData> RowDatasList = new List<NpcTable.RowData>();
    //编辑界面相关
    public GameObject EditorPanel;
    public MModel NpcEditModelBeforData;
    public RawImage NpcEditRawImage;
    //动作
    public InputField InputAnimField;
    public Button ButtonAnimSearch;
    public UIWrapContent AllAnimListUIWrapContent;
    /// <summary>
    /// Animation names for the selected NPC, static and so shared by all instances; created in
    /// InitNpcAllAniamtionList and refilled on each NPC click.
    /// </summary>
    static List<string> TempNpcAnimList;
   
    public GameObject NpcAnimPanel;
    /// <summary>
    /// Model shown in edit mode; entering edit mode destroys the old one and builds a new one, and
    /// part-cell clicks change it.
    /// </summary>
    public static MModel npcEditModel=null;
    public static CreateModelData npcEditorModelData;
    /// <summary>
    /// Builds or refreshes one scrolling list per DefaultEquipPart, each filled with the part
    /// entries NpcModelManager returns for the given sex; the edit button passes the Sex of the
    /// edit data's NPC row.
    /// </summary>
    public void SetPartPanel(int sex)
    {
        var defaultEquipPart = DefaultEquipPart.BarberStyle;
        var gridLayoutGroup = TempPart.transform.parent.GetComponent<GridLayoutGroup>();
        // The grid is switched off while clones are parented and switched back on after the loop,
        // once every part cell exists.
        gridLayoutGroup.enabled = false;
        for (int i = 0; i < Enum.GetNames(defaultEquipPart.GetType()).Length; i++)
        {
            PartClass partTem;
            // Only the first call clones TempPart: partList grows by one each pass until it
            // matches the enum's name count, and later calls find the counts equal and reuse
            // partList[i].
            if (partList.Count != Enum.GetNames(defaultEquipPart.GetType()).Length)
            {
                var part = Instantiate(TempPart);
                // Each index is cast to DefaultEquipPart, so the name comes from the enum member
                // whose value equals i.
                part.name = ((DefaultEquipPart) i).ToString();
                // Assigning parent keeps the world scale, so localScale is reset to one
                // afterwards.
                part.transform.parent = TempPart.transform.parent;
                part.transform.localScale=Vector3.one;
                 partTem = ExportModelPartTempElement(part);
                 partList.Add(partTem);
            }
            else
            {
                partTem = partList[i];
            }
            partTem.title.text = ((DefaultEquipPart) i).ToString();
            // A copy of the loop variable, because every lambda created in a for loop shares the
            // same i and would otherwise see its final value.
            var tempIndex = i;
            var curDataList = NpcModelManager.singleton.GetModelPartList((DefaultEquipPart) tempIndex, sex);
            // Binds each recycled cell to curDataList[index] for this part and sex.
            partTem.partWrapContent.updateOneItem = (go, index) =>
            {
                var modelPartTem = ExportModelPartElement(go);
                modelPartTem.Name.LabText = curDataList[index];
                
                // Cells are recycled by the wrap content, so the listener of the cell's last refresh
                // replaces the earlier ones.
                go.transform.GetComponent<Button>().onClick.RemoveAllListeners();
                go.transform.GetComponent<Button>().onClick.AddListener(() =>
                {

                var editModel = npcEditModel;
                // Switches the equipment to its temporary fields; the chosen part decides which
                // field receives the cell's value.
                editModel.EquipData.SetUseTempMode(true);
                var part = ((DefaultEquipPart) tempIndex);
                if (part == DefaultEquipPart.Body)
                {
                    editModel.EquipData.BodyModelTemp = curDataList[index];
                }

                if (part == DefaultEquipPart.Weapon)
                {
                    editModel.EquipData.WeaponModelTemp = curDataList[index];
                }

                if (part == DefaultEquipPart.Helmet)
                {
                    editModel.EquipData.EOrnamentHeadTemp = curDataList[index];
                }

                if (part == DefaultEquipPart.Adorment)
                {
                    editModel.EquipData.EOrnamentFaceTemp = curDataList[index];
                }

                if (part == DefaultEquipPart.Mouth)
                {
                    editModel.EquipData.EOrnamentMouthTemp = curDataList[index];
                }

                if (part == DefaultEquipPart.Back)
                {
                    editModel.EquipData.EOrnamentBackTemp = curDataList[index];
                }
                
                if (part == DefaultEquipPart.Tail)
                {
                    editModel.EquipData.EOrnamentTailTemp = curDataList[index];
                }

                if (part == DefaultEquipPart.WeaponEx)
                {
                    editModel.EquipData.WeaponModelExTemp = curDataList[index];
                }

                // Hair entries are BarberStyleTable ids: the table row supplies the hair id and
                // the parsed entry the style id. A missing row is logged and the click ends before
                // any refresh.
                if (part == DefaultEquipPart.BarberStyle)
                {
                    var barberStyleData = BarberStyleTable.singleton.GetByBarberStyleID(int.Parse(curDataList[index]));
                    if (barberStyleData == null)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Cannot find BarberStyleTable, id={0}",
                            int.Parse(curDataList[index]));
                        return;
                    }

                    editModel.EquipData.HairIDTmp = barberStyleData.BarberID;
                    editModel.EquipData.HairStyleIDTmp = int.Parse(curDataList[index]);
                }
                
                // EyeStyle writes EyeID directly rather than a temporary field.
                if (part == DefaultEquipPart.EyeStyle)
                {
                    editModel.EquipData.EyeID = int.Parse(curDataList[index]);
                }
               
                // Reapplies the edited equipment to the model, then puts the selected value on the
                // system clipboard.
                npcEditModel.RefreshEquipData(editModel.EquipData);
                GUIUtility.systemCopyBuffer = curDataList[index];
                });
                
            };
            partTem.partWrapContent.SetContentCount(curDataList.Count);
        }

        // The template is hidden after the clones exist, so it does not show as an extra cell.
        MLuaCommonHelper.SetActiveEx(TempPart, false);
        gridLayoutGroup.enabled = true;
    }

    /// <summary>
    /// Wraps the cell's Name child; a cell without that child makes this throw on the null
    /// transform that Find returns.
    /// </summary>
    public ModelPartTem ExportModelPartElement(GameObject go)
    {
        var modelPartTem=new ModelPartTem(go.transform.Find("Name").GetComponent<MLuaUICom>());
        
           
            
        return modelPartTem;
    }
    /// <summary>
    /// Reads a cloned part cell's Title text and the UIWrapContent at the given scroll path;
    /// PartClass then initializes that content.
    /// </summary>
    public PartClass ExportModelPartTempElement(GameObject go)
    {
        Text title = go.transform.Find("Title").GetComponent<Text>();
        UIWrapContent partWrapContent =
            go.transform.Find("Scroll View/Viewport/PartContent").GetComponent<UIWrapContent>();
        PartClass partCLass = new PartClass(title, partWrapContent);
        return partCLass;
    }
    void Start()
    {
        InitData();
        InitNpcList();
        InitNpcAllAniamtionList();
        InitNpcAniamtionList();
    }
   //npc列表
    public void InitData()
    {
        //Table数据存储
        
        NpcTable table = NpcTable.singleton;
        // Copies every row in index order; TotalRowDatasList keeps the full set for restoring
        // after a search.
        var count = table.Size;
        for (uint i = 0; i < count; i++)
        {
            var rowData = table[i];
            RowDatasList.Add(rowData); 
        }
        TotalRowDatasList.AddRange(RowDatasList);
    }

    public void InitNpcList()
    {
        NpcListUIWrapContent.InitContent();
        NpcListUIWrapContent.updateOneItem = InitListFunc;
        NpcListUIWrapContent.SetContentCount(RowDatasList.Count);
        // A click with an empty search box does nothing; a non-empty one rebuilds RowDatasList
        // from the whole table.
        ButtonSearch.onClick.AddListener((delegate
        {
            var findText = InputField.text;
            if(findText!="")
                SearchNpc(findText);
            
        }));
        // Clearing the box restores every row without needing a click.
        InputField.onValueChanged.AddListener(delegate(string s)
        {
            if (InputField.text == "")
            {
                RowDatasList.Clear();
                RowDatasList.AddRange(TotalRowDatasList);
                NpcListUIWrapContent.SetContentCount(TotalRowDatasList.Count);
            }
        });

        // Edit mode needs a selected NPC whose model is a combined mesh; otherwise it logs and
        // stays in the normal view.
        ButtonSetToEdit.onClick.AddListener((() =>
        {
            if (NpcModel == null)
            {
                Debug.LogError("没有选中模型");
                return;
            }

            if (!NpcModel.IsCombineMesh)
            {
                Debug.LogError("当前模型不支持编辑");
                return;
            }

            // Plays the "Edit" tween on this object and swaps the editor panel in for the
            // animation panel; ButtonSetNormal reverses both.
            gameObject.GetComponent<DOTweenAnimation>().DORestartById("Edit");
            EditorPanel.SetActive(true);
            NpcAnimPanel.SetActive(false);
            // Any earlier edit model is hidden and destroyed before a new one is built from
            // npcEditorModelData.
            if (npcEditModel != null)
            {
                MLuaCommonHelper.SetActiveEx(NpcEditRawImage.gameObject, false);
                MUIModelManagerEx.singleton.DestroyModel(npcEditModel);
            }
            var data = npcEditorModelData;
            npcEditModel = 
                NpcModelManager.singleton.SetRoleEquip(data.defaultRoleData, data.presentData, data.npcTableData, NpcEditRawImage);
            // A horizontal drag spins the edit model about Y; dragging right by 10 units turns it
            // by -10 degrees.
            NpcEditRawImage.GetComponent<MCsUIListener>().onDrag = (uObj, eventData) =>
            {
                npcEditModel.Trans.Rotate(new Vector3(0, -eventData.delta.x, 0));
            };
            SetPartPanel(data.npcTableData.Sex);
        }));
        ButtonSetNormal.onClick.AddListener((() =>
        {
            gameObject.GetComponent<DOTweenAnimation>().DORestartById("Normal");
            EditorPanel.SetActive(false);
            NpcAnimPanel.SetActive(true);
        }));
    }

    /// <summary>
    /// Fills one recycled NPC cell from RowDatasList[index] and rebinds its click.
    /// </summary>
    public void InitListFunc(GameObject go, int index)
    {
        var npcData = ExportNpcElement(go);
        npcData.Name.LabText = RowDatasList[index].Name;
        npcData.Id.LabText = "ID:"+RowDatasList[index].Id.ToString();
        var Atlas = RowDatasList[index].NPCAtlas;
        var NpcIcon = RowDatasList[index].NPCIcon;
        // The icon shows only when both the atlas and sprite names are non-empty; otherwise the
        // placeholder object shows.
        if (Atlas != "" && NpcIcon != "")
        {
            npcData.Icon.SetActiveEx(true);
            MLuaCommonHelper.SetActiveEx(npcData.NoIcon,false);
            npcData.Icon.SetSprite(Atlas,NpcIcon,false);
        }
        else
        {
            npcData.Icon.SetActiveEx(false);
            MLuaCommonHelper.SetActiveEx(npcData.NoIcon,true);
        }
        
        go.transform.GetComponent<Button>().onClick.RemoveAllListeners();
        go.transform.GetComponent<Button>().onClick.AddListener(() =>
        {
            // A click hides and destroys the previous preview before creating the new NPC, so only
            // one preview model exists at a time.
            if (NpcModel != null)
            {
                MLuaCommonHelper.SetActiveEx(NpcRawImage.gameObject, false);
                MUIModelManagerEx.singleton.DestroyModel(NpcModel);
                NpcModel = null;
            }
           
            var model= NpcModelManager.singleton.CreateNpcByData(RowDatasList[index],NpcRawImage);
            
            
            // The animation list is resized after creation, from the type list NpcModelManager
            // holds at that point.
            AnimListUIWrapContent.SetContentCount(NpcModelManager.singleton.finAnimationTypeList.Count);
            if (model != null)
            {
                NpcModel = model;
                NpcRawImage.GetComponent<MCsUIListener>().onDrag = (uObj, eventData) =>
                {
                    NpcModel.Trans.Rotate(new Vector3(0, -eventData.delta.x, 0));
                };
            }

             // If CreateNpcByData returned null, NpcModel is null and the list is left empty.
             TempNpcAnimList.Clear();
             // Names are looked up by Sex == 0, the model's combined-mesh flag and the row's
             // prefab.
             if (NpcModel != null)
                 TempNpcAnimList.AddRange(NpcModelManager.singleton.GetAnimListBySet(RowDatasList[index].Sex==0,NpcModel.IsCombineMesh,RowDatasList[index].Prefab));
             AllAnimListUIWrapContent.SetContentCount(TempNpcAnimList.Count);
        });
    }

    public NpcTem ExportNpcElement(GameObject go)
    {
       var npcId= go.transform.Find("NpcId").GetComponent<MLuaUICom>();
       var npcName= go.transform.Find("NpcName").GetComponent<MLuaUICom>();
       var npcIcon= go.transform.Find("IconBg/Icon").GetComponent<MLuaUICom>();
       var npcNoIcon= go.transform.Find("IconBg/NoIcon").gameObject;

       return  new NpcTem(npcId,npcName,npcIcon,npcNoIcon);
    }
    //npc动作列表
    public void InitNpcAniamtionList()
    {
        AnimListUIWrapContent.InitContent();
        AnimListUIWrapContent.updateOneItem = InitAnimationListFunc;
        ButtonAnimSearch.onClick.AddListener((delegate
        {
            var findText = InputAnimField.text;
            if(findText!="")
                SearchAnim(findText);
            
        }));
    }

    public void ResetAnimContent()
    {
        AnimListUIWrapContent.SetContentCount(NpcModelManager.singleton.finAnimationTypeList.Count);
    }
    /// <summary>
    /// Shows one animation type's display name and clip name; a click overrides the preview's Idle
    /// clip with the clip path for that name.
    /// </summary>
    public void InitAnimationListFunc(GameObject go, int index)
    {
        var animData = ExportAnimElement(go);
        var animClassData = NpcModelManager.singleton.finAnimationTypeList[index];
        animData.AnimKey.LabText = animClassData.ChineseName;
        animData.AnimValue.LabText = animClassData.AnimaName;
        var npcData = animClassData.npcData;
        go.transform.GetComponent<Button>().onClick.RemoveAllListeners();
        go.transform.GetComponent<Button>().onClick.AddListener(() =>
        {
            if (NpcModel != null)
            {
                NpcModel.Ator.OverrideAnim("Idle", MSingleton<MAnimationMgr>.singleton.GetClipPath(animClassData.AnimaName));
            }
        });
    }
    
    public AnimTem ExportAnimElement(GameObject go)
    {
        var AnimKey= go.transform.Find("AnimKey").GetComponent<MLuaUICom>();
        var AnimValue= go.transform.Find("AnimValue").GetComponent<MLuaUICom>();
        return  new AnimTem(AnimKey,AnimValue);
    }

    /// <summary>
    /// Scans the whole table, not the rows shown, so each search starts fresh. Matching is a
    /// case-sensitive substring test on the id text or the name, e.g. "10" keeps ids 1001 and 2100.
    /// </summary>
    public void SearchNpc(string findText)
    {
        RowDatasList.Clear();

        NpcTable table = NpcTable.singleton;
        var count = table.Size;
        for (uint i = 0; i < count; i++)
        {
            var rowData = table[i];
            if (rowData.Id.ToString().Contains(findText)||rowData.Name.ToString().Contains(findText))
            {
                RowDatasList.Add(rowData); 
            }
        }
        
        NpcListUIWrapContent.SetContentCount(RowDatasList.Count);
    }
    /// <summary>
    /// Must run before any NPC click, because a click clears and refills this list.
    /// </summary>
    public void InitNpcAllAniamtionList()
    {
        TempNpcAnimList = new List<string>();
        AllAnimListUIWrapContent.InitContent();
        AllAnimListUIWrapContent.updateOneItem = InitAllAnimationListFunc;
    }
    /// <summary>
    /// Binds a cell to TempNpcAnimList[index]; while a model is shown, a click plays that clip in
    /// place of Idle and copies its name to the clipboard.
    /// </summary>
    public void InitAllAnimationListFunc(GameObject go, int index)
    {
        var animData = ExportAllAnimElement(go);
        var animName = TempNpcAnimList[index];
        animData.AnimName.LabText = animName;
        go.transform.GetComponent<Button>().onClick.RemoveAllListeners();
        go.transform.GetComponent<Button>().onClick.AddListener(() =>
        {
            if (NpcModel != null)
            {
                NpcModel.Ator.OverrideAnim("Idle", MSingleton<MAnimationMgr>.singleton.GetClipPath(animName));
                GUIUtility.systemCopyBuffer = animName;
            }
        });
    }
    
    public AllAnimTem ExportAllAnimElement(GameObject go)
    {
        var AnimName= go.transform.Find("AnimName").GetComponent<MLuaUICom>();
        return  new AllAnimTem(AnimName);
    }
    /// <summary>
    /// Filters in place: the matches replace TempNpcAnimList, so a second search only sees what the
    /// first one kept, until an NPC click refills the list. E.g. [Run, Walk, RunFast] searched for
    /// "Run" leaves [Run, RunFast].
    /// </summary>
    public void SearchAnim(string findText)
    {
        List<string> animList = new List<string>();
        for (int i = 0; i < TempNpcAnimList.Count; i++)
        {
            if (TempNpcAnimList[i].Contains(findText))
            {
                animList.Add(TempNpcAnimList[i]);
            }
        }

        TempNpcAnimList.Clear();
        TempNpcAnimList.AddRange(animList);
        AllAnimListUIWrapContent.SetContentCount(TempNpcAnimList.Count);
    }
}

/// <summary>
/// Holds the name label of one part-list cell.
/// </summary>
public class ModelPartTem
{
    public MLuaUICom Name;

    public ModelPartTem(MLuaUICom name)
    {
        Name = name;
    }
}

/// <summary>
/// Holds one part's title and list; the constructor initializes the wrap content once, when the
/// part cell is first wrapped.
/// </summary>
public class PartClass
{
    public Text title;
    public UIWrapContent partWrapContent;

    public PartClass(Text a, UIWrapContent b)
    {
        title = a;
        partWrapContent = b;
        partWrapContent.InitContent();
    }
}
