/*
 * Exposes CommandBlock to Lua. Register opens a Lua class table for CommandBlock with object as
 * its base. It binds each static function below under a Lua name and adds eight read-only
 * properties, then closes the table. Each function reads its arguments from the Lua stack, checks
 * their count or types, calls the matching CommandBlock member, pushes any results and returns how
 * many values it pushed. A C# exception thrown along the way is caught and handed to the binding
 * layer as a Lua error, so a failure surfaces in the Lua caller.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using ZalnoRel.CommandSystem;

public class ZalnoRel_CommandSystem_CommandBlockWrap
{
	/// <summary>
	/// Every RegFunction and RegVar between BeginClass and EndClass attaches to the CommandBlock
	/// table, so any new binding has to be added inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CommandBlock), typeof(object));
		L.RegFunction("CreateBlockWithLocation", CreateBlockWithLocation);
		L.RegFunction("RunBlock", RunBlock);
		L.RegFunction("OpenAndRunBlock", OpenAndRunBlock);
		L.RegFunction("StopBlock", StopBlock);
		L.RegFunction("TodoNextLine", TodoNextLine);
		L.RegFunction("GotoLine", GotoLine);
		L.RegFunction("GotoTag", GotoTag);
		L.RegFunction("AddBlockConst", AddBlockConst);
		L.RegFunction("GetBlockConst", GetBlockConst);
		L.RegFunction("SetCallback", SetCallback);
		L.RegFunction("AddCallback", AddCallback);
		L.RegFunction("AddInternalCallback", AddInternalCallback);
		L.RegFunction("StartBlock", StartBlock);
		L.RegFunction("Interrupt", Interrupt);
		L.RegFunction("Quit", Quit);
		L.RegFunction("AddCustomVar", AddCustomVar);
		L.RegFunction("GetCustomVar", GetCustomVar);
		L.RegFunction("IsDefineCustomVar", IsDefineCustomVar);
		L.RegFunction("ModifyCurrentLine", ModifyCurrentLine);
		L.RegFunction("GetCommand", GetCommand);
		// The constructor wrapper is registered as "New", so a Lua script creates a block with
		// CommandBlock.New().
		L.RegFunction("New", _CreateZalnoRel_CommandSystem_CommandBlock);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter registers no write path, so this and the seven properties
		// below can only be read from Lua.
		L.RegVar("CurrentLine", get_CurrentLine, null);
		L.RegVar("BlockUID", get_BlockUID, null);
		L.RegVar("Running", get_Running, null);
		L.RegVar("BlockArgs", get_BlockArgs, null);
		L.RegVar("BlockLocation", get_BlockLocation, null);
		L.RegVar("BlockData", get_BlockData, null);
		L.RegVar("CallbackFuncList", get_CallbackFuncList, null);
		L.RegVar("InternalCallbacks", get_InternalCallbacks, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_CommandSystem_CommandBlock(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed from Lua. Only zero is accepted, so
			// New(x) raises "invalid arguments" rather than ignoring x.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CommandBlock obj = new CommandBlock();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.CommandSystem.CommandBlock.New");
			}
		}
		catch (Exception e)
		{
			// The caught exception is converted into a Lua error for the caller, and the same
			// pattern is repeated in every function below.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateBlockWithLocation(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises an error unless exactly one argument is present, and
			// CheckString then requires that argument to be a string.
			ToLua.CheckArgsCount(L, 1);
			string location = ToLua.CheckString(L, 1);
			CommandBlock o = CommandBlock.CreateBlockWithLocation(location);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RunBlock(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			string path = ToLua.CheckString(L, 1);
			string location = ToLua.CheckString(L, 2);
			string preCmdName = ToLua.CheckString(L, 3);
			// Arguments after the third are collected as a variadic array. For example, with count
			// 5, indexes 4 and 5 become a two-element args array. Nothing is pushed, so the call
			// returns 0 results to Lua.
			object[] args = ToLua.ToParamsObject(L, 4, count - 3);
			CommandBlock.RunBlock(path, location, preCmdName, args);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OpenAndRunBlock(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// An exact two-string call goes to the two-argument overload. A longer call with two
			// leading strings falls through to the params overload. TypeChecker tests types
			// without raising, so a mismatch reaches the "invalid arguments" branch.
			if (count == 2 && TypeChecker.CheckTypes<string, string>(L, 1))
			{
				string path = ToLua.ToString(L, 1);
				string preCmdName = ToLua.ToString(L, 2);
				CommandBlock o = CommandBlock.OpenAndRunBlock(path, preCmdName);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (TypeChecker.CheckTypes<string, string>(L, 1) && TypeChecker.CheckParamsType<object>(L, 3, count - 2))
			{
				string path = ToLua.ToString(L, 1);
				string preCmdName = ToLua.ToString(L, 2);
				// For OpenAndRunBlock("p", "c", 1, true) the count is 4, so indexes 3 and 4 become
				// an args array of length 2. The resulting block is pushed as the single result.
				object[] args = ToLua.ToParamsObject(L, 3, count - 2);
				CommandBlock o = CommandBlock.OpenAndRunBlock(path, preCmdName, args);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.CommandSystem.CommandBlock.OpenAndRunBlock");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopBlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// StopBlock is static and takes the block as a parameter, so the block must sit at
			// index 1. Both block:StopBlock() and CommandBlock.StopBlock(block) satisfy this.
			CommandBlock self = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			CommandBlock.StopBlock(self);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TodoNextLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects anything at index 1 that is not a CommandBlock before the
			// instance method is called.
			CommandBlock obj = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			obj.TodoNextLine();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GotoLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CommandBlock obj = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			int line = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GotoLine(line);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GotoTag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CommandBlock obj = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			string tag = ToLua.CheckString(L, 2);
			obj.GotoTag(tag);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddBlockConst(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			CommandBlock self = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			string key = ToLua.CheckString(L, 2);
			// ToVarObject converts whatever Lua value is at index 3, so no type check is applied
			// to the stored value.
			object value = ToLua.ToVarObject(L, 3);
			// The block returned by AddBlockConst is pushed back to Lua, which allows chained
			// calls such as block:AddBlockConst(k, v):AddBlockConst(k2, v2).
			CommandBlock o = self.AddBlockConst(key, value);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBlockConst(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CommandBlock self = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			string key = ToLua.CheckString(L, 2);
			object o = self.GetBlockConst(key);
			// ToLua.Push picks the Lua representation from the object's runtime type, so a stored
			// string or number comes back as a plain Lua value rather than userdata.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CommandBlock self = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			// CheckDelegate turns the Lua function at index 2 into an Action<CommandBlock> that
			// receives the block when invoked.
			Action<CommandBlock> action = (Action<CommandBlock>)ToLua.CheckDelegate<Action<CommandBlock>>(L, 2);
			CommandBlock o = self.SetCallback(action);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CommandBlock self = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			// The arguments and conversion are identical to SetCallback. Whether the list is
			// replaced or appended to is decided inside CommandBlock, not here.
			Action<CommandBlock> action = (Action<CommandBlock>)ToLua.CheckDelegate<Action<CommandBlock>>(L, 2);
			CommandBlock o = self.AddCallback(action);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddInternalCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CommandBlock self = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			// Takes the same arguments as AddCallback; only the CommandBlock member that receives
			// the delegate differs.
			Action<CommandBlock> action = (Action<CommandBlock>)ToLua.CheckDelegate<Action<CommandBlock>>(L, 2);
			CommandBlock o = self.AddInternalCallback(action);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartBlock(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is selected by count. Two arguments call StartBlock(preCmdName), three
			// call StartBlock(preCmdName, tag), and more use the variadic form. Because the types
			// were already verified, ToObject and ToString read the values without further checks.
			if (count == 2 && TypeChecker.CheckTypes<CommandBlock, string>(L, 1))
			{
				CommandBlock self = (CommandBlock)ToLua.ToObject(L, 1);
				string preCmdName = ToLua.ToString(L, 2);
				self.StartBlock(preCmdName);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<CommandBlock, string, string>(L, 1))
			{
				CommandBlock self = (CommandBlock)ToLua.ToObject(L, 1);
				string preCmdName = ToLua.ToString(L, 2);
				string tag = ToLua.ToString(L, 3);
				self.StartBlock(preCmdName, tag);
				return 0;
			}
			else if (TypeChecker.CheckTypes<CommandBlock, string, string>(L, 1) && TypeChecker.CheckParamsType<object>(L, 4, count - 3))
			{
				CommandBlock self = (CommandBlock)ToLua.ToObject(L, 1);
				string preCmdName = ToLua.ToString(L, 2);
				string tag = ToLua.ToString(L, 3);
				object[] args = ToLua.ToParamsObject(L, 4, count - 3);
				self.StartBlock(preCmdName, tag, args);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.CommandSystem.CommandBlock.StartBlock");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Interrupt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CommandBlock self = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			self.Interrupt();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Quit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by count alone. With two arguments, luaL_checkboolean
			// requires a real boolean, so Quit(1) raises an error instead of being read as true.
			if (count == 1)
			{
				CommandBlock self = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
				self.Quit();
				return 0;
			}
			else if (count == 2)
			{
				CommandBlock self = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
				bool needClearCommand = LuaDLL.luaL_checkboolean(L, 2);
				self.Quit(needClearCommand);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.CommandSystem.CommandBlock.Quit");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddCustomVar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			CommandBlock self = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			string key = ToLua.CheckString(L, 2);
			object value = ToLua.ToVarObject(L, 3);
			// Unlike AddBlockConst, nothing is pushed back, so this call returns no value to Lua
			// and cannot be chained.
			self.AddCustomVar(key, value);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCustomVar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CommandBlock self = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			string key = ToLua.CheckString(L, 2);
			object o = self.GetCustomVar(key);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsDefineCustomVar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CommandBlock self = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			string key = ToLua.CheckString(L, 2);
			// The result is pushed as a Lua boolean, so a script can test whether a key exists
			// before calling GetCustomVar.
			bool o = self.IsDefineCustomVar(key);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ModifyCurrentLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CommandBlock obj = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			// The same double-to-int truncation as GotoLine applies: ModifyCurrentLine(7.5) passes
			// 7.
			int line = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ModifyCurrentLine(line);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCommand(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			CommandBlock self = (CommandBlock)ToLua.CheckObject<CommandBlock>(L, 1);
			CommandData data = (CommandData)ToLua.CheckObject<CommandData>(L, 2);
			BaseCommand cmd;
			// cmd is filled through the out parameter. Both the boolean and cmd are pushed, so Lua
			// receives two results, as in local ok, cmd = block:GetCommand(data).
			bool o = self.GetCommand(data, out cmd);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.PushObject(L, cmd);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrentLine(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception, which
		// reports the nil-index message when index 1 held nil.
		object o = null;

		try
		{
			// ToObject performs no type check. A wrong-typed value at index 1 makes the cast
			// throw, and that exception is caught below.
			o = ToLua.ToObject(L, 1);
			CommandBlock obj = (CommandBlock)o;
			int ret = obj.CurrentLine;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentLine on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BlockUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CommandBlock obj = (CommandBlock)o;
			int ret = obj.BlockUID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlockUID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Running(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CommandBlock obj = (CommandBlock)o;
			bool ret = obj.Running;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Running on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BlockArgs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CommandBlock obj = (CommandBlock)o;
			object[] ret = obj.BlockArgs;
			// ToLua.Push is given the object[] of block arguments and chooses how to represent the
			// array on the Lua side.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlockArgs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BlockLocation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CommandBlock obj = (CommandBlock)o;
			string ret = obj.BlockLocation;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlockLocation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BlockData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CommandBlock obj = (CommandBlock)o;
			ZalnoRel.CommandSystem.CommandBlockData ret = obj.BlockData;
			// The block's data object is pushed as userdata, so Lua reaches its members through
			// their own bindings.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlockData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CallbackFuncList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CommandBlock obj = (CommandBlock)o;
			List<Action<CommandBlock>> ret = obj.CallbackFuncList;
			// PushSealed pushes the callback list as userdata of its exact List type. The list is
			// read-only as a property, but the binding layer handles Lua access to its contents.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CallbackFuncList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InternalCallbacks(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CommandBlock obj = (CommandBlock)o;
			List<Action<CommandBlock>> ret = obj.InternalCallbacks;
			// Read the same way as CallbackFuncList, but the value comes from the
			// InternalCallbacks member.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InternalCallbacks on a nil value");
		}
	}
}
