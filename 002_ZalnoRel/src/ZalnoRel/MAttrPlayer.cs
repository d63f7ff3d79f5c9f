/*
 * Role attribute component carrying the Player species; on HP changes it reports the UID and HP
 * percent to a Lua module chosen by the scene's stage type.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MAttrPlayer : MAttrRole
    {
        static MAttrPlayer()
        {
            MUUID<MAttrPlayer>.SetGetUUID(MUUID<MAttrComponent>.GetDefaultUUID);
        }

        public MAttrPlayer()
        {
            _species = EntitySpecies.Entity_Player;
        }
        protected override void OnHPUpdate()
        {
            base.OnHPUpdate();

            SceneTable.RowData sceneRow = SceneTable.singleton.GetByID(MSingleton<MScene>.singleton.SceneID);
            if (sceneRow == null)
            {
                return;
            }
            EMStage stage = (EMStage)sceneRow.StageType;
            // Arena goes to PvpArenaMgr and Battle to BattleMgr; other stages, and scenes with no
            // SceneTable row, send nothing.
            switch (stage)
            {
                case EMStage.Arena:
                    MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<ulong, float>("ModuleMgr.PvpArenaMgr", "OnUpdateHP", UID, HPPercent);
                    break;
                case EMStage.Battle:
                    MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<ulong, float>("ModuleMgr.BattleMgr", "OnUpdateHP", UID, HPPercent);
                    break;
            }

        }
    }
}
