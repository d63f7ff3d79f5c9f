/*
 * Drives an NPC position picker that lists NpcTable rows in a recycled list and lets the user
 * click a row to spawn that NPC's model. The list fills each item by index from RowDatasList, so
 * that list and the content count must stay in step. TotalRowDatasList keeps every row so an empty
 * search box can restore the full list. NpcModel holds the one spawned model, and NpcRawImage, set
 * by the mode buttons, is where new models render. Generate copies the model's position to the
 * clipboard, removing the placement offset in head mode.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ZalnoRel;
using MoonCommonLib;
using System;

public class NpcPosCtrl : MonoBehaviour
{
    public Button BtnSearch;  //搜索按钮
    public Button BtnSearchEntity;
    public Button BtnTalkChoose; //对话模式选择
    public Button BtnAlarmChoose; //头顶模式选择
    public Button BtnGenerate; //生成坐标
    public Button BtnChangeList;
    public GameObject TalkPanel; //对话模式面板
    public GameObject AlarmPanel; //头顶模式面板
    public GameObject npcListPanel;
    public GameObject entityListPanel;
    public InputField InputSearch;//查找NPC的名字和ID的输入框
    public InputField InputSearchEntity;
    public UIWrapContent NpcListUIWrapContent;
    public InputField EntitySearch;
    public UIWrapContent EntityListUIWrapContent; //实体列表UIWrapContent

    private List<NpcTable.RowData> TotalRowDatasList = new List<NpcTable.RowData>();
    private List<NpcTable.RowData> RowDatasList = new List<NpcTable.RowData>();  //NPC的行数据列表

    private List<EntityTable.RowData> EntityTotalRowDatasList = new List<EntityTable.RowData>();
    private List<EntityTable.RowData> EntityRowDatas = new List<EntityTable.RowData>();  //Entity的行数据列表

    public MModel NpcModel;

    private RawImage NpcRawImage; //生成模型的镜头

    public RawImage TalkRawImage;
    public RawImage AlarmRawImage;

    public static MModel npcModel;
    public static CreateModelData npcModelData;

    /// <summary>
    /// Set only when a model is placed in head mode; Generate reads it to pick which z offset to
    /// remove.
    /// </summary>
    private bool isHumanModel = false;

    void Start()
    {
        TalkPanel.SetActive(false);

        // With both mode buttons hidden and AlarmPanel shown, the editor opens in head mode.
        BtnAlarmChoose.gameObject.SetActive(false);
        BtnTalkChoose.gameObject.SetActive(false);
        AlarmPanel.SetActive(true);

        // InitData must run first, because InitNpcList sets the content count from
        // RowDatasList.Count.
        InitData();
        InitNpcList();
        entityListPanel.gameObject.SetActive(false);
        // Matches the panel shown above, so models created from item clicks render to the head
        // mode image.
        NpcRawImage = AlarmRawImage;
    }

    void Update()
    {

    }

    public void InitData()
    {
        NpcTable npcTable = NpcTable.singleton;
        for (uint i = 0; i < npcTable.Size; i++)
        {
            NpcTable.RowData row = npcTable[i];
            RowDatasList.Add(row);
        }
        // Filled after RowDatasList, so both lists start with the same rows.
        TotalRowDatasList.AddRange(RowDatasList);
    }
    public void InitNpcList()
    {
        NpcListUIWrapContent.InitContent();//NPC列表item初始化函数
        // The fill callback is set before the count, so items can be filled from RowDatasList by
        // index.
        NpcListUIWrapContent.updateOneItem = InitListFunc;
        NpcListUIWrapContent.SetContentCount(RowDatasList.Count);
        BtnTalkChoose.onClick.AddListener(delegate ()
        {
            TalkPanel.SetActive(true);
            AlarmPanel.SetActive(false);
            NpcRawImage = TalkRawImage;
        });
        BtnAlarmChoose.onClick.AddListener(delegate ()
        {
            TalkPanel.SetActive(false);
            AlarmPanel.SetActive(true);
            NpcRawImage = AlarmRawImage;
        });

        BtnSearch.onClick.AddListener(delegate ()
        {
            string findText = InputSearch.text;
            // Empty text does nothing here; the value-changed listener below restores the full
            // list.
            if (findText != "")
            {
                SearchNpc(findText);
            }
        });
        InputSearch.onValueChanged.AddListener(delegate (string str)
        {
            // Only a cleared box changes the list; typing does not filter until the search button
            // is clicked.
            if (InputSearch.text == "")//当输入框内容为空
            {
                RowDatasList.Clear();
                RowDatasList.AddRange(TotalRowDatasList);
                NpcListUIWrapContent.SetContentCount(TotalRowDatasList.Count);
            }
        });

        BtnGenerate.onClick.AddListener(delegate ()
        {
            if (NpcModel == null)
            {
                Debug.LogError("没有选中模型");
                return;
            }
            // In head mode the placement offsets are removed. For a human model placed at (0, d,
            // -1.4) and left unmoved, this gives x 0, y d - CalDeltaY() = 0 and z -1.4 + 1.4 = 0,
            // so the output is how far the user moved the model.
            float x = 0;
            float y = 0;
            float z = 0;
            if(AlarmPanel.gameObject.activeSelf)
            {
                x = NpcModel.Trans.position.x;
                y = NpcModel.Trans.position.y - CalDeltaY();
                if (isHumanModel)
                {
                    z = NpcModel.Trans.position.z + 1.4f;
                }
                else
                {
                    z = NpcModel.Trans.position.z + 1f;
                    
                }
            }
            else
            {
                x = NpcModel.Trans.position.x;
                y = NpcModel.Trans.position.y;
                z = NpcModel.Trans.position.z;
            }
            // The clipboard gets "x=y=z" from the default float text, e.g. "0=0.5=0".
            GUIUtility.systemCopyBuffer = x + "=" + y + "=" + z;
        });
    }

    public void SearchNpc(string findText) //处理查找NPC的逻辑函数
    {
        RowDatasList.Clear();
        NpcTable npcTable = NpcTable.singleton;
        for (uint i = 0; i < npcTable.Size; i++)
        {
            NpcTable.RowData row = npcTable[i];
            // This is a case-sensitive substring match on the id text or the name, so "1" matches
            // ids 1, 10 and 21.
            if (row.Id.ToString().Contains(findText) || row.Name.ToString().Contains(findText))
            {
                RowDatasList.Add(row);
            }
        }
        NpcListUIWrapContent.SetContentCount(RowDatasList.Count);
    }

    public NpcTem ExportNpcElement(GameObject go)
    {
        // The item must have children NpcId, NpcName, IconBg/Icon and IconBg/NoIcon; if one is
        // missing, Find returns null and the call after it throws.
        MLuaUICom Id = go.transform.Find("NpcId").GetComponent<MLuaUICom>();
        MLuaUICom Name = go.transform.Find("NpcName").GetComponent<MLuaUICom>();
        MLuaUICom Icon = go.transform.Find("IconBg/Icon").GetComponent<MLuaUICom>();
        GameObject NoIcon = go.transform.Find("IconBg/NoIcon").gameObject;
        return new NpcTem(Id, Name, Icon, NoIcon);
    }

    public void InitListFunc(GameObject go, int index)
    {
        NpcTem NpcTem = ExportNpcElement(go);
        NpcTem.Name.LabText = RowDatasList[index].Name;
        NpcTem.Id.LabText = "ID:" + RowDatasList[index].Id.ToString();
        string NpcAtlas = RowDatasList[index].NPCAtlas;
        string NpcIcon = RowDatasList[index].NPCIcon;
        // The icon is shown only when both the atlas and sprite names are non-empty; otherwise the
        // NoIcon placeholder is shown.
        if (NpcAtlas != "" && NpcIcon != "")
        {
            NpcTem.Icon.SetActiveEx(true);
            MLuaCommonHelper.SetActiveEx(NpcTem.NoIcon, false);
            NpcTem.Icon.SetSprite(NpcAtlas, NpcIcon);
        }
        else
        {
            NpcTem.Icon.SetActiveEx(false);
            MLuaCommonHelper.SetActiveEx(NpcTem.NoIcon, true);
        }
        // Listeners from earlier fills are cleared each time the row item is filled, so a reused
        // item only acts on its current index.
        go.gameObject.GetComponent<Button>().onClick.RemoveAllListeners();
        go.gameObject.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            if (NpcModel != null)
            {
                // The old model is destroyed first, so only one model exists at a time.
                MUIModelManagerEx.singleton.DestroyModel(NpcModel);
                NpcModel = null;
            }
            MModel createNpc = NpcModelManager.singleton.CreateNpcByData(RowDatasList[index], NpcRawImage);
            if (createNpc != null)
            {
                NpcModel = createNpc;
                // Idle is replaced only when the animation list has an entry at this index;
                // otherwise the model keeps its own Idle.
                if (NpcModelManager.singleton.finAnimationTypeList.Count > index)
                {
                    AnimClass animtaionType = NpcModelManager.singleton.finAnimationTypeList[index];
                    NpcModel.Ator.OverrideAnim("Idle", MAnimationMgr.singleton.GetClipPath(animtaionType.AnimaName), null);
                }
            }
            // If creation returns null, no model is selected and nothing is placed.
            if (NpcModel == null)
            {
                return;
            }
            if (AlarmPanel.gameObject.activeSelf)
            {
                float modelDeltaY = CalDeltaY();

                float modelDeltaHumanZ = -1.4f;  
                // A row with DefaultEquipID above zero counts as a human model and is placed 1.4
                // back instead of 1.
                if (RowDatasList[index].DefaultEquipID > 0)
                {
                    NpcModel.Trans.position = new Vector3(0, modelDeltaY, modelDeltaHumanZ);
                    isHumanModel = true;
                }
                else
                {
                    NpcModel.Trans.position = new Vector3(0, modelDeltaY, -1f);
                    isHumanModel = false;
                }
            }
            else
            {
                // In talk mode the model sits at the origin, and Generate copies its raw position.
                NpcModel.Trans.position = new Vector3(0, 0, 0);
            }
           
        });
    }
    /// <summary>
    /// Scales collider height by 0.5 / ColRadius, with a zero radius treated as 1, and subtracts it
    /// from 1.8. A radius of 0.25 and height 1.6 give 1.8 - 1.6 × 2 = -1.4; a radius of 0 and
    /// height 2 give 1.8 - 2 × 0.5 = 0.8.
    /// </summary>
    private float CalDeltaY()
    {
        float objhafeAxisY = NpcModel.ColRadius;
        if(objhafeAxisY == 0)
        {
            objhafeAxisY = 1;
        }
        objhafeAxisY = 0.5f / objhafeAxisY;
        float modelDeltaY = 1.8f - (NpcModel.ColHeight * objhafeAxisY);
        return modelDeltaY;
    }
}
