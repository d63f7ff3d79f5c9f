/*
 * Plain holders for the UI pieces of one recycled list cell: NpcTem for an NPC row's id, name,
 * icon and no-icon object, AnimTem for an animation's key and value labels, and AllAnimTem for one
 * animation name.
 */
using ZalnoRel;
using UnityEngine;

public class NpcTem
{
    public MLuaUICom Id;
    public MLuaUICom Name;
    public MLuaUICom Icon;
    public GameObject NoIcon;

    public NpcTem(MLuaUICom id,MLuaUICom name,MLuaUICom icon,GameObject noIcon)
    {
        Id = id;
        Name = name;
        Icon = icon;
        NoIcon = noIcon;
    }
}

public class AnimTem
{
    public MLuaUICom AnimKey;
    public MLuaUICom AnimValue;

    public AnimTem(MLuaUICom key, MLuaUICom value)
    {
        AnimKey = key;
        AnimValue = value;
    }
}

public class AllAnimTem
{
    public MLuaUICom AnimName;

    public AllAnimTem(MLuaUICom animName)
    {
        AnimName = animName;
    }
}
