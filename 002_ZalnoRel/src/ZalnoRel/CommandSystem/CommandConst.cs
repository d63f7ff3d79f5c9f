/*
 * Builds the static tables that map script code ids to command classes and back. The static
 * constructor also derives from CommandArgsAttribute which argument positions of each command need
 * translation, and creates the trigger event objects. CommandBlock uses CommandTypeDict and
 * GetCodeId to pick a command class for each line and handles any id missing from the table as a
 * Lua command. Lua-side code ids are fetched lazily from the Lua engine and merged into
 * CodeIdList.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel.CommandSystem
{
    public static class CommandConst
    {
        /// <summary>
        /// Getter-only, so the dictionary object is assigned once in the static constructor, though
        /// its contents can still change.
        /// </summary>
        public static Dictionary<string, Type> CommandTypeDict
        {
            get;
        }

        /// <summary>
        /// Reverse of CommandTypeDict, from command type to code id. Its Add would throw if two ids
        /// shared a type, so each type appears only once in CommandTypeDict.
        /// </summary>
        private static readonly Dictionary<Type, string> CommandName2TypeDict;

        public static HashSet<string> ConflictDic;

        public static Dictionary<string, int[]> NeedTranslateArgIndexs
        {
            get;
            private set;
        }

        /// <summary>
        /// Each new int[1] holds a single zero, marking argument 0 of these Lua commands as needing
        /// translation.
        /// </summary>
        private static readonly Dictionary<string, int[]> LuaCommandNeedTranslateArgIndexs = new Dictionary<string, int[]>
        {
            {"addcancelselect", new int[1]},
            {"addtaskbtn", new int[1]},
            {"scenariochat", new int[1]},
            {"showtip", new int[1]},
        };

        static CommandConst()
        {
            CommandName2TypeDict = new Dictionary<Type, string>();
            CommandTypeDict = new Dictionary<string, Type>
            {
                { "log", typeof (LogCommand) },
                { "wait", typeof (WaitCommand) },
                { "gototag", typeof (GotoTagCommand) },
                { "csevent", typeof (SendCSEventCommand) },
                { "luaevent", typeof (SendLuaEventCommand) },
                { "waitluaevent", typeof (SendLuaEventAndWaitCommand) },
                { "runlua", typeof (RunLuaCommand) },
                { "quit", typeof (QuitCommand) },
                { "break", typeof (BreakCommand) },
                { "if", typeof (IfCommand) },
                { "switch", typeof (SwitchCommand) },
                { "condition", typeof (ConditionCommand) },
                { "randomselect", typeof (RandomSelectCommand) },
                { "plotbranch", typeof (PlotBranchCommand) },
                { "multiplestart", typeof (MultipleProcessStartCommand) },
                { "local", typeof (LocalVarCommand) },
                { "global", typeof (GlobalVarCommand) },
                { "initblock", typeof (InitBlockCommand) },
                { "customvar", typeof (CustomVarCommand) },
                { "triggerevent", typeof (ScriptEventCommand) },
                { "addtrigger", typeof (AddTriggerCommand) },
                { "removetrigger", typeof (RemoveTriggerCommand) },
                { "starttalk", typeof (StartTalkCommand) },
                { "talk", typeof (TalkCommand) },
                { "stoptalk", typeof (StopTalkCommand) },
                { "select", typeof (SelectCommand) },
                { "showselect", typeof (ShowSelectCommand) },
                { "clearselect", typeof (ClearSelectCommand) },
                { "usenpc", typeof (UseNpcCommand) },
                { "bubble", typeof (ShowBubbleCommand) },
                { "emotion", typeof (ChangeEmotionCommand) },
                { "headexpression", typeof (ShowHeadExpressionCommand) },
                { "coupleaction", typeof (NpcCoupleActionCommand) },
                { "npcmove", typeof (NpcMoveCommand) },
                { "npcrotate", typeof (NpcRoatateCommand) },
                { "findelf", typeof (FindElfCommand) },
                { "__LUA_COMMAND__", typeof (LuaCommand) },
                { "showmodelalarm", typeof (ShowModelAlarmCommand) },
            };

            ConflictDic = new HashSet<string>
            {
                "showaction", "npcmove", "coupleaction"
            };

            _isInited = false;

            CommandName2TypeDict.Clear();
            // Filled only after CommandTypeDict is complete; GetCodeId depends on it.
            foreach ( var pair in CommandTypeDict )
            {
                CommandName2TypeDict.Add( pair.Value, pair.Key );
            }

            InitNeedTranslateIndexs();

            InitTriggerEvent();
        }

        /// <summary>
        /// Returns the registered code id, or the class name for a type not in the table. Example:
        /// typeof(QuitCommand) gives "quit", which ScriptHandle compares with each line's
        /// commandType.
        /// </summary>
        public static string GetCodeId( Type type )
        {
            string name;
            return CommandName2TypeDict.TryGetValue( type, out name ) ? name : type.Name;
        }


        /// <summary>
        /// Makes two passes over each command's attributes: the first counts the NeedTranslate ones
        /// to size the array, and the second copies their ArgIndex values in attribute order.
        /// Example: attributes at indexes 0, 1 and 2 with only 0 and 2 marked give [0, 2]; a
        /// command with none gets an empty array.
        /// </summary>
        private static void InitNeedTranslateIndexs()
        {
            NeedTranslateArgIndexs = new Dictionary<string, int[]>();

            foreach ( var commandPair in CommandTypeDict )
            {
                var command = commandPair.Key;
                // The false argument means attributes declared on base classes are not included.
                var attributes = commandPair.Value.GetCustomAttributes( typeof(CommandArgsAttribute), false );
                var length = 0;
                foreach ( CommandArgsAttribute attribute in attributes )
                {
                    if ( attribute.NeedTranslate )
                    {
                        length++;
                    }
                }

                var commandIndexs = new int[length];
                var index = 0;
                foreach ( CommandArgsAttribute attribute in attributes )
                {
                    if ( attribute.NeedTranslate )
                    {
                        commandIndexs[index] = attribute.ArgIndex;
                        index++;
                    }
                }

                NeedTranslateArgIndexs.Add( command, commandIndexs );
            }

            // The Lua command entries are merged into the same table after the C# commands.
            NeedTranslateArgIndexs.AddRange( LuaCommandNeedTranslateArgIndexs, false );
        }

        /// <summary>
        /// Creates one instance of each event type; CommandBlockTriggerManager registers and
        /// removes events on this same list.
        /// </summary>
        private static void InitTriggerEvent()
        {
            TriggerEventList = new List<BaseEvent>
            {
                new OnCollectSuccEvent(),
                new OnStartCollectEvent(),
                new OnKilledByPlayerEvent(),
                new OnDamagedByPlayerEvent(),
                new OnNpcCreateEvent(),
                new OnNpcDestroyEvent(),
            };
        }

        public static List<BaseEvent> TriggerEventList
        {
            get;
            private set;
        }

        public const string CommandScriptPath = "CommandScript";
        public const string GlobalScriptName = "Global";

        private static bool _isInited;

        private static List<string> _codeIdList = null;
        /// <summary>
        /// Built once from the C# code ids followed by the Lua ones. Because LuaCodeIdList also
        /// caches, a list first read while Lua is unavailable stays without Lua ids.
        /// </summary>
        public static List<string> CodeIdList
        {
            get
            {
                if ( _codeIdList == null )
                {
                    _codeIdList = new List<string>();
                    _codeIdList.AddRange( CommandTypeDict.Keys );
                    _codeIdList.AddRange( LuaCodeIdList );
                }

                return _codeIdList;
            }
        }

        private static List<string> _luaCodeIdList;
        public static List<string> LuaCodeIdList
        {
            get
            {
                if ( _luaCodeIdList == null )
                {
                    _luaCodeIdList = new List<string>();
                    // Lua ids are loaded only while the application is playing and a Lua engine
                    // exists; otherwise the empty list is cached.
                    if ( Application.isPlaying && (object)MSingleton<MGame>.singleton?.LuaEngine != null )
                    {
                        MSingleton<MGame>.singleton.LuaEngine.Require( "Command/CommandConst" );
                        var table = MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<LuaTable>( "CommandConst.GetCodeIdList" );
                        // Lua tables are indexed from 1, so the loop runs from 1 to Length.
                        for ( int i = 1; i <= table.Length; i++ )
                        {
                            _luaCodeIdList.Add( table[i].ToString() );
                        }
                    }
                }

                return _luaCodeIdList;
            }
        }
    }
}
