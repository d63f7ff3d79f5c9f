using System;
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    public class CommandBlock
    {
        /// <summary>
        /// Incremented before each block is created, so the first block gets UID 1;
        /// CommandBlockManager keys its working-block table by this value.
        /// </summary>
        private static int LatestBlockId;

        /// <summary>
        /// Zero-based index into BlockData.Commands of the line being run; error messages add one
        /// when they print it.
        /// </summary>
        public int CurrentLine { get; private set; }
        public int BlockUID { get; private set; }
        public bool Running { get; private set; }
        public object[] BlockArgs { get; private set; }
        private Dictionary<string, object> BlockConstVars { get; set; }
        public string BlockLocation { get; private set; }

        /// <summary>
        /// Returns false, so the create-and-run methods take the cached path through
        /// CommandBlockManager instead of analyzing the script on every call.
        /// </summary>
        internal static bool RealTimeAnalyzeCommandData => false;

        public CommandBlockData BlockData { get; private set; }

        private Dictionary<string, object> CustomVars { get; set; }

        private string _startTag;

        private Action<int> _parseNextScriptLine;
        /// <summary>
        /// The pooled command for the line being run; it is released when the block moves to the
        /// next line or quits.
        /// </summary>
        private BaseCommand _currentCommand;

        private List<Action<CommandBlock>> _callbackFunc;
        private List<Action<CommandBlock>> _internalCallbacks;

        /// <summary>
        /// Rented from the list pool on first access and handed back in Quit, so a block that never
        /// registers a callback never takes a list.
        /// </summary>
        public List<Action<CommandBlock>> CallbackFuncList
        {
            get
            {
                if ( _callbackFunc == null )
                {
                    _callbackFunc = MListPool<Action<CommandBlock>>.Get();
                }

                return _callbackFunc;
            }
        }

        /// <summary>
        /// Kept apart from the user callbacks because Quit runs these even when doCallback is
        /// false; the manager uses them to drop its task and NPC bookkeeping.
        /// </summary>
        public List<Action<CommandBlock>> InternalCallbacks
        {
            get
            {
                if ( _internalCallbacks == null )
                {
                    _internalCallbacks = MListPool<Action<CommandBlock>>.Get();
                }

                return _internalCallbacks;
            }
        }

        /// <summary>
        /// Takes fresh pooled dictionaries for constants and custom variables and a new UID, but
        /// leaves Running false; StartBlock has to be called to run it.
        /// </summary>
        internal static CommandBlock CreateBlock( CommandBlockData blockData )
        {
            var block = new CommandBlock
            {
                BlockConstVars = MDictionaryPool<string, object>.Get(),
                _currentCommand = null,
                BlockUID = ++LatestBlockId,
                BlockData = blockData,
                CustomVars = MDictionaryPool<string, object>.Get(),
                BlockLocation = blockData.Location,
                _processCommandCount = 0
            };
            return block;
        }

        /// <summary>
        /// Hashes the location to find parsed data in the manager cache; on a miss it analyzes the
        /// script and caches any non-null result. Returns null when analysis yields nothing, and
        /// never starts the block.
        /// </summary>
        public static CommandBlock CreateBlockWithLocation( string location )
        {
            var uuid = MCommonFunctions.GetHash( location );

            CommandBlockData data;
            if ( RealTimeAnalyzeCommandData )
            {
                data = CommandBlockDataUtil.AnalyzeCommandScript( location );
            }
            else
            {
                if ( !MSingleton<CommandBlockManager>.singleton.GetCachedCommandBlockData( uuid, out data ) )
                {
                    data = CommandBlockDataUtil.AnalyzeCommandScript( location );
                    if ( data != null )
                    {
                        MSingleton<CommandBlockManager>.singleton.AddCommandBlockData( uuid, data );
                    }
                }
            }

            if ( data == null ) return null;
            return CreateBlock( data );
        }

        /// <summary>
        /// Returns null for null data. Otherwise the returned block may already have quit, if its
        /// lines ran to the end without waiting, or may never have started, if startTag is unknown.
        /// </summary>
        internal static CommandBlock RunBlock( CommandBlockData blockData, string startTag = null,
            string location = "", params object[] args )
        {
            if ( blockData == null )
            {
                return null;
            }

            var block = CreateBlock( blockData );
            block._startTag = startTag;
            block.StartBlock( startTag, location, args );
            return block;
        }

        /// <summary>
        /// Parses the script text directly, so this path bypasses the location cache; the resulting
        /// block is not returned.
        /// </summary>
        public static void RunBlock( string commandScript, string tag, string location, params object[] args )
        {
            var data = CommandBlockParser.ParseCommandScriptFromString( commandScript );
            RunBlock( data, tag, location, args );
        }

        /// <summary>
        /// Uses the same cache lookup as CreateBlockWithLocation and then hands the data to
        /// RunBlock.
        /// </summary>
        public static CommandBlock OpenAndRunBlock( string location, string startTag = null, params object[] args )
        {
            var uuid = MCommonFunctions.GetHash( location );

            CommandBlockData data;
            if ( RealTimeAnalyzeCommandData )
            {
                data = CommandBlockDataUtil.AnalyzeCommandScript( location );
            }
            else
            {
                if ( !MSingleton<CommandBlockManager>.singleton.GetCachedCommandBlockData( uuid, out data ) )
                {
                    data = CommandBlockDataUtil.AnalyzeCommandScript( location );
                    if ( data != null )
                    {
                        MSingleton<CommandBlockManager>.singleton.AddCommandBlockData( uuid, data );
                    }
                }
            }

            if ( data == null ) return null;
            return RunBlock( data, startTag, location, args );
        }

        public static void StopBlock( CommandBlock commandBlock )
        {
            commandBlock.Interrupt();
        }

        /// <summary>
        /// Releases the finished command before moving on, so each line's command goes back to the
        /// pool; the next line then runs inside this call.
        /// </summary>
        public void TodoNextLine()
        {
            if ( _currentCommand != null )
            {
                _currentCommand.Release();
                _currentCommand = null;
            }

            _parseNextScriptLine( CurrentLine + 1 );
        }

        /// <summary>
        /// Runs the given zero-based line directly through the line handler.
        /// </summary>
        public void GotoLine( int line )
        {
            _parseNextScriptLine( line );
        }

        /// <summary>
        /// An unknown tag is logged, and the block stays where it is, still running.
        /// </summary>
        public void GotoTag( string tag )
        {
            if ( !BlockData.TagDict.ContainsKey( tag ) )
            {
                MDebug.singleton.AddErrorLog( $"commandscrip error! : not exist tag {tag} location:{BlockLocation}" );
                return;
            }

            _parseNextScriptLine( BlockData.TagDict[tag] );
        }

        #region Block Common Interface

        /// <summary>
        /// Inserts or overwrites, and returns the block so calls can be chained.
        /// </summary>
        public CommandBlock AddBlockConst( string key, object value )
        {
            if ( !BlockConstVars.ContainsKey( key ) )
            {
                BlockConstVars.Add( key, value );
            }
            else
            {
                BlockConstVars[key] = value;
            }

            return this;
        }

        /// <summary>
        /// Block constants shadow the shared CommandBlockManager.GlobalVarDict; a key missing from
        /// both yields null.
        /// </summary>
        public object GetBlockConst( string key )
        {
            object result = null;
            if ( BlockConstVars.TryGetValue( key, out result ) )
            {
                return result;
            }

            if ( CommandBlockManager.GlobalVarDict.TryGetValue( key, out result ) )
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// Replaces every registered user callback with the given one; passing null just clears the
        /// list.
        /// </summary>
        public CommandBlock SetCallback( Action<CommandBlock> callback )
        {
            CallbackFuncList.Clear();
            if ( callback != null )
            {
                CallbackFuncList.Add( callback );
            }

            return this;
        }

        public CommandBlock AddCallback( Action<CommandBlock> callback )
        {
            if ( callback != null )
            {
                CallbackFuncList.Add( callback );
            }

            return this;
        }

        public CommandBlock AddInternalCallback( Action<CommandBlock> callback )
        {
            if ( callback != null )
            {
                InternalCallbacks.Add( callback );
            }

            return this;
        }

        /// <summary>
        /// Non-null args replace BlockArgs, so a null args array keeps the earlier arguments. An
        /// unknown startTag is logged and the method returns before Running is set, so nothing runs
        /// and the block is not registered.
        /// </summary>
        public void StartBlock( string startTag = null, string location = "", params object[] args )
        {
            if ( args != null ) BlockArgs = args;
            _parseNextScriptLine = HandleLine;
            if ( startTag == null )
            {
                CurrentLine = 0;
            }
            else
            {
                if ( !BlockData.TagDict.ContainsKey( startTag ) )
                {
                    MSingleton<MDebug>.singleton.AddErrorLog( "不存在Tag" + startTag );
                    return;
                }

                CurrentLine = BlockData.TagDict[startTag];
            }

            // Running must be true before AddWorkingBlock, which ignores blocks that are not
            // running, and before the first line, which would otherwise quit at once.
            Running = true;
            // Resets the per-run line counter that ScriptHandle uses to stop runaway scripts.
            _processCommandCount = 0;
            CommandBlockManager.AddWorkingBlock( this );
            _parseNextScriptLine( CurrentLine );
        }

        public void Interrupt()
        {
            Quit();
        }

        public void Quit( bool doCallback = true )
        {
            // Returns at once when the block is not running, so a second call, including one made
            // from a callback, does nothing.
            if ( !Running ) return;
            _processCommandCount = 0;
            // Cleared before the callbacks below run, which is what makes re-entrant Quit calls
            // from them harmless.
            Running = false;
            CommandBlockManager.RemoveWorkingBlock( this );
            if ( _currentCommand != null )
            {
                // The command is released and uninitialized so it can go back to its pool.
                _currentCommand.Release();
                _currentCommand.UnInit();
                _currentCommand = null;
            }

            if ( doCallback )
            {
                // User callbacks run only when doCallback is true. They iterate over a pooled
                // copy, so a callback can add or remove callbacks without breaking the loop.
                if ( _callbackFunc != null && _callbackFunc.Count > 0 )
                {
                    var callbackListCopy = MListPool<Action<CommandBlock>>.Get();
                    callbackListCopy.AddRange( _callbackFunc );
                    foreach ( var function in callbackListCopy )
                    {
                        if ( function == null ) continue;
                        function( this );
                    }

                    MListPool<Action<CommandBlock>>.Release( callbackListCopy );
                }
            }

            // Internal callbacks run whatever doCallback says, also over a copy, since they change
            // other structures such as the manager's tables.
            if ( _internalCallbacks != null && _internalCallbacks.Count > 0 )
            {
                var internalCallbacksCopy = MListPool<Action<CommandBlock>>.Get();
                internalCallbacksCopy.AddRange( _internalCallbacks );
                foreach ( var internalCallback in internalCallbacksCopy )
                {
                    if ( internalCallback == null ) continue;
                    internalCallback( this );
                }

                MListPool<Action<CommandBlock>>.Release( internalCallbacksCopy );
            }

            _startTag = null;

            #region 释放block资源

            // From here the block's data and variable dictionaries are released and nulled; after
            // that GetCustomVar returns null and AddCustomVar logs an error instead of storing.
            if ( BlockData != null )
            {
                BlockData = null;
            }

            if ( BlockConstVars != null )
            {
                MDictionaryPool<string, object>.Release( BlockConstVars );
                BlockConstVars = null;
            }

            if ( CustomVars != null )
            {
                MDictionaryPool<string, object>.Release( CustomVars );
                CustomVars = null;
            }

            if ( _callbackFunc != null )
            {
                _callbackFunc.Clear();
                MListPool<Action<CommandBlock>>.Release( _callbackFunc );
                _callbackFunc = null;
            }

            if ( _internalCallbacks != null )
            {
                _internalCallbacks.Clear();
                MListPool<Action<CommandBlock>>.Release( _internalCallbacks );
                _internalCallbacks = null;
            }

            #endregion
        }

        /// <summary>
        /// Overwrites an existing key by removing it and adding it again.
        /// </summary>
        public void AddCustomVar( string key, object value )
        {
            if ( CustomVars == null )
            {
                MSingleton<MDebug>.singleton.AddErrorLog( "AddCustomVar fail, CustomVars is null" );
                return;
            }

            if ( CustomVars.ContainsKey( key ) )
            {
                CustomVars.Remove( key );
            }

            CustomVars.Add( key, value );
        }

        public object GetCustomVar( string key )
        {
            object v;
            return CustomVars != null && CustomVars.TryGetValue( key, out v ) ? v : null;
        }

        public bool IsDefineCustomVar( string key )
        {
            return CustomVars != null && CustomVars.ContainsKey( key );
        }

        public void ModifyCurrentLine( int addNum )
        {
            CurrentLine += addNum;
        }

        #endregion

        /// <summary>
        /// Catches anything thrown while a line is handled, including exceptions that ScriptHandle
        /// rethrows in the editor, and logs it with the one-based line number; the block is left as
        /// it was.
        /// </summary>
        private void HandleLine( int currentLine )
        {
            try
            {
                ScriptHandle( currentLine, TodoNextLine );
            }
            catch ( Exception e )
            {
                MSingleton<MDebug>.singleton.AddErrorLog(
                    $"第{currentLine + 1}行发生错误！{BlockLocation} {e}" );
            }
        }

        /// <summary>
        /// Counts the lines handled since StartBlock. Only StartBlock and Quit reset it, not each
        /// frame.
        /// </summary>
        private int _processCommandCount = 0;

        // currentLine从0开始
        private void ScriptHandle( int currentLine, Action moveNext )
        {
            if ( !Running || BlockData.Commands.Count <= currentLine )
            {
                Quit();
                return;
            }

            CurrentLine = currentLine;

            // From the 100th handled line onward, each line logs a warning, and the 500th line
            // quits the block, so a script that loops through tags cannot run forever within one
            // run.
            if ( ++_processCommandCount >= 100 )
            {
                MSingleton<MDebug>.singleton.AddWarningLog( $"CommandBlock ScriptHandle Warning, process more than 100 _processCommandCount:{_processCommandCount}" );
                if ( _processCommandCount >= 500 )
                {
                    MSingleton<MDebug>.singleton.AddErrorLog( "CommandBlock ScriptHandle error, process more than 500 line" );
                    Quit();
                    return;
                }
            }

            var data = BlockData.Commands[currentLine];
            // Entries equal to CommandData.Default are skipped straight to the next line.
            if ( data == CommandData.Default )
            {
                moveNext();
            }
            else if ( data.commandType ==  CommandConst.GetCodeId(typeof(QuitCommand)))
            {
                // A quit line ends the block here without creating a command object.
                Quit();
            }
            else if ( GetCommand( BlockData.Commands[currentLine], out _currentCommand ) )
            {
                try
                {
                    _currentCommand.HandleCommand();
                }
                catch ( Exception e )
                {
                    MSingleton<MDebug>.singleton.AddErrorLog(
                        $"第{currentLine + 1}行 执行发生错误！ 代码为:{data.sourceScript} {e}" );
                    // In the editor the error is rethrown to HandleLine, which logs it again; in
                    // both cases the block stays on this line and stays running.
                    if ( UnityEngine.Application.isEditor )
                    {
                        throw;
                    }
                }
            }
            else
            {
                // A line whose command cannot be created is logged and skipped, so one bad line
                // does not halt the script.
                MSingleton<MDebug>.singleton.AddErrorLog(
                    $"第{currentLine + 1}行 解析发生错误！ 代码为:{data.sourceScript}" );
                moveNext();
            }
        }

        /// <summary>
        /// Known code ids map to their command types. Any other id becomes a LuaCommand carrying
        /// that id, so a Lua-defined command needs no C# type. Both come from UUIDObjectPool and
        /// are initialized with this block and the line's arguments.
        /// </summary>
        public bool GetCommand( CommandData data, out BaseCommand command )
        {
            Type type;
            if ( CommandConst.CommandTypeDict.TryGetValue( data.commandType, out type ) )
            {
                command = UUIDObjectPool.Get( type ) as BaseCommand;
            }
            else
            {
                var sclCommand = UUIDObjectPool.Get( typeof(LuaCommand) ) as LuaCommand;
                sclCommand?.SetCodeId( data.commandType );
                command = sclCommand;
            }

            if ( command != null )
            {
                command.Init( this, data.args );
                return true;
            }

            MSingleton<MDebug>.singleton.AddErrorLog( "创建Command失败！！ " + data.sourceScript );
            return false;
        }
    }
}
