/*
 * Handles server push packets and RPC replies for the client: each class either has a static
 * Process for a pushed packet or a static OnReply and OnTimeout pair for a request the client
 * sent. Most handlers read the packet data and hand it to a game singleton, such as the cooking,
 * player-info, time, network or event manager, or show a tip through the Lua engine. The only
 * state shared across classes is in Process_RpcC2G_GetCountInfo. Its OnReply rebuilds a table
 * cache and replaces the count cache. Process_PtcG2C_CountInfoUpdateNotify merges single counts
 * into that cache through AppendInfo, and GetInfo reads both caches. Process_RpcC2T_SyncTime keeps
 * the send and reply ticks as static fields so the time manager receives both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Collections;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// Compares the hash of each table the server lists with the hash of the same table loaded on
    /// the client. It reports the result both as a debug log and as an on-screen tip.
    /// </summary>
    class Process_PtcG2C_TableHashTimeNotify
    {
        /// <summary>
        /// 客户端收包处理
        /// </summary>
        /// <param name="roPtc"></param>
        static public void Process(PtcG2C_TableHashTimeNotify roPtc)
        {
            // Only the table list is read from the notify; no other field of the data is used.
            ProcessTableInfo(roPtc.Data.Tables);
        }

        /// <summary>
        /// Builds one report line per table from the received list, then shows the whole text once.
        /// How many tables are in the list decides whether equal tables are reported as well as
        /// mismatched ones.
        /// </summary>
        static void ProcessTableInfo(RepeatedField<TALNEVEX.TableHashData> tableInfos)
        {
            // Every report line is appended to this builder, and its text is read out once after
            // the loop.
            var sb = SharedStringBuilder.Get();

            var count = tableInfos.Count;
            // An empty list shows a fixed tip and returns early, so nothing is logged and the
            // comparison loop never runs.
            if (count <= 0)
            {
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>(
                    "ModuleMgr.TipsMgr.ShowNormalTips", "tablename dont exist");
                return;
            }

            //服务器传回来的数据和我的数据不一致时加入log
            for (int i = count - 1; i >= 0; --i)
            {
                // The loop walks the list from last to first, so the report lines come out in the
                // reverse order of the received tables.
                var tableInfo = tableInfos[i];
                string name = tableInfo.TableName;

                ulong serverValue = tableInfo.HashValue;
                ulong serverTime = tableInfo.HashTime;
                // Both client values stay 0 when the table is unknown locally or its data is null.
                // Such a table then counts as a mismatch unless the server hash is also 0.
                ulong clientValue = 0;
                ulong clientTime = 0;
                // The data is fetched only after the existence check by name, so unknown tables
                // skip the lookup entirely.
                if (TableDataMgrProxy.IsExistDataByName(name))
                {
                    var tableData = TableDataMgrProxy.GetDataByName(name);
                    if (tableData != null)
                    {
                        clientValue = TableDataProxy.GetDataHashValue(tableData);
                        clientTime = TableDataProxy.GetDataHashTime(tableData);
                    }
                    else
                    {
                        // A null entry is logged as an error, but the loop goes on and compares
                        // the zero defaults against the server values.
                        MSingleton<MDebug>.singleton.AddErrorLogF("Table[" + name + "] data is null");
                    }
                }

                // With fewer than five tables, every table gets a line, equal or not; with five or
                // more, only mismatches are listed. For example, 3 tables with 1 mismatch give 3
                // lines, while 10 tables with 1 mismatch give 1 line.
                if (count < 5)
                {
                    // Only the hash values decide equality; the two times are just printed, client
                    // time in c[...] and server time in s[...].
                    if (clientValue != serverValue)
                        sb.AppendLine(string.Format("{0} c[{1}] s[{2}]", name, clientTime, serverTime));
                    else
                        sb.AppendLine(string.Format("{0} equal [{1}]", name, serverTime));
                }
                else
                {
                    if (clientValue != serverValue)
                        sb.AppendLine(string.Format("{0} c[{1}] s[{2}]", name, clientTime, serverTime));
                }
            }

            // The text can be empty only when there were five or more tables and every hash
            // matched, because smaller lists always append a line.
            var notify = sb.ToString();
            if (string.IsNullOrEmpty(notify))
                notify = "all table equal!!!";

            // Passing the text as an argument to "{0}" keeps any braces inside table names from
            // being read as format items.
            MSingleton<MDebug>.singleton.AddLogF("{0}", notify);
            MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", notify);
        }
    }

    /// <summary>
    /// Shows the tip for an error number sent by the MS server and logs any message text that comes
    /// with it.
    /// </summary>
    class Process_PtcM2C_MSErrorNotify
    {
        /// <summary>
        /// 客户端收包处理
        /// </summary>
        /// <param name="roPtc"></param>
        static public void Process(PtcM2C_MSErrorNotify roPtc)
        {
            // The cast accepts any number. For a value with no enum member, ToString yields the
            // digits, so the table is then looked up by the number's text.
            var errorCode = (TALNEVEX.ErrorCode)roPtc.Data.Errorno;
            // ErrorTable rows are keyed by the enum member name, not by the numeric code.
            var row = ErrorTable.singleton.GetById(errorCode.ToString());
            if(row != null)
            {
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", row.Value);
            }
            else
            {
                // A code with no table row shows no tip; it is only logged as an error with its
                // name.
                MSingleton<MDebug>.singleton.AddErrorLogF("ErrorTable not find key:{0}, @策划", errorCode.ToString());
            }
            // The message bytes are decoded as UTF-8 whether or not a table row was found, and
            // they are logged only when the result is non-empty.
            var msg = roPtc.Data.Message.ToStringUtf8();
            if (!string.IsNullOrEmpty(msg))
                MSingleton<MDebug>.singleton.AddErrorLog("[From MSServer]", msg);
        }
    }
	 
    /// <summary>
    /// Handles an error notify that may end the session: a non-zero error number is logged as a
    /// kick and mapped to a kick type, and any message text is logged afterwards.
    /// </summary>
    class Process_PtcT2C_ErrorNotify
    {
        /// <summary>
        /// 客户端收包处理
        /// </summary>
        /// <param name="roPtc"></param>
        static public void Process(PtcT2C_ErrorNotify roPtc)
        {
            // Error number 0 skips all kick handling, but the message below is still decoded and
            // logged.
            if (roPtc.Data.Errorno != 0)
            {
                MSingleton<MDebug>.singleton.AddGreenLogF("Kick out, ErrorCode={0}", roPtc.Data.Errorno);
                // KickNormal is the default that means no mapped reason; it is also the value that
                // suppresses the kick call further down.
                TALNEVEX.KickType type = TALNEVEX.KickType.KickNormal;
                // The number is cast to int so it can be matched against the enum cases, which are
                // cast to int as well.
                switch ((int)roPtc.Data.Errorno)
                {
                    case (int)TALNEVEX.ErrorCode.ErrSessionKickoff:
                        type = TALNEVEX.KickType.KickRelogin;
                        break;
                    case (int)TALNEVEX.ErrorCode.ErrLoginForbid:
                        type = TALNEVEX.KickType.KickGmforbid;
                        break;
                    case (int)TALNEVEX.ErrorCode.ErrGsClosed:
                        type = TALNEVEX.KickType.KickServerShutdown;
                        break;
                    default:
                        break;
                }
                // Only the three mapped codes reach KickedByServer. Any other non-zero code is
                // only written to the green log.
                if (type != TALNEVEX.KickType.KickNormal)
                    MSingleton<MNetClient>.singleton.KickedByServer((uint)type);
            }
            var msg = roPtc.Data.Message.ToStringUtf8();
            if (!string.IsNullOrEmpty(msg))
                MSingleton<MDebug>.singleton.AddErrorLog("[From Server]", msg);
        }
    }

    class Process_RpcC2G_GetServerLevelBonusInfo
    {
        static public void OnReply(TALNEVEX.GetServerLevelBonusInfoArg oArg, TALNEVEX.GetServerLevelBonusInfoRes oRes)
        {
            // The server level is overwritten only on success; a failed reply or a timeout leaves
            // the previous value in place.
            if (oRes.Errcode == TALNEVEX.ErrorCode.ErrSuccess)
            {
                MSingleton<MPlayerInfo>.singleton.ServerLevel = oRes.Serverlevel;
            }
        }

        static public void OnTimeout(TALNEVEX.GetServerLevelBonusInfoArg oArg)
        {

        }
    }

    /// <summary>
    /// Handles the reply to a common-data save. Success confirms the saved key and value, a
    /// not-enough-items result may show a tip, and every other outcome is logged.
    /// </summary>
    class Process_RpcC2G_SetClientCommonDataRpc
    {
        static public void OnReply(TALNEVEX.SetCommonDataArg arg, TALNEVEX.SetCommonDataRes res)
        {
            // A null reply fails both checks and falls through to the error log at the end, which
            // prints "null" as the result.
            if (res != null && res.Result == TALNEVEX.ErrorCode.ErrSuccess)
            {
                // The key and value confirmed as saved come from the request argument, not from
                // the reply.
                MAlchemistLifeFormCompat.ConfirmSaved(arg.Key, arg.Value);
                return;
            }

            // A not-enough-items result returns without writing an error log, whatever the key.
            if (res != null && res.Result == TALNEVEX.ErrorCode.ErrItemNotEnough)
            {
                // The tip is shown only for the single key compared here; other keys with this
                // result return silently.
                if (arg.Key == 620112101)
                {
                    var row = ErrorTable.singleton.GetById(TALNEVEX.ErrorCode.ErrItemNotEnough.ToString());
                    // The game singleton and its Lua engine are both checked for null before the
                    // call, so a missing row, game or engine means no tip is shown.
                    if (row != null && MSingleton<MGame>.singleton != null && MSingleton<MGame>.singleton.LuaEngine != null) MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", row.Value);
                }
                return;
            }

            // Reached for a null reply or for any result other than success and not-enough-items.
            MSingleton<MDebug>.singleton.AddErrorLogF("[AlchemistLifeForm] common-data save failed key={0} result={1}", arg.Key, res == null ? "null" : res.Result.ToString());
        }

        static public void OnTimeout(TALNEVEX.SetCommonDataArg arg)
        {
            // A timeout only logs the key; nothing is confirmed or retried here.
            MSingleton<MDebug>.singleton.AddErrorLogF("[AlchemistLifeForm] common-data save timeout key={0}", arg.Key);
        }
    }

    class Process_PtcG2C_CommondataNtf
    {
        static public void Process(PtcG2C_CommondataNtf ptc)
        {
            // The whole data message is passed on unchanged; all interpretation happens in
            // ApplyServerData.
            MAlchemistLifeFormCompat.ApplyServerData(ptc.Data);
        }
    }

    /// <summary>
    /// Completes a time sync request by passing the server time, the time zone and both local ticks
    /// to the server time manager.
    /// </summary>
    class Process_RpcC2T_SyncTime
    {
        /// <summary>
        /// SendTick is not assigned in this class. OnReply passes whatever value it holds at that
        /// moment.
        /// </summary>
        public static long SendTick;
        public static long ReplyTick;
        static public void OnReply(TALNEVEX.NullArg oArg, TALNEVEX.SyncTimeRes oRes)
        {
            // DateTime.Now.Ticks is local time in 100-nanosecond units. It is stored before
            // OnSyncTime runs, so the tick marks the moment the reply was handled.
            ReplyTick = System.DateTime.Now.Ticks;
            // ServerTime is cast to long before being passed on, alongside both ticks.
            MSingleton<MServerTimeMgr>.singleton.OnSyncTime((long)oRes.ServerTime, oRes.TimeZone, SendTick, ReplyTick);
        }

        static public void OnTimeout(TALNEVEX.NullArg oArg)
        {
            MSingleton<MServerTimeMgr>.singleton.OnSyncTimeout();
        }
    }
		
    class Process_RpcC2V_GetVersion
    {
        static public void OnReply(TALNEVEX.GetVersionArg oArg, TALNEVEX.GetVersionRes oRes)
        {

        }

        static public void OnTimeout(TALNEVEX.GetVersionArg oArg)
        {

        }
    }

    class Process_PtcG2C_CountInfoUpdateNotify
    {
        /// <summary>
        /// Each pushed item is merged into the shared count cache one by one. The table cache is
        /// not rebuilt here, so GetInfo still relies on the last OnReply for the limits.
        /// </summary>
        static public void Process(PtcG2C_CountInfoUpdateNotify roPtc)
        {
            foreach( var rInfo in roPtc.Data.ItemList )
            {
                Process_RpcC2G_GetCountInfo.AppendInfo(rInfo);
            }
        }
    }

    /// <summary>
    /// Keeps two caches for GetInfo. One holds count rows grouped by Action and then Key; the other
    /// holds server counts grouped by type and then id.
    /// </summary>
    class Process_RpcC2G_GetCountInfo
    {
        /// <summary>
        /// Maps type to a map of id to count. OnReply fully replaces it on success, and AppendInfo
        /// merges into it.
        /// </summary>
        static private Dictionary<long, Dictionary<long, long>> _countInfoDict = new Dictionary<long, Dictionary<long, long>>();
        /// <summary>
        /// Maps Action to a map of Key to table row. It is rebuilt only in OnReply, so before the
        /// first reply it is empty and GetInfo returns 0.
        /// </summary>
        static private Dictionary<int, Dictionary<int,CountTable.RowData>> _tableInfoDict = new Dictionary<int, Dictionary<int, CountTable.RowData>>();
        static public void OnReply(TALNEVEX.GetCountInfoArg oArg, TALNEVEX.GetCountInfoRes oRes)
        {
            // The table cache is rebuilt on every reply, before the error code is checked.
            _tableInfoDict.Clear();
            CountTable rTable = CountTable.singleton;
            for( uint i = 0, imax = rTable.Size; i < imax; ++i)
            {
                var rRow = rTable[i];
                Dictionary<int, CountTable.RowData> rSection;
                // Rows are grouped by Action, and a section is created the first time each Action
                // is seen.
                if( !_tableInfoDict.TryGetValue(rRow.Action, out rSection) )
                {
                    rSection = new Dictionary<int, CountTable.RowData>();
                    _tableInfoDict[rRow.Action] = rSection;
                }
                
                // If two rows share the same Action and Key, the later row in the table overwrites
                // the earlier one.
                rSection[rRow.Key] = rRow;
            }

            // On failure the count cache is left exactly as it was.
            if( oRes.ErrorCode == TALNEVEX.ErrorCode.ErrSuccess )
            {
                // Clearing first makes sure any type or id missing from a successful reply no
                // longer appears in the cache.
                _countInfoDict.Clear();
                foreach( var rInfo in oRes.ItemList)
                {
                    Dictionary<long, long> rItem;
                    if( !_countInfoDict.TryGetValue(rInfo.Type, out rItem) )
                    {
                        rItem = new Dictionary<long, long>();
                        _countInfoDict[rInfo.Type] = rItem;
                    }

                    // The count is cast to long. If the same type and id appear twice in one
                    // reply, the last one wins.
                    rItem[rInfo.Id] = (long)rInfo.Count;
                }
            }
        }

        static public void OnTimeout(TALNEVEX.GetCountInfoArg oArg)
        {

        }

        /// <summary>
        /// Merges one count into the cache: it overwrites the count for the same type and id and
        /// leaves every other entry alone. It can also create entries before any OnReply has run.
        /// </summary>
        static public void AppendInfo(TALNEVEX.CountItemInfo info)
        {
            Dictionary<long, long> rItem;
            if (!_countInfoDict.TryGetValue(info.Type, out rItem))
            {
                rItem = new Dictionary<long, long>();
                _countInfoDict[info.Type] = rItem;
            }

            rItem[info.Id] = (long)info.Count;
        }

        // 0表示达到改项点击限制
        static public int GetInfo(int type, int id)
        {
            // Returns 0 when any of the four lookups fails, so missing table data or missing
            // counts read the same as a reached limit.
            Dictionary<int, CountTable.RowData> rSection;
            if (!_tableInfoDict.TryGetValue(type, out rSection))
            {
                return 0;
            }

            Dictionary<long, long> rItem;
            if (!_countInfoDict.TryGetValue(type, out rItem))
            {
                return 0;
            }

            CountTable.RowData rTableRow;
            if (!rSection.TryGetValue(id, out rTableRow))
            {
                return 0;
            }


            long actuallyCount;
            if (!rItem.TryGetValue(id, out actuallyCount))
            {
                return 0;
            }

            // The result is the remaining count, Limit minus the server count. For example, Limit
            // 5 with count 3 gives 2, and count 7 gives -2.
            return rTableRow.Limit - (int)actuallyCount;
        }
    }

    /// <summary>
    /// Sets or clears the client-side environment data for ID 1 based on the period and weather
    /// numbers sent by the server.
    /// </summary>
    class Process_PtcG2C_ChangeLightMapNtf
    {
        public static void Process(PtcG2C_ChangeLightMapNtf roPtc)
        {
            // Clearing happens only when both values are 0; if just one is 0, both are still cast
            // to their enum types and set.
            if (roPtc.Data.PeriodType == 0 && roPtc.Data.WeatherType == 0)
                MEnvironWeatherGM.ClearClientDataByID(1, true);
            else
                MEnvironWeatherGM.SetClientDataByType(1, (ZalnoRel.MSceneEnvoriment.MPeriodType)roPtc.Data.PeriodType,
                (ZalnoRel.MSceneEnvoriment.MWeatherType)roPtc.Data.WeatherType, true);
        }
    }

    class Process_PtcG2C_CookDungeonNotRequireFoodPtc
    {
        public static void Process(PtcG2C_CookDungeonNotRequireFoodPtc roPtc)
        {
        }
    }

    /// <summary>
    /// Starts the cooking session from a snapshot: the cooked dishes give the finished count and
    /// total score, and each dish still to cook is added as a menu entry.
    /// </summary>
    class Process_PtcG2C_CookDungeonTargetPtc
    {
        public static void Process(PtcG2C_CookDungeonTargetPtc roPtc)
        {
            // The score is the sum over cooked dishes. For example, dishes scoring 10 and 20 give
            // _score 30 with a cooked count of 2.
            int _score = 0;
            for(int i=0;i<roPtc.Data.DishesCooked.Count;i++)
            {
                TALNEVEX.Order order = roPtc.Data.DishesCooked[i];
                _score += order.Score;
            }

            // Start is given the current dungeon ID, the time left, the cooked count, the failed
            // count and the summed score before the loop below adds any pending dish.
            MSingleton<MCookingMgr>.singleton.Start(MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.dungeonData.DungeonsID,
                roPtc.Data.TimeLeft, roPtc.Data.DishesCooked.Count, roPtc.Data.FailedCount, _score);

            for (int i = 0; i < roPtc.Data.DishesToCook.Count; i++)
            {
                // The dish Id is cast to int, while the uid and time left are passed on as they
                // are.
                MSingleton<MCookingMgr>.singleton.AddMenu((int)roPtc.Data.DishesToCook[i].Id,roPtc.Data.DishesToCook[i].Uid, roPtc.Data.DishesToCook[i].TimeLeft);
            }
        }
    }

    class Process_PtcG2C_DungeonsPrompt
    {
        public static void Process(PtcG2C_DungeonsPrompt roPtc)
        {
        }
    }

    /// <summary>
    /// Ends a cooking session with the final success count, score and failed count taken from the
    /// result attributes.
    /// </summary>
    class Process_PtcG2C_DungeonsResult
    {
        public static void Process(PtcG2C_DungeonsResult roPtc)
        {
            MSingleton<MDebug>.singleton.AddGreenLogF("Process_PtcG2C_DungeonsResult");
            // The result is used only while the current stage is Cooking; in any other stage the
            // packet is ignored after the log line.
            if (MSingleton<MStageMgr>.singleton.CurrentStage.Stage == EMStage.Cooking)
            {
                // Each total stays 0 if its attribute is absent from the result list.
                int _failed = 0;
                int _success = 0;
                int _score = 0;

                for (int i = 0; i < roPtc.Data.CookResult.Count; i++)
                {
                    TALNEVEX.CookResultData result = roPtc.Data.CookResult[i];
                    // Ids other than the three handled are ignored, and a repeated Id keeps its
                    // last value.
                    switch(result.Id)
                    {
                        case TALNEVEX.CookDungeonAttr.CookDungeonsFinished:
                            _success = result.Value;
                            break;
                        case TALNEVEX.CookDungeonAttr.CookDungeonsFailed:
                            _failed = result.Value;
                            break;
                        case TALNEVEX.CookDungeonAttr.CookDungeonsScore:
                            _score = result.Value;
                            break;
                    }
                }

                // End takes the arguments in the order success, score, failed, which differs from
                // the order the locals are declared in.
                MSingleton<MCookingMgr>.singleton.End(_success, _score, _failed);
            }
        }
    }

    class Process_PtcG2C_DungeonsSetMonsterNtf
    {
        public static void Process(PtcG2C_DungeonsSetMonsterNtf roPtc)
        {
            // Replaces the left-monster count with the server's number rather than adjusting it.
            MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.LeftMonster = roPtc.Data.Num;
        }
    }

    class Process_PtcG2C_MazeDungeonsIncreaseMapNtf
    {
        public static void Process(PtcG2C_MazeDungeonsIncreaseMapNtf roPtc)
        {
        }
    }

    class Process_PtcG2C_MazeDungeonsMapNtf
    {
        public static void Process(PtcG2C_MazeDungeonsMapNtf roPtc)
        {
        }
    }

    class Process_PtcG2C_MazeEndSyncNtf
    {
        public static void Process(PtcG2C_MazeEndSyncNtf roPtc)
        {
        }
    }

    class Process_PtcG2C_NewMenuOrderNtf
    {
        public static void Process(PtcG2C_NewMenuOrderNtf roPtc)
        {
            // Adds exactly one menu entry, with the order Id cast to int and the uid and time left
            // passed on as they are.
            MSingleton<MCookingMgr>.singleton.AddMenu((int)roPtc.Data.NewOrder.Id, roPtc.Data.NewOrder.Uid, roPtc.Data.NewOrder.TimeLeft);
        }
    }

    class Process_PtcG2C_NotifyDungeonsEncourage
    {
        public static void Process(PtcG2C_NotifyDungeonsEncourage roPtc)
        {
        }
    }

    class Process_PtcG2C_NotifyTowerRefresh
    {
        public static void Process(PtcG2C_NotifyTowerRefresh roPtc)
        {
        }
    }

    class Process_PtcG2C_OrderFinishPtc
    {
        public static void Process(PtcG2C_OrderFinishPtc roPtc)
        {
            // The entry is removed by uid first, then the totals are updated.
            MSingleton<MCookingMgr>.singleton.RemoveMenu(roPtc.Data.Order.Uid);
            // The new totals build on the manager's current values. For example, FinishScore 40
            // and FinishCount 2 with an order scoring 15 become 55 and 3.
            MSingleton<MCookingMgr>.singleton.UpdateFinishedInfo(MSingleton<MCookingMgr>.singleton.FinishScore + roPtc.Data.Order.Score,
                MSingleton<MCookingMgr>.singleton.FinishCount + 1);
        }
    }

    class Process_PtcG2C_PVPBroadcastNtf
    {
        public static void Process(PtcG2C_PVPBroadcastNtf roPtc)
        {
        }
    }

    class Process_PtcG2C_RemoveMenuOrderNtf
    {
        public static void Process(PtcG2C_RemoveMenuOrderNtf roPtc)
        {
            // Unlike the finish notify, this only removes the entry by uid and leaves the finished
            // score and count unchanged.
            MSingleton<MCookingMgr>.singleton.RemoveMenu(roPtc.Data.Order.Uid);
        }
    }

    class Process_PtcG2C_RunRouletteNtf
    {
        public static void Process(PtcG2C_RunRouletteNtf roPtc)
        {
        }
    }

    class Process_PtcM2C_AskMemberEnterFBNtf
    {
        public static void Process(PtcM2C_AskMemberEnterFBNtf roPtc)
        {
        }
    }

    class Process_PtcM2C_FailEnterFBNtf
    {
        public static void Process(PtcM2C_FailEnterFBNtf roPtc)
        {
        }
    }

    class Process_PtcM2C_SyncMemberReplyEnterFBNtf
    {
        public static void Process(PtcM2C_SyncMemberReplyEnterFBNtf roPtc)
        {
        }
    }

    class Process_RpcC2G_PickUpDropBuff
    {
        public static void OnReply(TALNEVEX.PickUpBuffArg oArg, TALNEVEX.PickUpBuffRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.PickUpBuffArg oArg)
        {
        }
    }

    class Process_RpcC2G_RunRoulette
    {
        public static void OnReply(TALNEVEX.EmptyMsg oArg, TALNEVEX.RouletteInfo oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.EmptyMsg oArg)
        {
        }
    }

    class Process_RpcC2G_ChangeHair
    {
        static public void OnReply(TALNEVEX.ChangeHairArg oArg, TALNEVEX.ChangeHairRes oRes)
        {
        }
        static public void OnTimeout(TALNEVEX.ChangeHairArg oArg)
        {
        }
    }

    class Process_RpcC2G_WearFashion
    {
        static public void OnReply(TALNEVEX.WearFashionReq oArg, TALNEVEX.WearFashionRes oRes)
        {
        }
        static public void OnTimeout(TALNEVEX.WearFashionReq oArg)
        {
        }
    }

    class Process_RpcC2G_WearOrnament
    {
        static public void OnReply(TALNEVEX.WearOrnamentArg oArg, TALNEVEX.WearOrnamentRes oRes)
        {
        }
        static public void OnTimeout(TALNEVEX.WearOrnamentArg oArg)
        {
        }
    }

    class Process_PtcG2C_DPSInfoNtf
    {
        public static void Process(PtcG2C_DPSInfoNtf roPtc)
        {
        }
    }

    class Process_RpcC2M_GuildAnnounceChange
    {
        public static void OnReply(TALNEVEX.GuildAnnounceChangeArg oArg, TALNEVEX.GuildAnnounceChangeRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildAnnounceChangeArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildApply
    {
        public static void OnReply(TALNEVEX.GuildApplyArg oArg, TALNEVEX.GuildApplyRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildApplyArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildApplyReplay
    {
        public static void OnReply(TALNEVEX.GuildApplyReplayArg oArg, TALNEVEX.GuildApplyReplayRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildApplyReplayArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildAutoApprovalApply
    {
        public static void OnReply(TALNEVEX.GuildAutoApprovalApplyArg oArg, TALNEVEX.GuildAutoApprovalApplyRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildAutoApprovalApplyArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildChangePermission
    {
        public static void OnReply(TALNEVEX.GuildChangePermissionArg oArg, TALNEVEX.GuildChangePermissionRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildChangePermissionArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildCreate
    {
        public static void OnReply(TALNEVEX.GuildCreateArg oArg, TALNEVEX.GuildCreateRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildCreateArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildDeclarationChange
    {
        public static void OnReply(TALNEVEX.GuildDeclarationChangeArg oArg, TALNEVEX.GuildDeclarationChangeRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildDeclarationChangeArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildGetApplicationList
    {
        public static void OnReply(TALNEVEX.GuildGetApplicationListArg oArg, TALNEVEX.GuildGetApplicationListRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildGetApplicationListArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildGetInfo
    {
        public static void OnReply(TALNEVEX.GuildGetInfoArg oArg, TALNEVEX.GuildGetInfoRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildGetInfoArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildGetList
    {
        public static void OnReply(TALNEVEX.GuildGetListArg oArg, TALNEVEX.GuildGetListRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildGetListArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildIconChange
    {
        public static void OnReply(TALNEVEX.GuildIconChangeArg oArg, TALNEVEX.GuildIconChangeRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildIconChangeArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildKickOutMember
    {
        public static void OnReply(TALNEVEX.GuildKickOutMemberArg oArg, TALNEVEX.GuildKickOutMemberRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildKickOutMemberArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildMemberSearch
    {
        public static void OnReply(TALNEVEX.GuildMemberSearchArg oArg, TALNEVEX.GuildMemberSearchRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildMemberSearchArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildQueryMemberList
    {
        public static void OnReply(TALNEVEX.GuildQueryMemberListArg oArg, TALNEVEX.GuildQueryMemberListRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildQueryMemberListArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildQuit
    {
        public static void OnReply(TALNEVEX.GuildQuitArg oArg, TALNEVEX.GuildQuitRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildQuitArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildSearch
    {
        public static void OnReply(TALNEVEX.GuildSearchArg oArg, TALNEVEX.GuildSearchRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildSearchArg oArg)
        {
        }
    }

    /// <summary>
    /// On success, fires an eat-success event for the entity named by the request's RoleId; on
    /// failure, shows the error tip or logs the unknown code.
    /// </summary>
    class Process_RpcC2G_GuildDinnerEatDish
    {
        public static void OnReply(TALNEVEX.GuildDinnerEatDishArg oArg, TALNEVEX.GuildDinnerEatDishRes oRes)
        {
            if (oRes.ErrorCode == TALNEVEX.ErrorCode.ErrSuccess)
            {
                // The entity comes from the RoleId in the request argument. If it cannot be found,
                // the success event is not fired.
                var entity = MSingleton<MEntityMgr>.singleton.GetEntity(oArg.RoleId, true);
                if (entity == null)
                    return;

                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_GuildEat_Success, entity, null);
            }
            else
            {
                TALNEVEX.ErrorCode code = oRes.ErrorCode;
                // As elsewhere in this file, the table is keyed by the enum member name of the
                // error code.
                var row = ErrorTable.singleton.GetById(code.ToString());
                if (row != null)
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", row.Value);
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("can not find error code:" + code.ToString());
                }
            }
        }

        public static void OnTimeout(TALNEVEX.GuildDinnerEatDishArg oArg)
        {
        }
    }

    class Process_RpcC2G_GuildDinnerGetCookingNPCState
    {
        public static void OnReply(TALNEVEX.GuildDinnerGetCookingNPCStateArg oArg, TALNEVEX.GuildDinnerGetCookingNPCStateRes oRes)
        {
            // The entity is looked up before an event object is taken from the pool, so a missing
            // entity returns without taking one.
            var entity = MSingleton<MEntityMgr>.singleton.GetEntity(oArg.RoleId, true);
            if (entity == null)
                return;

            // The pooled event args receive the reply's start time, end time and prepare flag
            // before the event is fired for the entity.
            var arg = MEventPool<MHUDGuildCookEventArgs>.GetEvent();
            arg.startTime = oRes.StartTime;
            arg.endTime = oRes.EndTime;
            arg.isPrepare = oRes.IsDishPrepare;

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_GuildCook_Info, entity, arg);
        }

        public static void OnTimeout(TALNEVEX.GuildDinnerGetCookingNPCStateArg oArg)
        {
        }
    }

    class Process_RpcC2G_GuildDinnerGetDishNPCState
    {
        public static void OnReply(TALNEVEX.GuildDinnerGetDishNPCStateArg oArg, TALNEVEX.GuildDinnerGetDishNPCStateRes oRes)
        {
            // The entity is looked up before an event object is taken from the pool, so a missing
            // entity returns without taking one.
            var entity = MSingleton<MEntityMgr>.singleton.GetEntity(oArg.RoleId, true);
            if (entity == null)
                return;

            // The pooled event args receive the start, eat and end times and the can-eat flag
            // before the event is fired for the entity.
            var arg = MEventPool<MHUDGuildEatEventArgs>.GetEvent();
            arg.startTime = oRes.StartTime;
            arg.eatTime = oRes.EatTime;
            arg.endTime = oRes.EndTime;
            arg.canEat = oRes.CanEat;

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_GuildEat_Info, entity, arg);
        }

        public static void OnTimeout(TALNEVEX.GuildDinnerGetDishNPCStateArg oArg)
        {
        }
    }

    class Process_RpcC2G_GuildDinnerTaskAccept
    {
        public static void OnReply(TALNEVEX.GuildDinnerTaskAcceptArg oArg, TALNEVEX.GuildDinnerTaskAcceptRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildDinnerTaskAcceptArg oArg)
        {
        }
    }

    class Process_RpcC2M_GuildDinnerViewMenu
    {
        public static void OnReply(TALNEVEX.GuildDinnerViewMenuArg oArg, TALNEVEX.GuildDinnerViewMenuRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.GuildDinnerViewMenuArg oArg)
        {
        }
    }

    class Process_PtcM2C_AntiAddictionNtf
    {
        public static void Process(PtcM2C_AntiAddictionNtf roPtc)
        {
        }
    }

    class Process_PtcG2C_DiscoverYahhNtf
    {
        public static void Process(PtcG2C_DiscoverYahhNtf roPtc)
        {
            // The whole data message is passed to the elf manager unchanged.
            MSingleton<MElfMgr>.singleton.OnFinishFindElf(roPtc.Data);
        }
    }

    class Process_PtcG2C_BagFullSendMailNtf
    {
        public static void Process(PtcG2C_BagFullSendMailNtf roPtc)
        {
        }
    }

    class Process_PtcG2C_BagLoadUnlockNtf
    {
        public static void Process(PtcG2C_BagLoadUnlockNtf roPtc)
        {
        }
    }

    class Process_PtcG2C_ItemChangeNtf
    {
        public static void Process(PtcG2C_ItemChangeNtf roPtc)
        {
        }
    }
}
