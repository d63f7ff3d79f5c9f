/*
 * Decides whether an entity should be kept from auto-mounting while it navigates. An entity not
 * riding anything is never blocked. A riding entity is blocked unless it is a player on a battle
 * vehicle with a role and one of four profession IDs. Even then it is allowed only when the
 * vehicle that the Lua side reports in use is faster horizontally than the entity's run speed.
 */
using UnityEngine;
using MoonCommonLib;


namespace ZalnoRel
{
    /// <summary>
    /// Decides whether automatic mounting while navigating is blocked
    /// for an entity that is already riding a vehicle.
    /// </summary>
    public static class CandidatePecoAutoMount20260930
    {
        public static bool BlocksNavigationMount(MEntity entity)
        {
            if (!entity.IsRideAnyVehicle)
            {
                return false;
            }

            if (!entity.IsPlayer || !entity.IsRideBattleVehicle || entity.IsRideVehicle || entity.IsRidePubVehicle || entity.AttrRole == null)
            {
                return true;
            }

            switch (entity.AttrRole.ProfessionID)
            {
                case 2101:
                case 2102:
                case 2201:
                case 2202:
                    int serverVehicleId = MGame.singleton.LuaEngine.InvokeFunc<int>("ModuleMgr.VehicleInfoMgr.GetUseingVehicle");
                    if (serverVehicleId == 0)
                    {
                        return true;
                    }

                    VehicleTable.RowData serverVehicle = VehicleTable.singleton.GetByID(serverVehicleId);
                    // Equal speeds still block, and a missing table row also blocks.
                    return serverVehicle == null || serverVehicle.HorizontalSpeed <= entity.RunSpeed;
            }

            return true;
        }
    }
}
