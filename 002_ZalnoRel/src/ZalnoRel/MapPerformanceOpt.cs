/*
 * Places the player icon, map textures and navigation icons of two maps from the position of a
 * tracked entity. getEntity picks that entity: during IsWatchWar it takes the watched player if
 * one is found, and otherwise the own player. getPlayerPos then reads the ground position, from
 * MMazeDungeonMgr in a maze dungeon or from world x and z elsewhere. Dividing positions by
 * MapDataModel.MapRealScale gives texture UVs, multiplying by a map scale over MapRealScale gives
 * UI coordinates, and the inverse ratio converts back. Headings come from the forward vector in
 * the x-z plane. Two static string buffers are reused by every UpdatePlayerPos call for its
 * labels.
 */
using UnityEngine;
using UnityEngine.UI;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MapPerformanceOpt
	{

        /// <summary>
        /// Created once with size 256, then cleared and refilled by each UpdatePlayerPos call for
        /// the position label. collect_string_buffer plays the same part for the target offset
        /// label.
        /// </summary>
        private static string player_string_buffer = EditableStringExtender.AllocateString(256);
        private static string collect_string_buffer = EditableStringExtender.AllocateString(256);
        /// <summary>
        /// Scrolls the map texture so the tracked entity sits at the centre of a square uvRect, and
        /// turns the player icon to its heading. Example: position (300, 500) with MapRealScale
        /// 1000 gives UV (0.3, 0.5). With minMapUvHalf 0.1 and MinMapEnlargeScale 2 the half width
        /// is 0.05, so uvRect starts at (0.25, 0.45) with size 0.1 by 0.1.
        /// </summary>
        public static void MoveMiniMap(float minMapUvHalf, RawImage mnMapBgRaw, Transform mnPlayerTrans)
        {
            if (mnMapBgRaw == null || mnPlayerTrans == null) return;
            Vector2 playerPos = Vector2.zero;

            // The player entity is read for its heading even in a maze dungeon, so nothing is
            // done while it is null, as in the big-map methods.
            MEntity playerEntity = getEntity();
            if (playerEntity == null) return;

            // Maze dungeons take the position from MMazeDungeonMgr instead of the entity, as
            // getPlayerPos does. Elsewhere, world z becomes the map's y.
            if (MSingleton<MMazeDungeonMgr>.singleton.IsMazeDungeon(MSingleton<MapDataModel>.singleton.ShowSceneId))
            {
                playerPos = MSingleton<MMazeDungeonMgr>.singleton.PlayerPos;
            }
            else
            {
                playerPos.x = playerEntity.Position.x;
                playerPos.y = playerEntity.Position.z;
            }
            playerPos /= MSingleton<MapDataModel>.singleton.MapRealScale;
            Vector2 playerUv = playerPos;

            // Dividing by MinMapEnlargeScale shrinks the visible window, so a larger enlarge scale
            // shows less of the map.
            float miniMapUvHalf = minMapUvHalf / MSingleton<MapDataModel>.singleton.MinMapEnlargeScale;
            playerUv.x -= miniMapUvHalf;
            playerUv.y -= miniMapUvHalf;

            float wh2 = miniMapUvHalf * 2;

            // A Rect is given by its lower corner, which is why the half width was subtracted from
            // the centre first.
            mnMapBgRaw.uvRect = new Rect(playerUv, new Vector2(wh2, wh2));

            Vector3 playerForward = playerEntity.VehicleOrModel.Forward;
            //获取方向
            float rota = Mathf.Atan2(playerForward.z, playerForward.x) * Mathf.Rad2Deg;
            // Atan2 yields an angle in (-180, 180]. Adding or subtracting 180 turns it by half a
            // turn while keeping it in that range. Example: forward (0, 0, 1) gives 90 and a Z
            // rotation of -90; forward (1, 0, 0) gives 0 and a Z rotation of 180.
            if (rota > 0)
            {
                mnPlayerTrans.eulerAngles = new Vector3(0, 0, rota - 180);
            }
            else
            {
                mnPlayerTrans.eulerAngles = new Vector3(0, 0, rota + 180);
            }

        }

        /// <summary>
        /// Moves the player icon on the big map when it is not enlarged, by setting
        /// anchoredPosition with the same formula GetBigMapPosByRealPos uses for markers. It turns
        /// the icon the same way MoveMiniMap does, and does nothing without a tracked entity or
        /// icon.
        /// </summary>
        public static void MoveBigMap(MLuaUICom bigPlayerPanelCom, Vector2 bigMapOffset ,float bigMapRealScale)
        {
            var playerEntity = getEntity();
            if (playerEntity == null || bigPlayerPanelCom == null)
                return;

            // Example: bigMapRealScale 800, MapRealScale 1000 and the player at (500, 250) scale
            // to (400, 200). cntBigMapRealPos returns (400, 400) minus that, which is (0, 200), so
            // the icon sits at bigMapOffset minus (0, 200).
            Vector2 playerpos = bigMapOffset - cntBigMapRealPos(playerEntity , bigMapRealScale);

            bigPlayerPanelCom.RectTransform.anchoredPosition = playerpos;

            Vector3 playerForward = playerEntity.VehicleOrModel.Forward;
            //获取方向
            float angleZ = (float)(Mathf.Atan2(playerForward.z, playerForward.x) * 180 / Mathf.PI);

            if (angleZ > 0)
            {
                bigPlayerPanelCom.Transform.eulerAngles = new Vector3(0, 0, angleZ - 180);
            }
            else
            {
                bigPlayerPanelCom.Transform.eulerAngles = new Vector3(0, 0, angleZ + 180);
            }
        }

        /// <summary>
        /// Counterpart of MoveMiniMap for the enlarged big map: the texture window follows the
        /// player, and only the icon's rotation is set, not its position. bigMapObj is only checked
        /// for null.
        /// </summary>
        public static void MoveEnlargeBigMap(MLuaUICom bigPlayerPanelCom, MLuaUICom bigMapBg , MLuaUICom bigMapObj, float bigMapUv, float currentEnlargeScale)
        {
            var playerEntity = getEntity();
            if (playerEntity == null || bigPlayerPanelCom == null || bigMapBg == null || bigMapObj == null)
                return;

            Vector3 playerForward = playerEntity.VehicleOrModel.Forward;
            var playerpos = getPlayerPos();

            // A larger currentEnlargeScale gives a smaller UV window. Example: bigMapUv 1 at scale
            // 4 gives a width of 0.25, and a player at UV (0.5, 0.25) gets a rect starting at
            // (0.375, 0.125).
            float uv = bigMapUv / currentEnlargeScale;
            playerpos /= MSingleton<MapDataModel>.singleton.MapRealScale;

            var rect = new Vector2(playerpos.x - uv/2, playerpos.y - uv/2);
            bigMapBg.RawImg.uvRect = new Rect(rect, new Vector2(uv, uv));

            //获取方向
            float angleZ = (float)(Mathf.Atan2(playerForward.z, playerForward.x) * 180 / Mathf.PI);

            if (angleZ > 0)
            {
                bigPlayerPanelCom.Transform.eulerAngles = new Vector3(0, 0, angleZ - 180);
            }
            else
            {
                bigPlayerPanelCom.Transform.eulerAngles = new Vector3(0, 0, angleZ + 180);
            }
        }

        /// <summary>
        /// Writes the scene id, the tracked position and the yaw to one label. When selectTargetUID
        /// names an existing entity, it shows collectPlayerPosCom with the offset from that entity;
        /// otherwise that object is hidden.
        /// </summary>
        public static void UpdatePlayerPos(MLuaUICom playerPosTxtCom, MLuaUICom collectPlayerPosCom, MLuaUICom collectPlayerOffsetCom, ulong selectTargetUID)
        {
            if (playerPosTxtCom == null || collectPlayerPosCom == null || collectPlayerOffsetCom == null)
				return;

			// Nothing is updated unless a player or watched entity exists.
			var playerEntity = getEntity();
			if (playerEntity == null)
				return;

			Vector3 pos = playerEntity.Position;
			Vector3 real;
			// When GetBallCollision, called with 3, returns true, its out point replaces the
			// entity position for both labels.
			if (MSingleton<MNavigationMgr>.singleton.GetBallCollision(pos, 3, out real))
				pos = real;

            // The shared buffer is cleared before appending, because it still holds the previous
            // call's text.
            player_string_buffer.UnsafeClear();
            var rot = playerEntity.Model.Trans.eulerAngles;
            // Layout: scene id, a space, then x, y, z and the model's Euler y inside parentheses,
            // separated by commas.
            var minimapStr = player_string_buffer
                .UnsafeAppend(MSingleton<MScene>.singleton.SceneID).UnsafeAppend(" (")
                .UnsafeAppend(pos.x).UnsafeAppend(",")
                .UnsafeAppend(pos.y).UnsafeAppend(",")
                .UnsafeAppend(pos.z).UnsafeAppend(",")
                .UnsafeAppend(rot.y).UnsafeAppend(")");

            playerPosTxtCom.LabText = minimapStr;
            playerPosTxtCom.GetText().FontTextureChanged();

			var collectTarget = MSingleton<MEntityMgr>.singleton.GetEntity(selectTargetUID);
			if (collectTarget != null)
			{
                collectPlayerPosCom.SetActiveEx(true);
				Vector3 offset = Vector3.zero;
				var collectPos = collectTarget.Position;

				// The offset points from the target to the tracked entity, computed from the
				// possibly replaced pos.
				offset = pos - collectPos;

                collect_string_buffer.UnsafeClear();
                // Same layout as the position label but without the scene id, with each value
                // appended with an extra argument of 2.
                var minimapStr2 = collect_string_buffer
                    .UnsafeAppend("(")
                    .UnsafeAppend(offset.x, 2).UnsafeAppend(",")
                    .UnsafeAppend(offset.y, 2).UnsafeAppend(",")
                    .UnsafeAppend(offset.z, 2).UnsafeAppend(",")
                    .UnsafeAppend(rot.y, 2).UnsafeAppend(")");

                collectPlayerOffsetCom.LabText = minimapStr2;
                collectPlayerOffsetCom.GetText().FontTextureChanged();
			}
			else
			{
				collectPlayerPosCom.SetActiveEx(false);
			}
        }

        //计算MN地图标记点位置
        public static Vector2 GetMnMapPosByRealPos(Vector2 realPos)
        {
            // Gives the marker position relative to the tracked entity. Both points pass through
            // GetMnMapPos before subtracting.
            Vector2 curMapPos = GetMnMapPos(realPos);
            Vector2 playerMapPos = GetMnMapPos(getPlayerPos());
            return curMapPos - playerMapPos;
        }
        //计算MN地图标记点位置
        public static Vector2 GetMnMapPos(Vector2 realPos)
        {
            Vector2 posInMap = new Vector2(-1, -1);
            // Scales by MnMapRealScale over MapRealScale. For example, a ratio of 2 turns (300,
            // 500) into (600, 1000). The (-1, -1) start value is always overwritten.
            float dynamicScale = (float)MSingleton<MapDataModel>.singleton.MnMapRealScale / MSingleton<MapDataModel>.singleton.MapRealScale;
            posInMap = dynamicScale * realPos;

            return posInMap;
        }

        /// <summary>
        /// Position on the enlarged big map relative to the tracked entity: (realPos minus player)
        /// times bigMapRealScale over MapRealScale, times currentScale. Example: ratio 0.8,
        /// currentScale 2, realPos (600, 300) and player (500, 250) give (160, 80).
        /// </summary>
        public static Vector2 GetBigMapPos(Vector2 realPos, float bigMapRealScale, float currentScale)
        {
            Vector2 posInMap = new Vector2(-1, -1);
            float dynamicScale = (float)bigMapRealScale / MSingleton<MapDataModel>.singleton.MapRealScale;
            posInMap = dynamicScale * realPos;
            var playerpos = getPlayerPos() * dynamicScale;
            return (posInMap - playerpos) * currentScale;
        }
        //计算大地图标记点位置 需要传入大地图偏移值
        public static Vector2 GetBigMapPosByRealPos(Vector2 realPos, Vector2 bigMapOffset, float bigMapRealScale , float currentScale)
        {
            // In the enlarged state, positions are relative to the player. Otherwise they are
            // absolute on the map, anchored at bigMapOffset.
            if(MSingleton<MapDataModel>.singleton.IsBigMapEnlargeState)
                return GetBigMapPos(realPos , bigMapRealScale , currentScale);
            Vector2 posInMap = new Vector2(-1, -1);
            float dynamicScale = (float)bigMapRealScale / MSingleton<MapDataModel>.singleton.MapRealScale;
            posInMap = dynamicScale * realPos;
			// Example: ratio 0.8 and realPos (500, 250) give posInMap (400, 200). With
			// bigMapRealScale 800 the half size is (400, 400), so zeroOffset is (0, 200) and the
			// result is bigMapOffset minus (0, 200). That is the same spot MoveBigMap gives a
			// player standing there.
			Vector2 zeroOffset = bigMapRealScale * 0.5f * Vector2.one - posInMap;
            posInMap = bigMapOffset - zeroOffset;
            return posInMap;
        }

        /// <summary>
        /// Returns the map centre minus the scaled player position, which MoveBigMap subtracts from
        /// bigMapOffset; it returns (-1, -1) when playerEntity is null. playerEntity is used only
        /// for that check, since the position itself comes from getPlayerPos.
        /// </summary>
        private static Vector2 cntBigMapRealPos(MEntity playerEntity ,  float bigMapRealScale)
		{
            Vector2 zeroPos = Vector2.one * -1;
            if (playerEntity == null) return zeroPos;

            float dynamicScale = (float)bigMapRealScale / MSingleton<MapDataModel>.singleton.MapRealScale;

            Vector2 playerpos = getPlayerPos();
            Vector2 offset = dynamicScale * playerpos;

            // Half of bigMapRealScale on both axes, which is the centre of a square map of that
            // size.
            Vector2 zeroMapOffset = Vector2.one * bigMapRealScale * 0.5f;
            zeroPos = zeroMapOffset - offset;
            return zeroPos;
        }

        /// <summary>
        /// Returns (0, 0) when no entity is tracked. In a maze dungeon of ShowSceneId it uses the
        /// MMazeDungeonMgr position, and elsewhere the entity's world x and z.
        /// </summary>
        private static Vector2 getPlayerPos()
        {
            MEntity playerEntity = getEntity();
            Vector2 playerpos = Vector2.zero;
            if (playerEntity == null)
                return playerpos;
            if (MSingleton<MMazeDungeonMgr>.singleton.IsMazeDungeon(MSingleton<MapDataModel>.singleton.ShowSceneId))
            {
                playerpos = MSingleton<MMazeDungeonMgr>.singleton.PlayerPos;
            }
            else
            {
                playerpos = new Vector2(playerEntity.Position.x, playerEntity.Position.z);
            }
            return playerpos;
        }

        /// <summary>
        /// While IsWatchWar is set, the entity with WatchFocusPlayerId is preferred. If it is not
        /// found, the own PlayerEntity is returned; that may be null, and every caller checks for
        /// it.
        /// </summary>
        private static MEntity getEntity()
		{
			if (MSingleton<MPlayerInfo>.singleton.IsWatchWar)
			{
				var entity = MSingleton<MEntityMgr>.singleton.GetEntity(MSingleton<MPlayerInfo>.singleton.WatchFocusPlayerId);
				if (entity != null) return entity;
			}
			return MSingleton<MEntityMgr>.singleton.PlayerEntity;
        }

        /// <summary>
        /// Shows TaskNavIcon entry 1 on the map. If the target falls inside mnMapBg's rectangle
        /// around the player, it appears at pos with a scale effect. Otherwise it appears as an
        /// arrow on the rectangle's edge, rotated towards the target.
        /// </summary>
        public static void UpdateTaskNavIcon(Vector2 pos, MLuaUICom mnMapBg)
        {
            Vector2 playerpos = getPlayerPos();
            Vector2 playerMapPos = GetMnMapPos(playerpos);

            Vector2 posInMnMap = GetMnMapPos(pos);
            Vector2 offsetInMnMap = posInMnMap - playerMapPos;

            Vector2 mapPosMin = mnMapBg.RectTransform.sizeDelta * -0.5f;
            Vector2 mapPosMax = mnMapBg.RectTransform.sizeDelta * 0.5f;

            // The rectangle spans half of sizeDelta on each side of the player, compared in the
            // same units as GetMnMapPos results. The bounds are inclusive.
            if (offsetInMnMap.x >= mapPosMin.x && offsetInMnMap.x <= mapPosMax.x && offsetInMnMap.y >= mapPosMin.y && offsetInMnMap.y <= mapPosMax.y)
            {
                // The click effect is added only when AddObj returns true; the sprite is set
                // either way.
                if (MSingleton<MapObjMgr>.singleton.AddObj(MapObjType.TaskNavIcon, 1, pos))
                {
                    addClickTaskFx(pos);
                }

                MSingleton<MapObjMgr>.singleton.MdObj(MapObjType.TaskNavIcon, 1, pos, "UI_Map_Task_Xuanzhong.png");
                //动态特效（暂时做缩放特效）
                if (!MSingleton<MapObjMgr>.singleton.CheckDynamicEffect(MapObjType.TaskNavIcon, 1))
                {
                    var dynamicEffectObj = MSingleton<MapObjMgr>.singleton.GetDynamicEffectObj();
                    dynamicEffectObj.Init();
                    dynamicEffectObj.effectType = DynamicEffectType.Scale;
                    dynamicEffectObj.playMode = DynamicPlayMode.YoYo;
                    dynamicEffectObj.sourceScale = dynamicEffectObj.sourceScale * 0.8f;
                    dynamicEffectObj.targetScale = dynamicEffectObj.targetScale * 1.1f;
                    dynamicEffectObj.playCount = -1;
                    dynamicEffectObj.loopTime = 0.5f;
                    MSingleton<MapObjMgr>.singleton.AddDynamicEffect(MapObjType.TaskNavIcon, 1, dynamicEffectObj);
                }
                MSingleton<MapObjMgr>.singleton.MdObj(MapObjType.TaskNavIcon, 1, false);
            }
            else
            {
                float x = offsetInMnMap.x * 0.9f;
                float z = offsetInMnMap.y * 0.9f;
                Vector2 targetPos = Vector2.zero;
                float width = mnMapBg.RectTransform.sizeDelta.x * 0.5f;
                float height = mnMapBg.RectTransform.sizeDelta.y * 0.5f;
                // The larger axis decides which edge is hit: that component becomes plus or minus
                // the half size, and the other keeps its ratio. Example: sizeDelta (200, 100) and
                // offset (300, 60) give x 270 and z 54, so the arrow goes to (100, 20). An offset
                // of (20, 200) gives (5, 50).
                if (Mathf.Abs(x) > Mathf.Abs(z))
                {
                    targetPos.x = width * (x / Mathf.Abs(x));
                    targetPos.y = width * (z / Mathf.Abs(x));
                }
                else
                {
                    targetPos.x = height * (x / Mathf.Abs(z));
                    targetPos.y = height * (z / Mathf.Abs(z));
                }

                // The edge point is made absolute by adding the player's position. It is then
                // turned back into real units with the inverse of the GetMnMapPos ratio, because
                // AddObj and MdObj receive real positions, as with pos in the inside branch.
                targetPos += playerMapPos;
                targetPos = targetPos * MSingleton<MapDataModel>.singleton.MapRealScale / MSingleton<MapDataModel>.singleton.MnMapRealScale;
                if (MSingleton<MapObjMgr>.singleton.AddObj(MapObjType.TaskNavIcon, 1, targetPos))
                {
                    addClickTaskFx(targetPos);
                }
                MSingleton<MapObjMgr>.singleton.MdObj(MapObjType.TaskNavIcon, 1, targetPos, "UI_Map_Task_Jiantou.png");
                MSingleton<MapObjMgr>.singleton.MdObj(MapObjType.TaskNavIcon, 1, false);
                // The rotation comes from the unclamped offset, so the arrow points at the target
                // itself.
                MSingleton<MapObjMgr>.singleton.MdObjRotation(MapObjType.TaskNavIcon, 1, offsetInMnMap);
            }
        }

        /// <summary>
        /// 点击任务目标位置时添加一个表现效果 
        /// </summary>
        private static void addClickTaskFx(Vector2 pos)
        {
            // Adds an effect of size 80 by 80 at pos, shown only on the small map with playTime 2,
            // under the id returned by GetEffectId.
            MapObjData data = MSingleton<MapObjMgr>.singleton.GetMapObjData();
            data.spPos = pos;
            data.spName = "Fx_Ui_Xunlu_Mudidian001";
            data.size = new Vector2(80, 80);
            data.activeBig = false;
            data.activeSmall = true;
            data.effectObj.playTime = 2;
            MSingleton<MapObjMgr>.singleton.AddEffect(MSingleton<MapObjMgr>.singleton.GetEffectId(), data);
        }

        /// <summary>
        /// Same placement as UpdateTaskNavIcon, but for DungeonTarget entry 1, and without the
        /// click effect, the scale effect or the MdObj call with false.
        /// </summary>
        public static void UpdateDungeonTargetNavIcon(Vector2 pos, MLuaUICom mnMapBg)
        {
            Vector2 playerpos = getPlayerPos();
            Vector2 playerMapPos = GetMnMapPos(playerpos);

            Vector2 posInMnMap = GetMnMapPos(pos);
            Vector2 offsetInMnMap = posInMnMap - playerMapPos;

            Vector2 mapPosMin = mnMapBg.RectTransform.sizeDelta * -0.5f;
            Vector2 mapPosMax = mnMapBg.RectTransform.sizeDelta * 0.5f;

            if (offsetInMnMap.x >= mapPosMin.x && offsetInMnMap.x <= mapPosMax.x && offsetInMnMap.y >= mapPosMin.y && offsetInMnMap.y <= mapPosMax.y)
            {
                MSingleton<MapObjMgr>.singleton.AddObj(MapObjType.DungeonTarget, 1, pos);
                MSingleton<MapObjMgr>.singleton.MdObj(MapObjType.DungeonTarget, 1, pos, "UI_Map_Task_Xuanzhong.png");
            }
            else
            {
                float x = offsetInMnMap.x * 0.9f;
                float z = offsetInMnMap.y * 0.9f;
                Vector2 targetPos = Vector2.zero;
                float width = mnMapBg.RectTransform.sizeDelta.x * 0.5f;
                float height = mnMapBg.RectTransform.sizeDelta.y * 0.5f;
                if (Mathf.Abs(x) > Mathf.Abs(z))
                {
                    targetPos.x = width * (x / Mathf.Abs(x));
                    targetPos.y = width * (z / Mathf.Abs(x));
                }
                else
                {
                    targetPos.x = height * (x / Mathf.Abs(z));
                    targetPos.y = height * (z / Mathf.Abs(z));
                }

                targetPos += playerMapPos;
                targetPos = targetPos * MSingleton<MapDataModel>.singleton.MapRealScale / MSingleton<MapDataModel>.singleton.MnMapRealScale;
                // The result of AddObj is not used here, since no effect depends on it.
                MSingleton<MapObjMgr>.singleton.AddObj(MapObjType.DungeonTarget, 1, targetPos);
                MSingleton<MapObjMgr>.singleton.MdObj(MapObjType.DungeonTarget, 1, targetPos, "UI_Map_Task_Jiantou.png");
                MSingleton<MapObjMgr>.singleton.MdObjRotation(MapObjType.DungeonTarget, 1, offsetInMnMap);
            }
        }
    }
}
