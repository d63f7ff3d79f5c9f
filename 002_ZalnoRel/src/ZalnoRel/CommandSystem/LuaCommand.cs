/*
 * Forwards a command's lifecycle to Lua. Handle, finish and uninit each send a message carrying
 * the script code id, this command, its block and its arguments. Any exception is logged with its
 * stack trace through the Lua logError function and then rethrown.
 */
using System.Collections.Generic;
using MoonCommonLib;


namespace ZalnoRel.CommandSystem
{
    public class LuaCommand : BaseCommand
    {
        private string _codeId;

        /// <summary>
        /// Returns the code id set through SetCodeId rather than the type-based CodeId, so one
        /// class can stand for many script command ids.
        /// </summary>
        public override string GetRealCodeId()
        {
            return _codeId;
        }

        public void SetCodeId(string codeId)
        {
            _codeId = codeId;
        }

        private IMLua _luaEngine = null;

        public override void Init(CommandBlock block, List<BaseArg> args)
        {
            // The engine is fetched before base.Init, so it is ready before any argument handling.
            _luaEngine = MInterfaceMgr.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            base.Init(block, args);
        }


        public override void HandleCommand()
        {
            base.HandleCommand();
            try
            {
                _luaEngine.SendMessageToLua("ENUM_COMMAND_HANDLE_COMMON_LUA_COMMAND", _codeId, this, Block, Args);
            }
            catch (System.Exception ex)
            {
                MGame.singleton.LuaEngine.CallFunc("logError", "script handle command Error\n" + ex.StackTrace);
                throw;
            }
        }

        public override void FinishCommand()
        {
            // The block is advanced first, and Lua is told the command finished afterwards.
            base.FinishCommand();
            try
            {
                _luaEngine.SendMessageToLua("ENUM_COMMAND_FINISH_COMMON_LUA_COMMAND", _codeId, this, Block, Args);
            }
            catch (System.Exception ex)
            {
                MGame.singleton.LuaEngine.CallFunc("logError", "script finish command Error\n" + ex.StackTrace);
                throw;
            }
            
        }

        public override void Release()
        {
            Reset();
            // Pooled under the LuaCommand type directly, instead of looking up CodeId in
            // CommandConst.CommandTypeDict as the base does.
            UUIDObjectPool.Release(typeof(LuaCommand), this);
        }

        public override void UnInit()
        {
            base.UnInit();
            try
            {
                _luaEngine.SendMessageToLua("ENUM_COMMAND_UNINIT_COMMON_LUA_COMMAND", _codeId, this, Block, Args);
            }
            catch (System.Exception ex)
            {
                MGame.singleton.LuaEngine.CallFunc("logError", "script uninit command Error\n" + ex.StackTrace);
                throw;
            }
        }
    }
}
