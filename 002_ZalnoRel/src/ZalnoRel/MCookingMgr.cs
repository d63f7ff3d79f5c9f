/*
 * Singleton that runs a cooking round on the client. Start loads the level row, sets the round
 * deadline, restores the counters and creates cooking objects for HUD scene triggers not yet
 * tracked. After that, server messages arrive through UpdateTrigger, UpdatePot and the menu
 * methods. Scene objects and active menus sit in two dictionaries keyed by server uid, and Update
 * and LateUpdate tick them only while a round is playing. Most changes are mirrored to the Lua
 * CookingDoubleMgr module. End and logout call Reset, which uninitialises each object before
 * returning it to its pool.
 */
using MoonCommonLib;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    public class MCookingMgr : MSingleton<MCookingMgr>
    {
        private bool _isPlaying = false;
        public bool IsPlaying { get { return _isPlaying; } }
        private float _endTime = 0.0f;
        public float RemainTime { get { return Math.Max(0, _endTime - Time.realtimeSinceStartup); } }
        /// <summary>
        /// Holds the last mm:ss text sent to Lua, so updateRemainTimeUI only calls Lua when the
        /// shown second changes.
        /// </summary>
        private string _lastTimeStr = string.Empty;
        private int _finishedCount = 0;
        private int _finishedScore = 0;
        private int _failedCount = 0;
        private CookLevelTable.RowData _levelData = null;
        public CookLevelTable.RowData TableRow
        {
            get
            {
                // Fills the level row from the current dungeon id when Start has not loaded it.
                // Outside a dungeon it stays null.
                if(_levelData == null 
                && MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.InDungeon)
                {
                    _levelData = CookLevelTable.singleton.GetByID(MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.dungeonData.DungeonsID);
                    if(_levelData == null)
                    {
                        MDebug.singleton.AddErrorLogF("invalid level on cooking start, id={0}",
                        MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.dungeonData.DungeonsID);
                        return null;
                    }
                }
                return _levelData;
            }
        }
        private MCookingObj _playerCurrentObj = null;
        public MCookingObj PlayerCurrentObj
        {
            get { return _playerCurrentObj; }
            set { _playerCurrentObj = value; }
        }
        public int FinishCount
        {
            get { return _finishedCount; }
            // Setting this property also notifies Lua. Start assigns the backing fields directly
            // and sends only the count.
            set {
                _finishedCount = value;
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.UpdateFinishedCount", _finishedCount);
            }
        }
        public int FinishScore
        {
            get { return _finishedScore; }
            set {
                _finishedScore = value;
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.UpdateFinishedScore", _finishedScore);
            }
        }
        public int FailedCount
        {
            get { return _failedCount; }
            set { _failedCount = value; }
        }

        private Dictionary<UInt64, MCookingObj> _sceneObjDict = new Dictionary<UInt64, MCookingObj>();
        private Dictionary<UInt64, MCookingMenu> _menuDict = new Dictionary<UInt64, MCookingMenu>();

        // 厨娘大作战icon列表
        public List<MCookingMenu> GetMenus()
        {
            // Builds a new list on each call, so callers can keep or change it without touching
            // the dictionary. The order follows dictionary enumeration.
            List<MCookingMenu> ret = new List<MCookingMenu>();
            foreach(var item in _menuDict)
            {
                ret.Add(item.Value);
            }

            return ret;
        }

        public override bool Init()
        {
            return base.Init();
        }

        public override void Uninit()
        {
            base.Uninit();
        }

        public MCookingObj GetCookingObj(UInt64 uid)
        {
            MCookingObj obj = null;
            _sceneObjDict.TryGetValue(uid, out obj);
            return obj;
        }

        public MCookingObj AddTrigger(MSceneTriggerHUD trigger)
        {
            // new sub item
            MCookingObj item = null;
            // Subtypes outside the four cooking kinds create no object, and the method returns
            // null.
            switch((ECookingObjType)trigger.TableRow.SubType)
            {
                case ECookingObjType.PLAT: item = MActionObjectPool<MCookingPlat>.Get(); break;
                case ECookingObjType.FOOD: item = MActionObjectPool<MCookingFood>.Get(); break;
                case ECookingObjType.CHOPPING: item = MActionObjectPool<MCookingChopping>.Get(); break;
                case ECookingObjType.POT: item = MActionObjectPool<MCookingPot>.Get(); break;
            }
            if(item != null)
            {
                item.Initialize(trigger);
                // Dictionary.Add throws if this trigger UID is already tracked, so callers look
                // the uid up first.
                _sceneObjDict.Add(item.Trigger.TriggerBase.UID, item);
            }
            return item;
        }

        // 更新物体状态
        // itemId是指子类对应的item的类型（比如食材类型、锅里的食材类型）
        // state是子类中当前选择的状态
        public void UpdateTrigger(UInt64 uid, int itemId, int state, float remainTime, UInt64 entityUID)
        {
            MCookingObj item = null;
            _sceneObjDict.TryGetValue(uid, out item);
            if(item == null)
            {
                // CJ4 判定临时解决 刷新进副本后，副本内所有已经创建的可交互物体记录已发送的状态 服务器不发送
                MSceneWallTrigger wallTrigger = MSingleton<MSceneWallTriggerMgr>.singleton.GetDynamicWallTrigger(uid);
                if(wallTrigger != null)
                    item = AddTrigger((MSceneTriggerHUD)wallTrigger.trigger);
            }
            // If neither the dictionary nor the wall trigger lookup gives an object, the update is
            // dropped.
            if(item != null)
                item.UpdateState(itemId, state, remainTime, entityUID);
        }

        public void UpdatePot(ulong uid, int[] foodIds, int state)
        {
            MCookingObj item = null;
            _sceneObjDict.TryGetValue(uid, out item);
            if(item == null)
            {
                // CJ4 判定临时解决 刷新进副本后，副本内所有已经创建的可交互物体记录已发送的状态 服务器不发送
                MSceneWallTrigger wallTrigger = MSingleton<MSceneWallTriggerMgr>.singleton.GetDynamicWallTrigger(uid);
                if(wallTrigger != null)
                    item = AddTrigger((MSceneTriggerHUD)wallTrigger.trigger);
            }
            // The as-cast ignores non-pot objects with this uid. A Broken pot has its food list
            // cleared by passing null.
            MCookingPot itemPot = item as MCookingPot;
            if(itemPot != null)
            {
                itemPot.State = (MCookingPot.MCookingPotState)state;
                itemPot.SetFoods(itemPot.State != MCookingPot.MCookingPotState.Broken ? foodIds : null);
            }
        }

        public void UpdateFinishedInfo(int score, int num)
        {
            FinishScore = score;
            FinishCount = num;
        }

        public void Start(int levelId, float remainTime, int finishedCount, int failedCount, int finishedScore)
        {
            _levelData = CookLevelTable.singleton.GetByID(levelId);
            if(_levelData == null)
            {
                MDebug.singleton.AddErrorLogF("invalid level on cooking start, id={0}", levelId);
                return;
            }
            // The Lua Start call fires only on the first Start of a round. A repeated Start while
            // playing refreshes the time and counters without it.
            if(!_isPlaying)
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.Start");
            _isPlaying = true;
            _endTime = Time.realtimeSinceStartup + remainTime;
            // Runs after _endTime is set, so the first mm:ss text reaches the UI at once.
            updateRemainTimeUI();
            _finishedCount = finishedCount;
            _finishedScore = finishedScore;
            _failedCount = failedCount;
            MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.UpdateFinishedCount", finishedCount);
            MSingleton<MSceneObjController>.singleton.HideButton(null);
            foreach (MSceneWallTrigger item in MSingleton<MSceneWallTriggerMgr>.singleton.AllTriggers)
            {
                if(!(item.trigger is MSceneTriggerHUD))
                    continue;
                MCookingObj cookingObj;
                // Triggers already tracked, such as those created earlier by UpdateTrigger, are
                // skipped so AddTrigger's Dictionary.Add never meets a duplicate key.
                if(!_sceneObjDict.TryGetValue(item.UID, out cookingObj))
                {
                    AddTrigger((MSceneTriggerHUD)item.trigger);
                }
            }
        }

        public void End(int finishCount, int finishScore, int failedCount)
        {
            // The last argument tells Lua whether the round was cleared. With ClearCount 5,
            // finishCount 5 sends true and 4 sends false. Without a level row no End call is made,
            // but Reset still runs.
            if(_levelData != null)
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.End", finishCount, finishScore, failedCount, finishCount >= _levelData.ClearCount);
            Reset();
        }

        public override void OnLogout(bool clearAccountData = true)
        {
            Reset();
        }

        public void Reset()
        {
            // Each object is uninitialised before going back to its pool, so its trigger and HUD
            // references are dropped first.
            foreach(var item in _sceneObjDict)
            {
                item.Value.Uninit();
                item.Value.Recycle();
            }
            _sceneObjDict.Clear();

            foreach(var item in _menuDict)
            {
                item.Value.Uninit();
                MCommonObjectPool<MCookingMenu>.Release(item.Value);
            }
            _menuDict.Clear();

            _isPlaying = false;
            _levelData = null;
            _endTime = 0.0f;
            _lastTimeStr = string.Empty;
            _playerCurrentObj = null;
        }

        public void AddMenu(int menuId, UInt64 uid, float remainTime)
        {
            CookMenuTable.RowData menuData = CookMenuTable.singleton.GetByID(menuId);
            if(menuData == null)
            {
                MDebug.singleton.AddErrorLogF("invalid menu, id={0}", menuId);
                return;
            }
            // check if exist
            if(_menuDict.ContainsKey(uid))
            {
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.UpdateMenuTime", uid, remainTime);
                return;
            }

            MCookingMenu item = MCommonObjectPool<MCookingMenu>.Get();
            item.Init(menuId, uid, remainTime);
            _menuDict.Add(uid, item);
            // Lua gets item.RemainTime, which is remainTime clamped at 0.
            MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.AddMenu", menuId, uid, item.RemainTime);
        }

        public void RemoveMenu(UInt64 uid)
        {
            MCookingMenu item;
            if(_menuDict.TryGetValue(uid, out item))
            {
                // remove form menu list
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.RemoveMenu", uid);
                item.Uninit();
                MCommonObjectPool<MCookingMenu>.Release(item);
                _menuDict.Remove(uid);
            }
        }

        /// <summary>
        /// True when any single active menu can take all of the given foods; MCookingMenu.InMenu
        /// sets the matching rule.
        /// </summary>
        public bool InMenu(List<int> foods)
        {
            foreach(var menu in _menuDict)
            {
                if(menu.Value.InMenu(foods))
                    return true;
            }
            return false;
        }

        public void Update(float fDelta)
        {
            if(!_isPlaying)
                return;

            foreach(var item in _sceneObjDict)
            {
                item.Value.Update(fDelta);
            }
            // update menu
            foreach(var item in _menuDict)
            {
                MCookingMenu menu = item.Value;
                // Each active menu's remaining time goes to Lua every frame, while the round timer
                // goes through updateRemainTimeUI and is only sent when it changes.
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.UpdateMenuTime", menu.Uid, menu.RemainTime);
            }

            updateRemainTimeUI();
        }

        public void LateUpdate(float fDelta)
        {
            if(!_isPlaying)
                return;

            foreach(var item in _sceneObjDict)
            {
                item.Value.LateUpdate(fDelta);
            }
        }

        private void updateRemainTimeUI()
        {
            // Truncates to whole seconds, then splits into minutes and seconds. For example, 125.7
            // s gives 125, shown as 02:05.
            int sec = (int)RemainTime;
            string strTime = string.Format("{0:D2}:{1:D2}", sec / 60, sec % 60);
            if(_lastTimeStr != strTime)
            {
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.UpdateRemainTime", strTime);
                _lastTimeStr = strTime;
            }
        }

        public void AddExtraTime(int extraTime)
        {
            // Moves the deadline later by extraTime seconds; a negative value brings it earlier,
            // and RemainTime still never drops below 0.
            _endTime += extraTime;
        }
    }
}
