using ZalnoRel;

/// <summary>
/// The table rows an editor NPC model was made from, kept so the model can be rebuilt for editing.
/// </summary>
public class CreateModelData
{
    public DefaultEquipTable.RowData defaultRoleData;
    public PresentTable.RowData presentData;
    public NpcTable.RowData npcTableData;
}
