/*
 * Singleton whose Init loads the NPC, present and default-equip tables through MTableReader;
 * Uninit unloads every loaded table before the base teardown.
 */
using UnityEngine;
using MoonCommonLib;
using ZalnoRel;

public class NpcEditorManager : MSingleton<NpcEditorManager>
{
    public override bool Init()
    {
        LoadTableData();
        InitTableData();
        return true;
    }

    //读Table表
    private void LoadTableData()
    {
        MTableReader.LoadTable("NpcTable");
        MTableReader.LoadTable("PresentTable");

        MTableReader.LoadTable("DefaultEquipTable");
    }

   

    private void InitTableData()
    {
    }

    public override void Uninit()
    {
        MTableReader.UnloadAllTable();

        base.Uninit();
    }
}
