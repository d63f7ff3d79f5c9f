/*
 * Decides on the client whether the player may enter a target exclusion state.
 * GetPlayerCurrentState rebuilds PlayerExclusionStateList from the player's flags and a Lua
 * merchant query. GetIsCanChangeState then checks each collected state's StateExclusionTable row,
 * whose Concatenate array is indexed by the target state's value. On the first refusal it can show
 * a tip through ShowMsgByTwoState, which tries a specific error text, then a catch-all text for
 * the current state, then a generic localized message built from table names. The remaining
 * methods log server-sent state codes or map them onto the same tips.
 */
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel
{
   

    public class StateExclusionManager : MoonCommonLib.MSingleton<StateExclusionManager>
    {
        private bool isShowLog => _isShowLog;

        private bool _isShowLog = true;

      
        public override void Uninit()
        {
            PlayerExclusionStateList.Clear();
            base.Uninit();
        }

     
        /// <summary>
        /// Shared scratch list: every GetPlayerCurrentState call clears and refills it, and
        /// GetIsCanChangeState and LogState read it afterwards; the method returns this same list
        /// object.
        /// </summary>
        public List<MExlusionStates> PlayerExclusionStateList = new List<MExlusionStates>() { };

        public List<MExlusionStates> GetPlayerCurrentState()
        {
            // Clearing first makes the list reflect only this call; the player is read from
            // MEntityMgr and dereferenced directly, so one must exist.
            PlayerExclusionStateList.Clear();

            MPlayer player = MEntityMgr.singleton.PlayerEntity;

            if (player.IsTransfigured)
            {
                AddStateToList(MExlusionStates.State_A_InitiativeTransfigured);
            }

            // Vehicle checks are independent, so a vehicle reported as several kinds adds each
            // matching state.
            if (player.IsRideAnyVehicle && player.VehicleComp.IsSingleGroundVehicle())
            {
                AddStateToList(MExlusionStates.State_B_GroundVehicle);
            }

            if (player.IsRideAnyVehicle && player.VehicleComp.IsSingleFlyVehicle())
            {
                AddStateToList(MExlusionStates.State_C_FlyVehicle);
            }

            if (player.SpecialComp.OnSceneObj)
            {   
                AddStateToList(MExlusionStates.State_D_SceneInteraction);
            }
            if(player.SelfyComponent.IsSelfPhoto)
            {
                AddStateToList(MExlusionStates.State_E_Photo);
            }

            // A special state is split by SpecialType: an Action special adds F here, and a
            // WeatherAct special adds R further down.
            if(player.Machine.State == ROGameLibs.StateDefine.kStateSpecial  && player.SpecialComp.SpecialType == ROGameLibs.EntitySpecialType.kEntitySpecialType_Action)
            {
                AddStateToList(MExlusionStates.State_F_SingleAction);
            }

            if (player.IsClimb)
            {
                AddStateToList(MExlusionStates.State_G_Climb);
            }
            if (player.Machine.State == ROGameLibs.StateDefine.kStateCollect)
            {
                AddStateToList(MExlusionStates.State_H_Collection);
            }

           
            if (player.IsNpcDoubleAction)
            {
                AddStateToList(MExlusionStates.State_K_NpcInteractive);
            }

          
            if (player.InBattle)
            {
                AddStateToList(MExlusionStates.State_M_GoFight);
            }

            if (player.IsDeathMimicry)
            {
                AddStateToList(MExlusionStates.State_O_UnrealDeath);
            }

            if (player.IsRideBattleVehicle)
            {
                AddStateToList(MExlusionStates.State_Q_RidingFight);
            }

            //天气行为
            if (player.Machine.State == ROGameLibs.StateDefine.kStateSpecial && player.SpecialComp.SpecialType == ROGameLibs.EntitySpecialType.kEntitySpecialType_WeatherAct)
            {
                AddStateToList(MExlusionStates.State_R_WeatherAction);
            }

            //钓鱼 半收竿
            if (player.IsFishing)
            {
                AddStateToList(MExlusionStates.State_S_FishingAction);
            }

            if (player.IsRidePubVehicle)
            {
                AddStateToList(MExlusionStates.State_T_PublicVehicle);
            }

            if (player.IsRideAnyVehicle && player.VehicleComp.IsCoupleGroundVehicle())
            {
                AddStateToList(MExlusionStates.State_V_CoupleGroundVehicle);
            }
           
            if (player.IsRideAnyVehicle && player.VehicleComp.IsCoupleFlyVehicle())
            {
                AddStateToList(MExlusionStates.State_W_CoupleFlyVehicle);
            }

            // A double-action clip counts as a couple fragment only when it is not an NPC double
            // action, which adds K instead.
            if (!player.IsNpcDoubleAction && player.CurrentState == ROGameLibs.StateDefine.kStateDoubleActionClip)
            {
                AddStateToList(MExlusionStates.State_X_CoupleActionFragment);
            }

          
            if(player.IsBuffStateMutex)
            {
                AddStateToList(MExlusionStates.State_AF_BuffStateMutex);
            }

            //跳舞
            if(player.IsDancing)
            {
                AddStateToList(MExlusionStates.State_AH_Dance);
            }

            //野外舞会
            if(player.IsWildDancing)
            {
                AddStateToList(MExlusionStates.State_AK_WildDance);
            }
        
            if(MPlayerInfo.singleton.IsWatchWar)
            {
                AddStateToList(MExlusionStates.State_AG_Spectator);
            }


            if (player.CurrentState == ROGameLibs.StateDefine.kStateSinging)
            {
                AddStateToList(MExlusionStates.State_AJ_Singing);
            }
          

            //经商状态
            bool isInMerchant = MGame.singleton.LuaEngine.InvokeTableFunc<bool>("ModuleMgr.MerchantMgr", "IsInMerchant");
            // The merchant flag comes from Lua rather than from the player entity.
            if(isInMerchant)
            {
                AddStateToList(MExlusionStates.State_AC_RunBusiness);
            }
            return PlayerExclusionStateList;
        }

        private void LogState()
        {
            if (!isShowLog)
            {
                return;
            }
            //客戶端狀態分析
            string log = "客户端判断玩家当前状态  -->>>>";
            // Builds one line of the table's StateId values separated by " | ", skipping states
            // with no row, and logs it only when the list is non-empty.
            for(int i =0; i < PlayerExclusionStateList.Count; ++i  )
            {
                StateExclusionTable.RowData cell = GetDataByState(PlayerExclusionStateList[i]);
                if(cell != null)
                {
                    log = log + cell.StateId +"  |  ";
                }
               
            }
            if (PlayerExclusionStateList.Count > 0)
            {
                MDebug.singleton.AddYellowLog(log);
            }
        }

        /// <summary>
        /// 当前状态检查重复添加
        /// </summary>
        /// <param name="addState"></param>
        public void AddStateToList(MExlusionStates addState)
        {
            // Keeps the list free of duplicates, so each state appears at most once.
            if(!PlayerExclusionStateList.Contains(addState))
            {
                PlayerExclusionStateList.Add(addState);
            }
        }


		/// <summary>
		/// 状态
		/// </summary>
		/// <param name="mExlusionStates"></param>
        public int GetExclusionStateIntNum(MExlusionStates mExlusionStates)
        {
            return (int)mExlusionStates;
        }


        public void ShowLogMsgByStateCode(int[] fromStateCode, int toStateCode)
        {
            if (!isShowLog)
            {
                return;
            }

            MDebug.singleton.AddYellowLog("--------------------------------服务器状态互斥Log----------------------------");

            // Each from code is paired with the single to code; a pair is logged only when both
            // fall in [0, Size), and if a row is missing the raw codes are logged instead.
            for (int i = 0; i < fromStateCode.Length; i++ )
            {
                //DebugLog
                if (!(fromStateCode[i] < 0 || fromStateCode[i] >= StateExclusionTable.singleton.Size)  )
                {
                    if (!(toStateCode < 0 || toStateCode >= StateExclusionTable.singleton.Size))
                    {
                        StateExclusionTable.RowData fromData = StateExclusionTable.singleton[fromStateCode[i]];
                        StateExclusionTable.RowData toData = StateExclusionTable.singleton[toStateCode];
                        if (fromData != null && toData != null)
                        {
                            MDebug.singleton.AddYellowLog("服务器发给客户端Error->" + fromStateCode[i].ToString() + " | " + toStateCode.ToString() + " --> 转中文状态  " + fromData.StateId + " | " + toData.StateId);
                        }
                        else
                        {
                            MDebug.singleton.AddYellowLog("StateExclusionTable没有这个状态 " + toStateCode.ToString()   + " | " +  fromStateCode[i].ToString());
                        }
                    }
                }
              
            }
            MDebug.singleton.AddYellowLog("-----------------------------------------------------------------------------\n");
        }


        /// <summary>
        /// 显示数据  --- 临时方案
        /// </summary>
        /// <param name="fromStateCode"></param>
        /// <param name="toStateCode"></param>
        /// 
        public void ShowMsgByStateCode(int fromStateCode, int toStateCode)
        {
            MExlusionStates fromState;
            MExlusionStates toState; 

            // Codes above 37 become State_Not_Exist; anything else, negative codes included, is
            // cast directly.
            if(fromStateCode > 37)
            {
                fromState = MExlusionStates.State_Not_Exist;
            }else
            {
                fromState = (MExlusionStates)fromStateCode;
            }

            if(toStateCode > 37)
            {
                toState = MExlusionStates.State_Not_Exist;
            }else
            {
                toState = (MExlusionStates)toStateCode;
            }

            // The to code becomes the target and the from code the current state, matching
            // ShowMsgByTwoState's parameter order.
            ShowMsgByTwoState(toState, fromState);
        }


        public void ShowMsgByTwoState(MExlusionStates targetState, MExlusionStates currentState)
        {
            // Default on either side shows no tip at all.
            if(currentState == MExlusionStates.State_Default_State || targetState == MExlusionStates.State_Default_State)
            {
                return;
            }
            string[] currentParts = currentState.ToString().Split('_');
            string[] targetParts = targetState.ToString().Split('_');

            // Enum names must split into exactly three parts on '_', e.g. State_AF_BuffStateMutex
            // gives State, AF and BuffStateMutex.
            if(currentParts.Length != 3 || targetParts.Length != 3)
            {
                MDebug.singleton.AddErrorLog("@张三 状态配置不符合规则" + currentState.ToString());
                return;
            }

            string current = currentParts[0] + currentParts[1];
            string target = targetParts[0] + targetParts[1];

            // With current State_A_InitiativeTransfigured and target State_B_GroundVehicle, key1
            // is ErrStateAToStateB and key2 is ErrStateAToStateOthers.
            string key1 = string.Format("Err{0}To{1}", current, target);
            string key2 = string.Format("Err{0}ToStateOthers", current);

            StateExclusionErrorTable.RowData rowData1 = StateExclusionErrorTable.singleton.GetById(key1);

            if (rowData1 != null)
            {
                //具体表现 1对1
                MGame.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", rowData1.Value);
            }
            else
            {
                StateExclusionErrorTable.RowData rowData2 = StateExclusionErrorTable.singleton.GetById(key2);
                //error code From A-ToStateOthers
                if (rowData2 != null)
                {
                    MGame.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", rowData2.Value);
                }
                else
                {
                    //如果前两种不匹配，执行通用逻辑
                    ShowMsgByState(targetState, currentState);
                }
            }
        }
      

        /// <summary>
        /// 获取状态具体名字
        /// </summary>
        /// <param name="targetState"></param>
        /// <param name="currentState"></param>
        public void ShowMsgByState(MExlusionStates targetState, MExlusionStates currentState)
        {
            string currentName = "";
            string targetName = "";

            // The default names set here are replaced by the table's StateId whenever a row is
            // found.
            if (currentState == MExlusionStates.State_Default_State || targetState == MExlusionStates.State_Default_State)
            {
                currentName = Localization.singleton.Get("STATE_NORMAL");
                targetName = Localization.singleton.Get("STATE_NORMAL");
            }

            StateExclusionTable.RowData currentData = GetDataByState(currentState);
            StateExclusionTable.RowData targetData = GetDataByState(targetState);
            if (currentData != null)
            {
                currentName = currentData.StateId;
            }

            if (targetData != null)
            {
                targetName = targetData.StateId;
            }


            //当前状态  --->> 执行状态
            MGame.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", string.Format(Localization.singleton.Get("CAN_NOT_TRANSFOR"), currentName, targetName));
        }

        //判断是否是互斥状态 | 判断是否可以改变状态
        public bool GetIsCanChangeState(MExlusionStates targetState, bool showErrorTips = true, bool ingnoreOneLeaveOneEnter = false)
        {
            // With StateExclusionClientCheck missing or not 1, the check is off and every change
            // is allowed.
            bool was = MGlobalConfig.singleton.GetInt("StateExclusionClientCheck", 0) == 1;

            if(!was)
            {
                return true;
            }

            GetPlayerCurrentState();
         

            LogState();

            // No current states means nothing can block the change.
            if (PlayerExclusionStateList.Count == 0)
                return true;
            bool isCanEntry = false;
            //Check ExclusionState
            for (int i = 0; i < PlayerExclusionStateList.Count; i ++ )
            {
                if(PlayerExclusionStateList[i] == MExlusionStates.State_Default_State)
                {
                    continue;
                }

                StateExclusionTable.RowData playerCurCell = GetDataByState(PlayerExclusionStateList[i]);

                if (playerCurCell != null)
                {
                    // A target value beyond the row's Concatenate length is logged and treated as
                    // a refusal, with no tip.
                    if ((int)targetState >= playerCurCell.Concatenate.Length)
                    {
                        MDebug.singleton.AddErrorLog("Concatenate查找越界了~");
                        return false;
                    }

                    // Row values: -1 and 0 refuse, 1 and 3 allow, and 2 allows unless
                    // ingnoreOneLeaveOneEnter is set; any other value keeps the previous result,
                    // which is false before the first row.
                    int check = playerCurCell.Concatenate[(int)targetState];
                    if (check == -1)
                    {
                      
                        isCanEntry = false;
                    }
                    else if (check == 0)
                    {
                       
                        isCanEntry = false;
                    }
                    else if (check == 1)
                    {
                       
                        isCanEntry = true;
                    }
                    else if (check == 2)
                    {
                      
                        isCanEntry = ingnoreOneLeaveOneEnter ? false : true;
                    }
                    else if (check == 3)
                    {
                     
                        isCanEntry = true;
                    }
                }
                else
                {
                    MDebug.singleton.AddErrorLog("StateExclusionTable配置错误---------->>错误字段 @张三" + PlayerExclusionStateList[i].ToString());  
                    isCanEntry = false;
                }

                // The first refusing state ends the check and, if requested, drives the tip; e.g.
                // Climb giving 1 and then Fishing giving 0 yields false, with Fishing as the
                // current state in the tip.
                if(!isCanEntry)
                {
                    if (showErrorTips)
                    {
                        ShowMsgByTwoState(targetState, PlayerExclusionStateList[i]);
                    }
                    return isCanEntry;
                }
                
            }
            // Reached when every checked state allowed, or when all entries were skipped as
            // default, which leaves isCanEntry at its starting value false.
            return isCanEntry;
        }


        private StateExclusionTable.RowData GetDataByState(MExlusionStates mExlusionStates)
        {
            // Only the upper bound is checked; an out-of-range value logs an error and returns
            // null, which callers treat as a missing row.
            if ((int)mExlusionStates >= StateExclusionTable.singleton.Size)
            {
                MDebug.singleton.AddErrorLog("查找越界了~");
                return null;
            }
            return StateExclusionTable.singleton[(int)mExlusionStates];
        }
    }
}
