/*
 * Keeps a set of map markers, each keyed by a type and id and backed by pooled data: position,
 * sprite name, size, rotation, optional big-map text and an optional dynamic effect. It draws the
 * markers into a mini-map sprite mesh, a big-map sprite mesh and a big-map text mesh. Init creates
 * the meshes and reads the teammate, enemy and door icon names from the icon table. Each Update
 * drops passed path points, recomputes which markers are active, begins both sprite draws and adds
 * the sprites; LateUpdate then flushes all three meshes, so it must follow Update. Selected global
 * events are forwarded to Lua functions, and map effect add and remove requests are sent to Lua as
 * messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using UnityEngine.EventSystems;
using ZalnoRel.HUDMesh;
using MoonCommonLib;
namespace ZalnoRel
{
    /// <summary>
    /// Singleton manager. Markers are created with AddObj, changed through the MdObj overloads and
    /// removed with RmObj, all addressed by the same type and id pair.
    /// </summary>
    public class MapObjMgr : MSingleton<MapObjMgr>
    {
        /// <summary>
        /// 队伍成员的图标id
        /// </summary>
        public const int MiniMapIconRoleID = 3;

        /// <summary>
        /// 星门图标id
        /// </summary>
        public const int MiniMapIconTrsDoorID = 4;
        /// <summary>
        /// Fallback sprite names. Init overwrites TrsDoorSp, EnemySp and TeammateSp when the
        /// matching icon table rows exist, and AddObj reads these fields when it creates a marker.
        /// </summary>
        public static string TrsDoorSp = "UI_map_identification_portal.png";
        public static string EnemySp = "UI_map_identification_enemy.png";
        public static string TeammateSp = "UI_map_identification_teammate.png";
        public static string WorldPveSp = "UI_map_Interactive_WorldPve.png";
        public static string WorldPveBgSp = "UI_map_Interactive_WorldPveBG.png";
        public static string DelegateSp = "UI_map_identification_task_teshu.png";

        /// <summary>
        /// 精英怪物图标id
        /// </summary>
        public const int MiniMapIconJyg = 6;

        /// <summary>
        /// 怪物图标id
        /// </summary>
        public const int MiniMapIconMng = 1;

        /// <summary>
        /// 玩家(自己)图标id
        /// </summary>
        public const int MiniMapIconMvpg = 2;

        /// <summary>
        /// Sprite names for the path point, path destination and task destination markers, which
        /// AddObj assigns by marker type.
        /// </summary>
        public const string PathSp = "UI_map_zidongxunlu.png";
        public const string PathDestSp = "UI_Map_Task_Xuanzhong.png";
        public const string PathDestFx = "Fx_Ui_Xunlu_Mudidian001";
        public const string TaskDestSP = "UI_Map_Task_Xuanzhong.png";
        /// <summary>
        /// The mesh properties are null before Init and after Uninit.
        /// </summary>
        public MHUDMapMesh BigMapSpriteMesh { get { return _bigMapSpriteMesh; } }
        public MHUDMapMesh MiniMapSpriteMesh { get { return _miniMapSpriteMesh; } }
        public MHUDMapTxtMesh BigMapTxtMesh { get { return _bigMapTxtMesh; } }
        /// <summary>
        /// Exposes the live marker dictionary itself, so callers that change it affect what is
        /// drawn.
        /// </summary>
        public Dictionary<MapObj, MapObjData> ObjDic { get { return _objDic; } }
        /// <summary>
        /// Path markers in the order AddObj created them; updateMapPath only ever checks and
        /// removes the first entry.
        /// </summary>
        public List<MapObj> PathLs { get { return _pathLs; } }
        /// <summary>
        /// Holds the markers that have a click callback, sharing the same MapObjData instances as
        /// _objDic; RmObj removes an entry from both dictionaries together.
        /// </summary>
        private Dictionary<MapObj, MapObjData> _clickDic = new Dictionary<MapObj, MapObjData>();
        /// <summary>
        /// Reusable scratch list for RmObj(type), so keys are collected before any entry is removed
        /// from _objDic.
        /// </summary>
        private List<MapObj> _rmLs = new List<MapObj>();
        /// <summary>
        /// Player position sampled by the previous updateMapPath call; a negative x means there is
        /// no previous sample.
        /// </summary>
        private Vector3 _lastPlayerPos = Vector3.zero;
        /// <summary>
        /// Sentinel of (-1, -1, -1), recognised only by the x &lt; 0 test in updateMapPath.
        /// </summary>
        private Vector3 _inValidPlayerPos = Vector3.one * -1;
        MHUDMapMesh _bigMapSpriteMesh = null;
        MHUDMapMesh _miniMapSpriteMesh = null;
        MHUDMapTxtMesh _bigMapTxtMesh = null;
        /// <summary>
        /// The handler delegates are cached so that UnBindCSharpEvent can remove exactly the
        /// instances that were registered.
        /// </summary>
        private MEventHandler _onStopNavigation = null;
        private MEventHandler _onWeatherChange = null;
        private MEventHandler _onUpdateHour = null;
        private MEventHandler _onSelectTarget = null;
        private MEventHandler _onUpdateDebugVisible = null;
        private MEventHandler _onDungeonMonsterNumUpdate = null;
        private Dictionary<MapObj, MapObjData> _objDic = new Dictionary<MapObj, MapObjData>();
        /// <summary>
        /// Map effects keyed by effect id. Read by the mini-map pass, updateObjActive and
        /// OnCloseBigMap.
        /// </summary>
        private Dictionary<ulong, MapObjData> _effectObjDic = new Dictionary<ulong, MapObjData>();
        private List<MapObj> _pathLs = new List<MapObj>();  //路径集合
        /// <summary>
        /// Last issued effect id. GetEffectId increments it before returning, so the first id is 1;
        /// Uninit resets it to 0.
        /// </summary>
        private ulong _effectIdCount = 0;
        /// <summary>
        /// Each delegate is created only once, so repeated bind and unbind cycles register and
        /// remove the same instances. Binding subscribes to six global events.
        /// </summary>
        public void BindCSharpEvent()
        {
            if (_onStopNavigation == null)
            {
                _onStopNavigation = new MEventHandler(onStopNavigation);
            }
            if (_onWeatherChange == null)
            {
                _onWeatherChange = new MEventHandler(onWeatherChange);
            }
            if(_onUpdateHour == null)
            {
                _onUpdateHour = new MEventHandler(OnUpdateHour);
            }
            if (_onSelectTarget == null)
            {
                _onSelectTarget = new MEventHandler(onSelectTarget);
            }
            if (_onUpdateDebugVisible == null)
            {
                _onUpdateDebugVisible = new MEventHandler(onUpdateDebugVisible);
            }
            if (_onDungeonMonsterNumUpdate == null)
            {
                _onDungeonMonsterNumUpdate = new MEventHandler(onDungeonMonsterNumUpdate);
            }

            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_NavgationStop, _onStopNavigation);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Update_Weather_Data, _onWeatherChange);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Update_To_Next_Hour, _onUpdateHour);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_OnSelectTarget, _onSelectTarget);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_UpdateMapDebugInfoVisible, _onUpdateDebugVisible);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_OnDungeonsMonsterNumberUpdate, _onDungeonMonsterNumUpdate);
        }

        /// <summary>
        /// Removes the six handlers that BindCSharpEvent registered, passing the cached delegates.
        /// </summary>
        public void UnBindCSharpEvent()
        {
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_NavgationStop, _onStopNavigation);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Update_Weather_Data, _onWeatherChange);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Update_To_Next_Hour, _onUpdateHour);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OnSelectTarget, _onSelectTarget);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_UpdateMapDebugInfoVisible, _onUpdateDebugVisible);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OnDungeonsMonsterNumberUpdate, _onDungeonMonsterNumUpdate);
        }
        /// <summary>
        /// Expects an MBooleanArgs and passes its value to Lua.
        /// </summary>
        private void onUpdateDebugVisible(IEventArg arg)
        {
            MBooleanArgs args = arg as MBooleanArgs;
            MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.MapInfoMgr.OnUpdateDebugVisible", args.value);
        }

        /// <summary>
        /// Expects an MMonsterNumberEventArgs and passes both the count and the change value to
        /// Lua.
        /// </summary>
        private void onDungeonMonsterNumUpdate(IEventArg arg)
        {
            MMonsterNumberEventArgs args = arg as MMonsterNumberEventArgs;
            MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.MapInfoMgr.OnDungeonMonsterNumUpdate", args.count, args.changeValue);
        }

        /// <summary>
        /// Forwards the selected entity's UID; an event with no entity sends nothing to Lua.
        /// </summary>
        private void onSelectTarget(IEventArg arg)
        {
            MEntityEventArgs args = arg as MEntityEventArgs;
            if (args.entity != null)
            {
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.MapInfoMgr.OnSelectTarget", args.entity.UID);
            }
        }

        /// <summary>
        /// This and the next two handlers ignore the event argument and only call their Lua
        /// function.
        /// </summary>
        private void onWeatherChange(IEventArg arg)
        {
            MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.MapInfoMgr.OnWeatherChange");
        }

        private void onStopNavigation(IEventArg arg)
        {
            MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.MapInfoMgr.OnStopNavigation");
        }

        private void OnUpdateHour(IEventArg e)
        {
            MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.MapInfoMgr.OnUpdateHour");
        }
        
        /// <summary>
        /// Each mesh is created only while it is null, so calling Init again keeps the existing
        /// meshes. The icon names are re-read on every call.
        /// </summary>
        public override bool Init()
        {
            if (_miniMapSpriteMesh == null)
            {
                _miniMapSpriteMesh = new MHUDMapMesh("MiniMapMesh", "Map");
                _miniMapSpriteMesh.Init();
            }
            if (_bigMapSpriteMesh == null)
            {
                _bigMapSpriteMesh = new MHUDMapMesh("BigMapMesh", "Map");
                _bigMapSpriteMesh.Init();
            }
            if (_bigMapTxtMesh == null)
            {
                _bigMapTxtMesh = new MHUDMapTxtMesh("BigMapTxtMesh");
                _bigMapTxtMesh.Init();
                _bigMapTxtMesh.AutoAdaptBorderTxtPos = true;
            }

            // One table row supplies two names: its ally icon becomes the teammate sprite and its
            // enemy icon becomes the enemy sprite. If the row is missing, the error is logged and
            // the default literals stay.
            var teamIconData = MiniMapIconTable.singleton.GetByID(MiniMapIconRoleID);
            if (teamIconData != null)
            {
                TeammateSp = teamIconData.AllyIcon;
                EnemySp = teamIconData.EnemyIcon;
            }
            else
            {
                MDebug.singleton.AddErrorLogF("can't find MiniMapIconTable id={0}", MiniMapIconRoleID);
            }
            var trsData = MiniMapIconTable.singleton.GetByID(MiniMapIconTrsDoorID);
            if (trsData != null)
            {
                TrsDoorSp = trsData.AllyIcon;
            }
            else
            {
                MDebug.singleton.AddErrorLogF("can't find MiniMapIconTable id={0}", MiniMapIconTrsDoorID);
            }
            return base.Init();
        }

        /// <summary>
        /// Returns every marker's data to the pool and clears the counter and collections. It then
        /// releases the meshes and sets them to null, so Update and LateUpdate return early until
        /// Init runs again.
        /// </summary>
        public override void Uninit()
        {
            foreach (var objPair in _objDic)
            {
                MCommonObjectPool<MapObjData>.Release(objPair.Value);
            }
            _effectIdCount = 0;
            _objDic.Clear();
            _pathLs.Clear();
            _rmLs.Clear();
            _clickDic.Clear();
            if (_miniMapSpriteMesh != null)
            {             
                _miniMapSpriteMesh.OnRelease();
                _miniMapSpriteMesh = null;
            }

            if (_bigMapSpriteMesh != null)
            {
                _bigMapSpriteMesh.OnRelease();
                _bigMapSpriteMesh = null;
            }

            if (_bigMapTxtMesh != null)
            {
                _bigMapTxtMesh.OnRelease();
                _bigMapTxtMesh = null;
            }
            base.Uninit();
        }

        /// <summary>
        /// Removes all markers and asks Lua to remove every effect. The meshes stay alive for the
        /// next session.
        /// </summary>
        public override void OnLogout(bool clearAccountData = true)
        {
            RmObj();
            RmAllEffect();
        }

		//解决16张贴图问题
		private Vector2 getHudPos(Vector2 orgPos)
		{
			// Maps a real map position in the range 0 to MapRealScale onto the range -1 to 1. With
			// a scale of 200, (50, 150) gives (50*2/200-1, 150*2/200-1) = (-0.5, 0.5).
			Vector2 hudPos =  orgPos * 2f / MapDataModel.singleton.MapRealScale - Vector2.one;
			return hudPos;
		}
		
		/// <summary>
		/// In the enlarged big-map state the result is multiplied by the enlarge scale. With a
		/// scale of 2, (-0.5, 0.5) becomes (-1, 1), and positions further out go past that range.
		/// </summary>
		public Vector2 getHudPosInBigMap(Vector2 orgPos)
		{
			Vector2 hudPos = getHudPos(orgPos);
			if (MapDataModel.singleton.IsBigMapEnlargeState)
			{
				hudPos *= MapDataModel.singleton.BigMapEnlargeStateScale;
			}
			return hudPos;
		}
        
        /// <summary>
        /// Treats the first path point as passed once the player starts moving away from it. It
        /// compares this call's distance to that point with the previous call's distance. Only one
        /// point can be removed per call. When there is no path or no player entity, the sample is
        /// reset so a new path starts fresh.
        /// </summary>
        private void updateMapPath(float fDeltaT)
        {
            if (PathLs == null || PathLs.Count == 0)
            {
                _lastPlayerPos = _inValidPlayerPos;
                return;
            }
            MEntity playerEntity = getPlayerEntity();          
            if (playerEntity == null)
            {
                _lastPlayerPos = _inValidPlayerPos;
                return;
            }
            // A negative x marks the first sample. It is stored and no comparison is made on this
            // call.
            if (_lastPlayerPos.x < 0)
            {
                //第一次进地图时，防止auiThis没有初始化造成报错
                _lastPlayerPos = playerEntity.Position;
            }
            else
            {
                MapObjData objData;
                // If the front path point has no marker data, the call logs and returns without
                // storing a new sample.
                if (!ObjDic.TryGetValue(PathLs[0], out objData))
                {
                    MDebug.singleton.AddErrorLog("updateMapPath error:has no pathdata!");
                    return;
                }
                Vector2 destPos = objData.spPos;

                // The entity's 3D position is compared on its x and z axes against the 2D marker
                // position.
                Vector2 curPos = new Vector2(playerEntity.Position.x, playerEntity.Position.z);
                //看看离下一个寻路点更近还是离上一个，如果上个更近就直接移除
                float curDis = Vector2.Distance(curPos, destPos);
                float lastDis = Vector2.Distance(new Vector2(_lastPlayerPos.x, _lastPlayerPos.z), destPos);
                // For example, a previous distance of 3 and a current distance of 3.5 remove the
                // point; an equal distance keeps it.
                if (curDis > lastDis)
                {
                    // RmObj(type, id) does not touch _pathLs, so the front entry is removed here
                    // as well.
                    RmObj(MapObjType.Path, PathLs[0].id);
                    PathLs.RemoveAt(0);
                }

                // Stored so the next call measures against this frame's position.
                _lastPlayerPos = playerEntity.Position;
            }

            
        }

        /// <summary>
        /// While spectating, this returns the focused player if that entity is found; otherwise it
        /// falls back to the local player entity.
        /// </summary>
        private MEntity getPlayerEntity()
        {
            //观战玩家位置
            if (MSingleton<MPlayerInfo>.singleton.IsWatchWar)
            {
                var focusPlayer = MEntityMgr.singleton.GetEntity(MPlayerInfo.singleton.WatchFocusPlayerId, true);
                if (focusPlayer != null)
                {
                    return focusPlayer;
                }
            }
            return MEntityMgr.singleton.PlayerEntity;
        }
        /// <summary>
        /// Draws nothing when the map is inactive or the mini-map mesh is missing. A marker is
        /// drawn only when it is active, has a sprite name, is enabled for the small map and lies
        /// inside the window around the player. Effect images are then placed at their mini-map
        /// positions.
        /// </summary>
        private void updateMnMap(float fDeltaT)
        {
            if (!MapDataModel.singleton.IsMapActive || _miniMapSpriteMesh == null)
            {
                return;
            }
            foreach (var orgPos in _objDic)
            {
                if(!orgPos.Value.active || StringEx.IsNullOrEmptyR(orgPos.Value.spName))
                {
                    continue;
                }
                if(!orgPos.Value.activeSmall)
                {
                    continue;
                }
                if (orgPos.Value.dynamicObj != null)
                {
                    // The dynamic effect receives the marker data before its position, size and
                    // rotation are read, so any change it makes shows in this frame.
                    orgPos.Value.dynamicObj.UpdateDynamicEffect(orgPos.Value, fDeltaT);
                }
                Vector2 hudPos = Vector2.zero;
                // Markers outside the mini-map window get no sprite this frame.
                if(tryGetMinMapHudPos(orgPos.Value.spPos, ref hudPos))
                {
                    _miniMapSpriteMesh.AddSprite(orgPos.Value.spName, hudPos, orgPos.Value.size, orgPos.Value.rotation);
                }
            }
            foreach (var effectObj in _effectObjDic)
            {
                if (!effectObj.Value.active || !effectObj.Value.activeSmall)
                {
                    continue;
                }
                if (effectObj.Value.effectObj == null)
                {
                    continue;
                }
                if (effectObj.Value.effectObj.mnRawImg == null)
                {
                    continue;
                }
                // Effect images are repositioned on every call with no window test.
                effectObj.Value.effectObj.mnRawImg.transform.localPosition = MapDataModel.singleton.GetMnMapPosByRealPos(effectObj.Value.spPos);
            }
        }

        /// <summary>
        /// The window is a square around the player with half-width len = MapRealScale * 0.5 /
        /// MinMapEnlargeScale. The offset divided by len falls in -1 to 1. With a scale of 200 and
        /// an enlarge of 4, len is 25: an offset of (10, -20) gives (0.4, -0.8), while (10, 30) is
        /// rejected. The bounds are inclusive.
        /// </summary>
        private bool tryGetMinMapHudPos(Vector2 spPos, ref Vector2 hudPos)
        {
            Vector2 playerPos = MapDataModel.singleton.GetPlayerPos();
            Vector2 posOffset = spPos - playerPos;
			float len = MapDataModel.singleton.MapRealScale * 0.5f /MapDataModel.singleton.MinMapEnlargeScale;
            if(Math.Abs(posOffset.x) <=  len && Math.Abs(posOffset.y) <= len)
            {
                hudPos = posOffset / len;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Without enlargement the whole map is shown, so every position succeeds through
        /// getHudPos. When enlarged, it uses the same player-centred window as the mini map, with
        /// the big-map enlarge scale in place of the mini-map one.
        /// </summary>
        private bool tryGetBigMapHudPos(Vector2 spPos, ref Vector2 hudPos)
        {
            if (!MapDataModel.singleton.IsBigMapEnlargeState)
            {
                hudPos = getHudPos(spPos);
                return true;
            }
            else
            {
                Vector2 playerPos = MapDataModel.singleton.GetPlayerPos();
                Vector2 posOffset = spPos - playerPos;
				float len = MapDataModel.singleton.MapRealScale * 0.5f /MapDataModel.singleton.BigMapEnlargeStateScale;
                if (Math.Abs(posOffset.x) <= len && Math.Abs(posOffset.y) <= len)
                {
                    hudPos = posOffset / len;
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Sprites are added again after each BeginDraw, but text keeps its Visible flag between
        /// frames. That is why every text is hidden explicitly when the big map is not showing.
        /// </summary>
        private void updateBigMap(float fDeltaT)
        {
            if (!MapDataModel.singleton.IsMapActive || _bigMapSpriteMesh == null || !MapDataModel.singleton.IsBigMapActive)
            {
                foreach(var objPair in _objDic)
                {
                    if(objPair.Value.txt != null)
                    {
                        objPair.Value.txt.data.Visible = false;
                    }
                }
                return;
            }
            foreach (var orgPos in _objDic)
            {
                // A skipped marker also hides its text, so no label is left without its icon.
                if (!orgPos.Value.active || StringEx.IsNullOrEmptyR(orgPos.Value.spName) ||  !orgPos.Value.activeBig)
                {
                    if (orgPos.Value.txt != null)
                    {
                        orgPos.Value.txt.data.Visible = false;
                    }
                    continue;
                }
                if (orgPos.Value.dynamicObj != null)
                {
                    orgPos.Value.dynamicObj.UpdateDynamicEffect(orgPos.Value, fDeltaT);
                }
                Vector2 hudPos = Vector2.zero;
                // The sprite is placed at spPos and the text at txtPos, each with its own window
                // test, so a label can be hidden while its icon shows, or the other way round.
                if(tryGetBigMapHudPos(orgPos.Value.spPos, ref hudPos))
                {
                    _bigMapSpriteMesh.AddSprite(orgPos.Value.spName, hudPos, orgPos.Value.size, orgPos.Value.rotation);
                }
                if (orgPos.Value.txt != null)
                {
                    if (tryGetBigMapHudPos(orgPos.Value.txtPos, ref hudPos))
                    {
                        // Only the unenlarged view clamps labels to the map borders; enlarged
                        // labels are placed without adjustment.
                        if (!MapDataModel.singleton.IsBigMapEnlargeState)
                        {
                            hudPos = getTxtHudPosition(hudPos, orgPos.Value.txt.data.ContextLength);
                        }
                        orgPos.Value.txt.data.Position = hudPos;
                        orgPos.Value.txt.data.Visible = true;
                    }
                    else
                    {
                        orgPos.Value.txt.data.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Assumes the label is centred on hudPos.x with half-width charCount / 2 *
        /// FontPercentWidth. It shifts x so the left edge sits just inside the left border or,
        /// failing that, the right edge sits inside the right border. For example, with a width of
        /// 0.05, 6 characters, x = -0.9 and a left border of -0.95: the start is -1.05, the shift
        /// is 0.101 and x becomes -0.799. When a label is wider than the area, the left edge wins.
        /// </summary>
        private Vector2 getTxtHudPosition(Vector2 hudPos, int charCount)
        {
            var percentWidth = BigMapTxtMesh.FontPercentWidth;
            float txtWid = charCount/2f * percentWidth;//有时候content有空格 有可能出问题 多一个空格就要多加半个token
            float startPos = hudPos.x - txtWid;
            //钉在左边边界
            if(startPos < MapDataModel.singleton.BigMapLeftBorderPercentPos)
            {
                float adjustX = MapDataModel.singleton.BigMapLeftBorderPercentPos - startPos + 0.001f;
                hudPos.x += adjustX;
                return hudPos;
            }
            //钉在右边边界
            float endPos = hudPos.x + txtWid;
            if(endPos > MapDataModel.singleton.BigMapRightBorderPercentPos)
            {
                float adjustX =  MapDataModel.singleton.BigMapRightBorderPercentPos - endPos - 0.001f;
                hudPos.x += adjustX;
                return hudPos;
            }
            return hudPos;
        }
        
        /// <summary>
        /// First sets active to true for every marker and then applies the scene rules. Any active
        /// value written by MdObj is therefore overwritten on each Update, while activeBig and
        /// activeSmall persist and still gate drawing. Effect images are shown only outside the
        /// world map and maze dungeons.
        /// </summary>
        private void updateObjActive()
        {
            bool isWorldMap = MTransferMgr.singleton.IsActiveWorldMap;

            foreach (var objPair in MapObjMgr.singleton.ObjDic)
            {
                MapObjData data = objPair.Value;
                data.active = true;

                //迷宫副本
                if (MSingleton<MMazeDungeonMgr>.singleton.IsMazeDungeon(MSingleton<MScene>.singleton.SceneID))
                {
                    // In a maze dungeon only markers whose type is the enum's zero value stay
                    // active.
                    if (objPair.Key.type != default(MapObjType))
                    {
                        data.active = false;
                    }
                    continue;
                }
            
                //大世界地图
                if (isWorldMap)
                {
                    //只显示特别地标
                    if (objPair.Key.type != MapObjType.Npc &&
                        objPair.Key.type != MapObjType.TrsDoor &&
                        objPair.Key.type != MapObjType.DynamicNpc)
                    {
                        data.active = false;
                        continue;
                    }
                }

                //普通npc
                if (objPair.Key.type == MapObjType.Npc)
                {
                    MapObj taskNpcObj = new MapObj(MapObjType.TaskNpc, objPair.Key.id);
                    MapObjData taskNpcData;
                    //有任务npc要隐藏它
                    if (!isWorldMap && ObjDic.TryGetValue(taskNpcObj, out taskNpcData))
                    {
                        // A plain npc sharing an id with a task npc is hidden, so only the task
                        // npc is shown; the world map shows no task npcs, so it keeps the plain one.
                        data.active = false;
                    }
                }
            }
            
            
            // The same scene test as above: effect images show only when the scene is neither the
            // world map nor a maze dungeon.
            bool worldActive = !isWorldMap && !MSingleton<MMazeDungeonMgr>.singleton.IsMazeDungeon(MSingleton<MScene>.singleton.SceneID);
            foreach (var pair in _effectObjDic)
            {
                MapObjData data = pair.Value;
                MapEffectObj effectObj = data?.effectObj;
                if (effectObj == null)
                {
                    continue;
                }

                // Uses Unity's object truth test, so an image that has been destroyed is skipped.
                if (effectObj.mnRawImg)
                {
                    effectObj.mnRawImg.gameObject.SetActiveEx(worldActive);
                }

                if (effectObj.rawImg)
                {
                    effectObj.rawImg.gameObject.SetActiveEx(worldActive);
                }
            }
        }
        //逻辑更新
        public void Update(float fDeltaT)
        {
            if (_miniMapSpriteMesh == null || _bigMapSpriteMesh == null)
            {
                return;
            }
            updateMapPath(fDeltaT);
            updateObjActive();

			_miniMapSpriteMesh.BeginDraw();
			_bigMapSpriteMesh.BeginDraw();

            updateMnMap(fDeltaT);
            updateBigMap(fDeltaT);
        }

        //渲染更新
        public void LateUpdate()
        {
            if (_miniMapSpriteMesh == null || _bigMapSpriteMesh == null)
            {
                return;
            }
			_miniMapSpriteMesh.OnDraw();
			_bigMapSpriteMesh.OnDraw();
            _bigMapTxtMesh.OnDraw();
        }

        /// <summary>
        /// Returns pooled data with a pooled effect object attached, and does not add it to
        /// _objDic. ReleaseMapRelateObj returns both objects to their pools.
        /// </summary>
        public MapObjData GetMapObjData()
        {
            var result = MCommonObjectPool<MapObjData>.Get();
            result.Init();
            result.effectObj = MCommonObjectPool<MapEffectObj>.Get();
            result.effectObj.Init();
            return result;
        }
        /// <summary>
        /// Pooled data initialised with the given position and sprite, at unit size.
        /// </summary>
        private MapObjData getNewMapObjData(Vector2 pos, string spName)
        {
            MapObjData data = MCommonObjectPool<MapObjData>.Get();
            data.Init();
            data.spPos = pos;
            data.spName = spName;


            //这里把SmallSize 用作默认hud图标大小，大格地图大小
            data.size = Vector2.one;
            return data;
        }

        /**
        根据id和战斗组别取图标
        * @fightGroup :对象组别*/
        public string GetSprite(int fightGroup, int iconId)
        {
            var iconData = MiniMapIconTable.singleton.GetByID(iconId);
            if (iconData == null)
            {
                MDebug.singleton.AddErrorLogF("can't find MiniMapIconTable id={0}", iconId);
                return string.Empty;
            }
            var curPlayer = MEntityMgr.singleton.PlayerEntity;
            if (curPlayer == null)
            {
                return string.Empty;
            }
            switch (iconData.EntityType)
            {
                //友善类型
                case 0:
                    return iconData.AllyIcon;
                //阵营样式 敌对要export为敌对否则就是友善
                case 1:
                    if (MEntityMgr.IsEnemy(fightGroup , curPlayer.AttrComp.FightGroup))
                    {
                        return iconData.EnemyIcon;
                    }
                    else
                    {
                        return iconData.AllyIcon;
                    }
                //组队样式 敌人是红色，友善是蓝色，中立是黄色
                case 2:
                    var relationType = ROGameLibs.ROCommonProxy.GetRelation(fightGroup, curPlayer.AttrComp.FightGroup);
                    if (relationType == ROGameLibs.FightGroupRelation.kFightGroupRelationEnemy)
                    {
                        return iconData.EnemyIcon;
                    }
                    else if (relationType == ROGameLibs.FightGroupRelation.kFightGroupRelationFriendly)
                    {
                        return iconData.AllyIcon;
                    }
                    else
                    {
                        return iconData.NeutralIcon;
                    }
                //else return 友善
            }
            return iconData.AllyIcon;
        }

        /// <summary>
        /// Scans the click entries in dictionary order and fires the first one within 2 world units
        /// of worldPos. When markers overlap, the one that fires is not chosen by distance.
        /// Matching uses position alone.
        /// </summary>
        public bool TryClickEvent(GameObject go, PointerEventData eventData, Vector2 worldPos)
        {
            const float hitRadius = 2;
            if (_clickDic != null)
            {
                foreach (var pair in _clickDic)
                {
                    if (Vector2.Distance(pair.Value.spPos, worldPos) <= hitRadius)
                    {
                        pair.Value.clickEvent(go, eventData);
                        return true;
                    }
                }
            }
            return false;
        }
        /**增加一种类型的显示对象
        * @type:类型
        * @id:唯一id
        * @pos:位置
        * @return:添加成功返回true*/
        public bool AddObj(MapObjType type, ulong id, Vector2 pos)
        {
            if (_objDic == null) return false;
            MapObj newObj = new MapObj(type, id);
            if(_objDic.ContainsKey(newObj))
            {
                return false;
            }
            string sp = "";
            if (type == MapObjType.TrsDoor)
            {
                sp = TrsDoorSp;
            }
            else if (type == MapObjType.NormalEntity)
            {
                sp = EnemySp;
            }
            else if (type == MapObjType.Teammate)
            {
                sp = TeammateSp;
            }
            else if (type == MapObjType.Path)
            {
                sp = PathSp;
                // Path points join the route in the order they are added; a duplicate never
                // reaches this line because of the earlier return.
                _pathLs.Add(newObj);
            }
            else if(type == MapObjType.PathDest)
            {
                sp = PathDestSp;
            }
            else if (type == MapObjType.WorldEvent)
            {
                sp = WorldPveBgSp;
            }
            else if (type == MapObjType.WorldEventCarrior)
            { 
                sp = WorldPveSp;
            }
            else if (type == MapObjType.Delegate)
            { 
                sp = DelegateSp;
            }
            else if (type == MapObjType.TaskNavIconBigMap)
            {
                sp = TaskDestSP;
            }
            _objDic.Add(newObj, getNewMapObjData(pos, sp));
            return true;
        }

        /// <summary>
        /// Returns a pooled, initialised effect. Once AddDynamicEffect accepts it, the marker owns
        /// it, and RmObj or RmDynamicEffectObj later return it to the pool.
        /// </summary>
        public MapDynamicEffectObj GetDynamicEffectObj()
        {
            var effect = MCommonObjectPool<MapDynamicEffectObj>.Get();
            effect.Init();
            return effect;
        }

        /**查询一种类型的显示对象是否已经添加dynamic
         * @type:
         * @id:dynamicobj
         **/
        public bool CheckDynamicEffect(MapObjType type, ulong id)
        {
            if (_objDic == null) return false;
            MapObj newObj = new MapObj(type, id);
            MapObjData mapObjData;
            if (!_objDic.TryGetValue(newObj, out mapObjData))
            {
                return false;
            }
            return mapObjData.dynamicObj != null;
        }
        
        /**增加一种类型显示对象的动态效果
        * @type:
        * @id:
        * @dynamicObj:动态效果对象*/
        public bool AddDynamicEffect(MapObjType type, ulong id, MapDynamicEffectObj dynamicObj)
        {
            if (_objDic == null || dynamicObj == null) return false;
            MapObj newObj = new MapObj(type, id);
            MapObjData mapObjData = null;
            if (!_objDic.TryGetValue(newObj, out mapObjData))
            {
                MDebug.singleton.AddErrorLog("MapObjData不存在，需要先创建对应的MapObj!");
                return false;
            }
            if (mapObjData.dynamicObj != null)
            {
                mapObjData.dynamicObj.Recover(mapObjData);
                MCommonObjectPool<MapDynamicEffectObj>.Release(mapObjData.dynamicObj);
                mapObjData.dynamicObj = null;
            }
            mapObjData.dynamicObj = dynamicObj;
            return true;
        }
        /**
        修改指定类型的位置
        * @type:
        * @id:
        * @pos:位置*/
        public void MdObj(MapObjType type, ulong id, Vector2 pos)
        {
            if (_objDic == null) return;
            var newObj = new MapObj(type, id);
            MapObjData mapObjData;
            if (_objDic.TryGetValue(newObj, out mapObjData))
            {
                mapObjData.spPos = pos;
            }
        }

        /// <summary>
        /// The angle is atan2(x, y), measured from +y toward +x, and is negated about z. A
        /// direction of (0, 1) gives 0 and (1, 0) gives z = -90.
        /// </summary>
        public void MdObjRotation(MapObjType type, ulong id, Vector2 rotation)
        {
            if (_objDic == null) return;
            var newObj = new MapObj(type, id);
            MapObjData mapObjData;
            if (_objDic.TryGetValue(newObj, out mapObjData))
            {
                var angle = Mathf.Atan2(rotation.x, rotation.y) * Mathf.Rad2Deg;
                mapObjData.rotation = Quaternion.Euler(new Vector3(0, 0, -angle));
            }
        }

        public void MdObj(MapObjType type, ulong id, Quaternion rotation)
        {
            if (_objDic == null) return;
            var newObj = new MapObj(type, id);
            MapObjData mapObjData;
            if (_objDic.TryGetValue(newObj, out mapObjData))
            {
                mapObjData.rotation = rotation;
            }
        }

        /**
        对象在大小地图是否启动，对象在地图是否启动一定要开与关单独出来，因为这样可以控制切换页签需要
        * @type:
        * @id:
        * @active:启动状态*/
        public void MdObj(MapObjType type, ulong id, bool activeBig, bool activeSmall)
        {
            if (_objDic == null) return;
            var newObj = new MapObj(type, id);
            MapObjData mapObjData;
            if (_objDic.TryGetValue(newObj, out mapObjData))
            {
                mapObjData.activeBig = activeBig;
                mapObjData.activeSmall = activeSmall;
                mapObjData.active = (activeSmall || activeBig);
            }
           
        }

        /// <summary>Shows or hides the object on both maps.</summary>
        public void MdObj(MapObjType type, ulong id, bool active)
        {
            MdObj(type, id, active, active);
        }

        /**
         * 改变目标文字颜色
         */
        public void MdObj(MapObjType type, ulong id, Color txtColor)
        {
            if (_objDic == null) return;
            var newObj = new MapObj(type, id);
            MapObjData mapObjData;
            if (_objDic.TryGetValue(newObj, out mapObjData))
            {
                if (mapObjData.txt != null)
                {
                    mapObjData.txt.data.TextColor = txtColor;
                }
            }
        }

        /**
        修改纹理
        * @type:
        * @id:
        * @sprite:统一名称，用于和精灵对应*/
        public void MdObj(MapObjType type, ulong id, string sprite)
        {
            if (_objDic == null) return;
            var newObj = new MapObj(type, id);
            MapObjData mapObjData;
            if (_objDic.TryGetValue(newObj, out mapObjData))
            {
                mapObjData.spName = sprite;
            }
        }
        /**
        修改位置和纹理
        * @type:
        * @id:
        * @position:位置
        * @sprite:统一名称，用于和精灵对应*/
        public void MdObj(MapObjType type, ulong id, Vector2 position, string sprite)
        {
            if (_objDic == null) return;
            var newObj = new MapObj(type, id);
            MapObjData mapObjData;
            if (_objDic.TryGetValue(newObj, out mapObjData))
            {
                mapObjData.spName = sprite;
                mapObjData.spPos = position;
            }
        }
        /**
        修改位置和纹理和旋转
        * @type:
        * @id:
        * @position:位置
         * @rotation:旋转
        * @sprite:统一名称，用于和精灵对应*/
        public void MdObj(MapObjType type, ulong id, Vector2 position, Vector2 rotation, string sprite)
        {
            if (_objDic == null) return;
            var newObj = new MapObj(type, id);
            MapObjData mapObjData;
            if (_objDic.TryGetValue(newObj, out mapObjData))
            {
                mapObjData.spName = sprite;
                mapObjData.spPos = position;
                var angle = Mathf.Atan2(rotation.x, rotation.y) * Mathf.Rad2Deg;
                mapObjData.rotation = Quaternion.Euler(new Vector3(0, 0, -angle));
            }
        }
        /**
        修改大小
        * @type:
        * @id:
        * @size:大小*/
        public void MdObj(MapObjType type, ulong id, float size, LuaInterface.LuaFunction click = null)
        {
            if (_objDic == null) 
                return;
            var obj = new MapObj(type, id);
            MapObjData mapObjData;
            if (_objDic.TryGetValue(obj, out mapObjData))
            {
                mapObjData.size = new Vector2(size, size);
                if (click != null)
                {
                    mapObjData.clickEvent = (go, ed) =>
                    {
                        click.Call(go, ed);
                    };
                    if (_clickDic.ContainsKey(obj))
                    {
                        _clickDic[obj] = mapObjData;
                    }
                    else
                    {
                        _clickDic.Add(obj, mapObjData);
                    }
                }
            }
        }

        /**
      修改文本
      * @type:
      * @id:
      * @txt:文本内容 */
        public void MdObj(MapObjType type, ulong id, string txt, Vector2 txtPos)
        {
            if (_objDic == null) return;
            var newObj = new MapObj(type, id);
            MapObjData mapObjData;
            if (_objDic.TryGetValue(newObj, out mapObjData))
            {
                if (mapObjData.txt == null)
                {
                    mapObjData.txt = _bigMapTxtMesh.GetTxtData();
                }
                mapObjData.txt.data.Context = txt;
                mapObjData.txtPos = txtPos;
            }
        }

        /**
      移除动态效果
      * @type:
      * @id: */
        public void RmDynamicEffectObj(MapObjType type, ulong id)
        {
            if (_objDic == null) return;
            var newObj = new MapObj(type, id);
            MapObjData mapObjData;
            if (_objDic.TryGetValue(newObj, out mapObjData))
            {
                if (mapObjData.dynamicObj != null)
                {
                    mapObjData.dynamicObj.Recover(mapObjData);
                    MCommonObjectPool<MapDynamicEffectObj>.Release(mapObjData.dynamicObj);
                    mapObjData.dynamicObj = null;
                }
            }
        }

        /**
        移除指定类型和id的对象
        * @type:
        * @id:*/
        public void RmObj(MapObjType type, ulong id)
        {
            if (_objDic == null) return;
            MapObj newObj = new MapObj(type, id);
            MapObjData mapObjData;
            if (_objDic.TryGetValue(newObj, out mapObjData))
            {
                _objDic.Remove(newObj);
                _clickDic.Remove(newObj);
                if (mapObjData.txt != null)
                {
                    _bigMapTxtMesh.ReleaseTxtData(ref mapObjData.txt);
                }
                if (mapObjData.dynamicObj != null)
                {
                    MCommonObjectPool<MapDynamicEffectObj>.Release(mapObjData.dynamicObj);
                    mapObjData.dynamicObj = null;
                }
                MCommonObjectPool<MapObjData>.Release(mapObjData);
            }
        }
        /**
        移除所有指定类型的对象
        * @type:*/
        public void RmObj(MapObjType type)
        {
            _rmLs.Clear();
            foreach (var pair in _objDic)
            {
                if (pair.Key.type == type)
                {
                    _rmLs.Add(pair.Key);
                }
            }
            foreach (var item in _rmLs)
            {
                RmObj(item.type, item.id);
            }
            _rmLs.Clear();
            if (type == MapObjType.Path)
            {
                PathLs.Clear();
            }
        }
        /**
        移除所有对象及特效*/
        public void RmObj()
        {
            foreach (MapObjType type in Enum.GetValues(typeof(MapObjType)))
            {
                RmObj(type);
            }
            RmAllEffect();
        }

        /// <summary>
        /// Ids increase by one from 1 and repeat only after Uninit resets the counter.
        /// </summary>
        public ulong GetEffectId()
        {
            _effectIdCount += 1;          
            return _effectIdCount;
        }

        /// <summary>
        /// Only sends the id and data to Lua; no local collection changes here.
        /// </summary>
        public void AddEffect(ulong id, MapObjData newMapData)
        {
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ADD_MAP_EFFECT", id, newMapData);
        }

        /**移除指定id的特殊效果*/
        public void RmEffect(ulong id)
        {
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("REMOVE_MAP_EFFECT", id, false);
        }
        /**主动释放（如界面关闭）释放mapObjdata，释放会导致lua报错*/
        public void ReleaseMapRelateObj(MapEffectObj mapEffectObj, MapObjData mapObjData)
        {
            if (mapEffectObj != null)
            {
                MCommonObjectPool<MapEffectObj>.Release(mapEffectObj);
            }
            if (mapObjData != null)
            {
                mapObjData.effectObj = null;
                MCommonObjectPool<MapObjData>.Release(mapObjData);
            }
        }
        /**移除所有特殊效果*/
        public void RmAllEffect()
        {
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("REMOVE_MAP_EFFECT", 0, true);
        }
        /// <summary>
        /// The ids flagged for removal on close are gathered into a pooled list first, so no
        /// removal request is sent while _effectObjDic is being enumerated.
        /// </summary>
        public void OnCloseBigMap()
        {
            List<ulong> rmList = MListPool<ulong>.Get();
            foreach (var pair in _effectObjDic)
            {
                if (pair.Value.removeOnCloseBigMap)
                {
                    rmList.Add(pair.Key);
                }
            }
            for(int i = 0;i < rmList.Count; i++)
            {
                RmEffect(rmList[i]);
            }
            rmList.Clear();
            MListPool<ulong>.Release(rmList);
        }
        /// <summary>
        /// Orders markers by type and then by id, and returns 0 only when both the type and the id
        /// match.
        /// </summary>
        private class MapObjComp : IComparer<MapObj>
        {
            public int Compare(MapObj x, MapObj y)
            {
                if (x.type == y.type)
                {
                    return x.id == y.id ? 0 : (x.id < y.id ? -1 : 1);
                }
                else
                {
                    // Types are compared by their integer values.
                    return (int)x.type < (int)y.type ? -1 : 1;
                }
            }
        }
      
    }


}
