/*
 * Holds data only for one cutscene model: its type, id, path, sex, goPro, index, hang points and
 * parent index, plus the flags explained in the inline comments.
 */
using System.Collections.Generic;

using UnityEngine;

using ZalnoRel;

public class CutSceneModelData : MonoBehaviour {
    public CSmodelType goType;
    public int   goId;
    public string goPath;
    public CSsex  goSex;
    public string goPro;
    public int goIndex;// 动画编辑模式用的。。

    public bool isReal = false;//标记场景运行模式下是否要加入Record中（动态生成的CutScene不删除，不需要记录）
    public bool isOutline = false;//标记加入ShellOutline的时候是否强制插入（现在给main_npc_host_lz 使用，prefab 上没有Outline效果需要强制加入)
    public bool beforeTsfPro = false;// 标记当前模型数据是在切换职业前保存的还是保存后的职业数据。（现在给main_npc_host_lz 使用，而他顺序正好需要反过来）
    public bool notWeapon = false;
    public List<MCutSceneHangPointData> hangPoints;
    public int parentGoIndex;
}
