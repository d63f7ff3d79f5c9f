/*
 * Adds a minimap icon with the fixed icon id 3 for a role entity when attached, and removes it on
 * detach.
 */
namespace ZalnoRel
{
    public class MRoleMiniMapComponent : MMiniMapComponent
    {
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            CreateIconFromMap(MapObjType.NormalEntity, 3, Entity.AttrComp.FightGroup);
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            destroyIconFromMap();
        }
    }
}
