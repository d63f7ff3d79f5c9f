using ZalnoRel;

/// <summary>
/// One action an editor NPC model has a clip for: the action's name and the clip's name.
/// </summary>
public class AnimClass
{
    public string ChineseName;
    public string AnimaName;
    public AnimationTable.RowData npcData;
}
