/*
 * Lets Lua scripts call the entity manager through ToLua. Register builds one Lua class table that
 * binds each Lua name to a static callback in this class. Each callback reads its arguments by
 * stack position, with the manager instance first for instance members. It then calls the matching
 * C# member, pushes any result and returns the count of values pushed. Overloads are picked by
 * argument count, and where counts tie, by the Lua type at a position. C# exceptions become Lua
 * errors through toluaL_exception, and counts that match no overload raise one through luaL_throw.
 */
using System;
using LuaInterface;

public class ZalnoRel_MEntityMgrWrap
{
	/// <summary>
	/// Every RegFunction and RegVar between BeginClass and EndClass attaches to this one class
	/// table, so any new binding must go inside that span. Register has to run on the Lua state
	/// before any script indexes the class, or none of these names exist.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MSingleton<MEntityMgr> as the base type means that a Lua lookup which misses on
		// this table falls through to whatever was registered for that base class. The null third
		// argument supplies no alternate Lua name.
		L.BeginClass(typeof(ZalnoRel.MEntityMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MEntityMgr>), null);
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("GetObject", GetObject);
		L.RegFunction("DeleteObject", DeleteObject);
		L.RegFunction("AsyncDeleteObject", AsyncDeleteObject);
		L.RegFunction("AddObject", AddObject);
		L.RegFunction("Update", Update);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("GetRelationWithPlayer", GetRelationWithPlayer);
		L.RegFunction("GetMyPlayerAttr", GetMyPlayerAttr);
		L.RegFunction("GetCalulatedAttr", GetCalulatedAttr);
		L.RegFunction("BeginCaluelateAttr", BeginCaluelateAttr);
		L.RegFunction("EndCaluelateAttr", EndCaluelateAttr);
		L.RegFunction("SetAttrToCalulateByType", SetAttrToCalulateByType);
		L.RegFunction("SoloModeStop", SoloModeStop);
		L.RegFunction("GenerateUUID", GenerateUUID);
		L.RegFunction("IsClientObject", IsClientObject);
		L.RegFunction("CreatePlayer", CreatePlayer);
		L.RegFunction("CreateSceneTriggerObject", CreateSceneTriggerObject);
		L.RegFunction("CreateCollection", CreateCollection);
		L.RegFunction("CreateSoul", CreateSoul);
		L.RegFunction("CreatePubVehicle", CreatePubVehicle);
		L.RegFunction("ReleaseSoul", ReleaseSoul);
		L.RegFunction("CreateEntity", CreateEntity);
		L.RegFunction("OnItemDrop", OnItemDrop);
		L.RegFunction("OnBuffDrop", OnBuffDrop);
		L.RegFunction("OnPickDrop", OnPickDrop);
		L.RegFunction("CreateRoleByLua", CreateRoleByLua);
		L.RegFunction("CreateMonsterByLua", CreateMonsterByLua);
		L.RegFunction("IsEnemy", IsEnemy);
		L.RegFunction("IsACanSeeB", IsACanSeeB);
		L.RegFunction("CheckAttackTarget", CheckAttackTarget);
		L.RegFunction("GetOpponent", GetOpponent);
		L.RegFunction("GetOpponentByLua", GetOpponentByLua);
		L.RegFunction("GetUUIDByEntityId", GetUUIDByEntityId);
		L.RegFunction("GetEntity", GetEntity);
		L.RegFunction("GetMEntities", GetMEntities);
		L.RegFunction("GetEnemyMEntities", GetEnemyMEntities);
		L.RegFunction("GetRoleEntities", GetRoleEntities);
		L.RegFunction("GetSceneObject", GetSceneObject);
		L.RegFunction("GetRole", GetRole);
		L.RegFunction("GetMonster", GetMonster);
		L.RegFunction("ClearAll", ClearAll);
		L.RegFunction("ClearServerObjects", ClearServerObjects);
		L.RegFunction("ForeachObject", ForeachObject);
		// Lua builds instances with MEntityMgr.New(), which is bound to the constructor wrapper
		// below and accepts no arguments.
		L.RegFunction("New", _CreateZalnoRel_MEntityMgr);
		// ToLua's shared handler makes tostring(mgr) in Lua return the C# ToString text.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// onEntityCreate and HideNpcAndRole get both a getter and a setter. PlayerEntity and
		// SkillEditorPlayer pass null as the setter, so Lua can only read them.
		L.RegVar("onEntityCreate", get_onEntityCreate, set_onEntityCreate);
		L.RegVar("PlayerEntity", get_PlayerEntity, null);
		L.RegVar("SkillEditorPlayer", get_SkillEditorPlayer, null);
		L.RegVar("HideNpcAndRole", get_HideNpcAndRole, set_HideNpcAndRole);
		// The delegate type's name is registered as a function. Lua can call it to wrap a Lua
		// function into an onEntityCreateDelegate, optionally bound to a self table.
		L.RegFunction("onEntityCreateDelegate", ZalnoRel_MEntityMgr_onEntityCreateDelegate);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, so the Lua runtime can invoke it
	/// under ahead-of-time compilation. Every callback in this class carries it and has the same
	/// IntPtr-to-int shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MEntityMgr(IntPtr L)
	{
		try
		{
			// lua_gettop is the number of values the Lua caller passed. Zero is the only accepted
			// form, and returning 1 tells Lua that exactly the pushed manager is the result.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MEntityMgr obj = new ZalnoRel.MEntityMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message. The int it returns only
				// satisfies the callback signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MEntityMgr.New");
			}
		}
		catch (Exception e)
		{
			// Catching here keeps a C# exception from unwinding through native Lua frames;
			// toluaL_exception reports it as an ordinary Lua error instead.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly one value was passed. Calling
			// mgr.Init() with a dot and no self therefore fails here rather than inside Init.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<T> raises a Lua error unless position 1 holds an MEntityMgr userdata,
			// which is why the cast that follows cannot throw.
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			bool o = obj.Init();
			// The boolean from Init is pushed, and returning 1 hands exactly that one value back
			// to the Lua caller.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			obj.Uninit();
			// Returning 0 means the Lua expression yields no values; assigning it gives nil.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLogout(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With only the instance on the stack, the parameterless overload runs. With one extra
			// value, that value must be a boolean and is forwarded as forceDestroyDynamitor; any
			// other count raises.
			if (count == 1)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				// luaL_checkboolean raises a Lua error when position 2 is not a boolean, so
				// passing nil or a number here does not fall back to the one-argument form.
				bool forceDestroyDynamitor = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(forceDestroyDynamitor);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.OnLogout");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			// The server id is read as a 64-bit unsigned value through ToLua's uint64 support
			// rather than as a plain Lua number.
			ulong serverId = LuaDLL.tolua_checkuint64(L, 2);
			ZalnoRel.MObject o = obj.GetObject(serverId);
			// PushObject wraps the returned object as userdata; a null result reaches Lua as nil,
			// so callers must nil-check.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Both overloads take two values, so the type at position 2 decides and the order of
			// the tests matters. For example, DeleteObject(mgr, id) passes the ulong test and
			// deletes by id. DeleteObject(mgr, entity) fails it and is then checked as an MObject.
			if (count == 2 && TypeChecker.CheckTypes<ulong>(L, 2))
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				// tolua_touint64 does no checking of its own; it relies on CheckTypes<ulong>
				// having already confirmed the value.
				ulong serverId = LuaDLL.tolua_touint64(L, 2);
				obj.DeleteObject(serverId);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<ZalnoRel.MObject>(L, 2))
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				// ToObject is used unchecked because CheckTypes<MObject> has just confirmed the
				// userdata type at position 2.
				ZalnoRel.MObject o = (ZalnoRel.MObject)ToLua.ToObject(L, 2);
				obj.DeleteObject(o);
				return 0;
			}
			else
			{
				// Reached for any other count, or for a position-2 value that is neither an id nor
				// an MObject, such as a string.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.DeleteObject");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsyncDeleteObject(IntPtr L)
	{
		try
		{
			// Unlike DeleteObject, this form has no id overload: position 2 must be an MObject
			// userdata, or CheckObject raises.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			ZalnoRel.MObject entity = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 2);
			obj.AsyncDeleteObject(entity);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			// The object must already exist on the C# side and be passed in as userdata; the
			// wrapper itself creates nothing.
			ZalnoRel.MObject pObject = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 2);
			obj.AddObject(pObject);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two values select Update(delta). Three values also forward a boolean `real`, which
			// must be a Lua boolean.
			if (count == 2)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				// luaL_checknumber yields a double and the cast narrows it to float; for example,
				// 0.0166666667 becomes the nearest float, about 0.016666668.
				float delta = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.Update(delta);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				float delta = (float)LuaDLL.luaL_checknumber(L, 2);
				bool real = LuaDLL.luaL_checkboolean(L, 3);
				obj.Update(delta, real);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.Update");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L)
	{
		try
		{
			// LateUpdate has only the delta form, so an extra boolean here raises instead of being
			// ignored.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			float delta = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LateUpdate(delta);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRelationWithPlayer(IntPtr L)
	{
		try
		{
			// The relation lookup is static. Position 1 is the entity, not the manager, so Lua
			// calls it with a dot and a single argument.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEntity pEntity = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 1);
			MoonSerializable.EPlayerRelation o = ZalnoRel.MEntityMgr.GetRelationWithPlayer(pEntity);
			// The enum result is pushed through ToLua's enum Push overload rather than as a plain
			// integer.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMyPlayerAttr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The int and AttrType overloads both take two values. A plain Lua number matches the
			// int test first. A boxed AttrType userdata fails that test and reaches the second
			// branch.
			if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				// lua_tonumber returns a double, and the cast truncates toward zero. For example,
				// 12.9 becomes attribute 12 and -2.5 becomes -2.
				int eAttr = (int)LuaDLL.lua_tonumber(L, 2);
				int o = obj.GetMyPlayerAttr(eAttr);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<TALNEVEX.AttrType>(L, 2))
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				TALNEVEX.AttrType eAttr = (TALNEVEX.AttrType)ToLua.ToObject(L, 2);
				// Both branches push the int result with lua_pushinteger, so Lua sees the same
				// kind of value whichever overload ran.
				int o = obj.GetMyPlayerAttr(eAttr);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.GetMyPlayerAttr");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCalulatedAttr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Dispatch mirrors GetMyPlayerAttr exactly: a Lua number takes the int overload, and
			// an AttrType userdata takes the enum overload.
			if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				int eAttr = (int)LuaDLL.lua_tonumber(L, 2);
				int o = obj.GetCalulatedAttr(eAttr);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<TALNEVEX.AttrType>(L, 2))
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				TALNEVEX.AttrType eAttr = (TALNEVEX.AttrType)ToLua.ToObject(L, 2);
				int o = obj.GetCalulatedAttr(eAttr);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.GetCalulatedAttr");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginCaluelateAttr(IntPtr L)
	{
		try
		{
			// The wrapper only forwards the call. It enforces no pairing with EndCaluelateAttr, so
			// any required order between them is kept by the Lua caller.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			obj.BeginCaluelateAttr();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndCaluelateAttr(IntPtr L)
	{
		try
		{
			// Takes only the instance, like BeginCaluelateAttr, and returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			obj.EndCaluelateAttr();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAttrToCalulateByType(IntPtr L)
	{
		try
		{
			// Exactly four values are required: the instance and three numbers, each truncated to
			// int. For example, (mgr, 2, 1005, 37.6) forwards type 2, id 1005 and value 37.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			int id = (int)LuaDLL.luaL_checknumber(L, 3);
			int value = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.SetAttrToCalulateByType(type, id, value);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SoloModeStop(IntPtr L)
	{
		try
		{
			// Takes only the instance; a stray extra argument raises through CheckArgsCount.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			obj.SoloModeStop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GenerateUUID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			// The generated id is pushed with tolua_pushuint64, so Lua receives ToLua's 64-bit
			// value rather than a double that could round large ids.
			ulong o = obj.GenerateUUID();
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsClientObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			// The id is read as uint64 and the boolean answer is pushed back.
			ulong uid = LuaDLL.tolua_checkuint64(L, 2);
			bool o = obj.IsClientObject(uid);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatePlayer(IntPtr L)
	{
		try
		{
			// Five values are required: instance, MAttrPlayer userdata, position, rotation and the
			// client-object flag, in that order.
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			ZalnoRel.MAttrPlayer attr = (ZalnoRel.MAttrPlayer)ToLua.CheckObject<ZalnoRel.MAttrPlayer>(L, 2);
			// ToVector3 and ToQuaternion convert the Lua-side vector and quaternion values at
			// their positions into Unity structs passed by value.
			UnityEngine.Vector3 pos = ToLua.ToVector3(L, 3);
			UnityEngine.Quaternion rot = ToLua.ToQuaternion(L, 4);
			bool isClientObj = LuaDLL.luaL_checkboolean(L, 5);
			ZalnoRel.MPlayer o = obj.CreatePlayer(attr, pos, rot, isClientObj);
			// The created player is returned to Lua as userdata, or as nil when CreatePlayer
			// returns null.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateSceneTriggerObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			// The id is 64-bit, the model id is truncated to int and the radius is narrowed to
			// float. For example, (mgr, id, 30.0, pos, 1.5) passes modelId 30 and radius 1.5.
			ulong id = LuaDLL.tolua_checkuint64(L, 2);
			int modelId = (int)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector3 pos = ToLua.ToVector3(L, 4);
			float radis = (float)LuaDLL.luaL_checknumber(L, 5);
			ZalnoRel.MSceneTriggerObject o = obj.CreateSceneTriggerObject(id, modelId, pos, radis);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateCollection(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Six values call the overload without a name, and seven add a string name at position
			// 7. Either way nothing is pushed, so unlike the other Create wrappers this returns no
			// object to Lua.
			if (count == 6)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ulong serverId = LuaDLL.tolua_checkuint64(L, 2);
				// The collection data must be a boxed TALNEVEX.CollectionData object; a Lua table is
				// rejected.
				TALNEVEX.CollectionData data = (TALNEVEX.CollectionData)ToLua.CheckObject(L, 3, typeof(TALNEVEX.CollectionData));
				UnityEngine.Vector3 pos = ToLua.ToVector3(L, 4);
				float interval = (float)LuaDLL.luaL_checknumber(L, 5);
				int times = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.CreateCollection(serverId, data, pos, interval, times);
				return 0;
			}
			else if (count == 7)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ulong serverId = LuaDLL.tolua_checkuint64(L, 2);
				TALNEVEX.CollectionData data = (TALNEVEX.CollectionData)ToLua.CheckObject(L, 3, typeof(TALNEVEX.CollectionData));
				UnityEngine.Vector3 pos = ToLua.ToVector3(L, 4);
				float interval = (float)LuaDLL.luaL_checknumber(L, 5);
				int times = (int)LuaDLL.luaL_checknumber(L, 6);
				// CheckString reads the optional name; only the seven-value form supplies it.
				string name = ToLua.CheckString(L, 7);
				obj.CreateCollection(serverId, data, pos, interval, times, name);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.CreateCollection");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateSoul(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			// The soul id is read as uint64, and the created soul is pushed back for later use
			// with ReleaseSoul.
			ulong soulId = LuaDLL.tolua_checkuint64(L, 2);
			ZalnoRel.MSoul o = obj.CreateSoul(soulId);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatePubVehicle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			// Takes the same id, model, position and rotation sequence as the other creation
			// calls, minus any flag.
			ulong serverId = LuaDLL.tolua_checkuint64(L, 2);
			int modelId = (int)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector3 pos = ToLua.ToVector3(L, 4);
			UnityEngine.Quaternion rot = ToLua.ToQuaternion(L, 5);
			ZalnoRel.MPubVehicle o = obj.CreatePubVehicle(serverId, modelId, pos, rot);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseSoul(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			// Position 2 must be an MSoul userdata, such as the one CreateSoul returned.
			ZalnoRel.MSoul pSoul = (ZalnoRel.MSoul)ToLua.CheckObject<ZalnoRel.MSoul>(L, 2);
			obj.ReleaseSoul(pSoul);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Five values call the base overload. A sixth boolean adds IsNeedReplaceServerId.
			// Position 2 must be an MAttrComponent userdata in both forms.
			if (count == 5)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ZalnoRel.MAttrComponent AttrComp = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 2);
				UnityEngine.Vector3 pos = ToLua.ToVector3(L, 3);
				UnityEngine.Quaternion rot = ToLua.ToQuaternion(L, 4);
				bool isClientObj = LuaDLL.luaL_checkboolean(L, 5);
				ZalnoRel.MEntity o = obj.CreateEntity(AttrComp, pos, rot, isClientObj);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ZalnoRel.MAttrComponent AttrComp = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 2);
				UnityEngine.Vector3 pos = ToLua.ToVector3(L, 3);
				UnityEngine.Quaternion rot = ToLua.ToQuaternion(L, 4);
				bool isClientObj = LuaDLL.luaL_checkboolean(L, 5);
				bool IsNeedReplaceServerId = LuaDLL.luaL_checkboolean(L, 6);
				ZalnoRel.MEntity o = obj.CreateEntity(AttrComp, pos, rot, isClientObj, IsNeedReplaceServerId);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.CreateEntity");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnItemDrop(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Four values call the base overload, and a fifth boolean adds bFaint.
			if (count == 4)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ulong instId = LuaDLL.tolua_checkuint64(L, 2);
				// Like collection data, the drop info is checked with the non-generic CheckObject
				// against DropItemInfo, so it must be that C# object at position 3.
				TALNEVEX.DropItemInfo info = (TALNEVEX.DropItemInfo)ToLua.CheckObject(L, 3, typeof(TALNEVEX.DropItemInfo));
				UnityEngine.Vector3 pos = ToLua.ToVector3(L, 4);
				obj.OnItemDrop(instId, info, pos);
				return 0;
			}
			else if (count == 5)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ulong instId = LuaDLL.tolua_checkuint64(L, 2);
				TALNEVEX.DropItemInfo info = (TALNEVEX.DropItemInfo)ToLua.CheckObject(L, 3, typeof(TALNEVEX.DropItemInfo));
				UnityEngine.Vector3 pos = ToLua.ToVector3(L, 4);
				bool bFaint = LuaDLL.luaL_checkboolean(L, 5);
				obj.OnItemDrop(instId, info, pos, bFaint);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.OnItemDrop");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBuffDrop(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same four- or five-value shape as OnItemDrop, with DropBuffInfo in place of the item
			// info.
			if (count == 4)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ulong instId = LuaDLL.tolua_checkuint64(L, 2);
				TALNEVEX.DropBuffInfo info = (TALNEVEX.DropBuffInfo)ToLua.CheckObject(L, 3, typeof(TALNEVEX.DropBuffInfo));
				UnityEngine.Vector3 pos = ToLua.ToVector3(L, 4);
				obj.OnBuffDrop(instId, info, pos);
				return 0;
			}
			else if (count == 5)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ulong instId = LuaDLL.tolua_checkuint64(L, 2);
				TALNEVEX.DropBuffInfo info = (TALNEVEX.DropBuffInfo)ToLua.CheckObject(L, 3, typeof(TALNEVEX.DropBuffInfo));
				UnityEngine.Vector3 pos = ToLua.ToVector3(L, 4);
				bool bFaint = LuaDLL.luaL_checkboolean(L, 5);
				obj.OnBuffDrop(instId, info, pos, bFaint);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.OnBuffDrop");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPickDrop(IntPtr L)
	{
		try
		{
			// Both the drop instance id and the role id are 64-bit values read through ToLua's
			// uint64 support.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			ulong instId = LuaDLL.tolua_checkuint64(L, 2);
			ulong roleId = LuaDLL.tolua_checkuint64(L, 3);
			obj.OnPickDrop(instId, roleId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateRoleByLua(IntPtr L)
	{
		try
		{
			// Eight values are required. modelId and voc are truncated to int, and the three
			// health and mana figures are narrowed to float; for example, voc 3.0 becomes 3 and
			// restHp 1250.5 stays 1250.5.
			ToLua.CheckArgsCount(L, 8);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			ulong serverId = LuaDLL.tolua_checkuint64(L, 2);
			string name = ToLua.CheckString(L, 3);
			int modelId = (int)LuaDLL.luaL_checknumber(L, 4);
			int voc = (int)LuaDLL.luaL_checknumber(L, 5);
			float restHp = (float)LuaDLL.luaL_checknumber(L, 6);
			float restMp = (float)LuaDLL.luaL_checknumber(L, 7);
			float maxHp = (float)LuaDLL.luaL_checknumber(L, 8);
			ZalnoRel.MEntity o = obj.CreateRoleByLua(serverId, name, modelId, voc, restHp, restMp, maxHp);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateMonsterByLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			ulong serverId = LuaDLL.tolua_checkuint64(L, 2);
			// Position 3 must be a UnityEngine.GameObject, such as a prefab reference; CheckObject
			// raises for anything else, including nil.
			UnityEngine.GameObject originPreab = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			string name = ToLua.CheckString(L, 4);
			int modelId = (int)LuaDLL.luaL_checknumber(L, 5);
			// The position is the last argument here, after the name and model id, unlike
			// CreatePlayer where it follows the attribute object.
			UnityEngine.Vector3 pos = ToLua.ToVector3(L, 6);
			ZalnoRel.MEntity o = obj.CreateMonsterByLua(serverId, originPreab, name, modelId, pos);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsEnemy(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Arity alone picks the overload. Two values go to the static camp check with no
			// instance: MEntityMgr.IsEnemy(1, 2). Three values go to the instance form with two
			// ids: mgr:IsEnemy(idA, idB). A colon call with one id supplies two values, and
			// luaL_checknumber then raises on the manager at position 1.
			if (count == 2)
			{
				int nCamp1 = (int)LuaDLL.luaL_checknumber(L, 1);
				int nCamp2 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool o = ZalnoRel.MEntityMgr.IsEnemy(nCamp1, nCamp2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ulong id1ServerId = LuaDLL.tolua_checkuint64(L, 2);
				ulong id2ServerId = LuaDLL.tolua_checkuint64(L, 3);
				bool o = obj.IsEnemy(id1ServerId, id2ServerId);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.IsEnemy");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsACanSeeB(IntPtr L)
	{
		try
		{
			// Static: both positions are entities, source first and destination second, with no
			// manager instance on the stack.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEntity pSrcEntity = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 1);
			ZalnoRel.MEntity pDestEntity = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
			bool o = ZalnoRel.MEntityMgr.IsACanSeeB(pSrcEntity, pDestEntity);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckAttackTarget(IntPtr L)
	{
		try
		{
			// Static, and takes the target entity alone at position 1.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEntity pTarget = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 1);
			bool o = ZalnoRel.MEntityMgr.CheckAttackTarget(pTarget);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOpponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Counts 4, 5 and 6 add distance and then ifJudgeDead. Position 2 must be a C#
			// List<MEntity> the caller created. The call returns void and nothing is pushed, so
			// the caller reads that same list object afterwards.
			if (count == 4)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				// The non-generic CheckObject is given the closed generic List type, so a Lua
				// table at position 2 is rejected rather than converted.
				System.Collections.Generic.List<ZalnoRel.MEntity> list = (System.Collections.Generic.List<ZalnoRel.MEntity>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ZalnoRel.MEntity>));
				ZalnoRel.MEntity src = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 3);
				bool includeAssist = LuaDLL.luaL_checkboolean(L, 4);
				obj.GetOpponent(list, src, includeAssist);
				return 0;
			}
			else if (count == 5)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				System.Collections.Generic.List<ZalnoRel.MEntity> list = (System.Collections.Generic.List<ZalnoRel.MEntity>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ZalnoRel.MEntity>));
				ZalnoRel.MEntity src = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 3);
				bool includeAssist = LuaDLL.luaL_checkboolean(L, 4);
				float distance = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.GetOpponent(list, src, includeAssist, distance);
				return 0;
			}
			else if (count == 6)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				System.Collections.Generic.List<ZalnoRel.MEntity> list = (System.Collections.Generic.List<ZalnoRel.MEntity>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ZalnoRel.MEntity>));
				ZalnoRel.MEntity src = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 3);
				bool includeAssist = LuaDLL.luaL_checkboolean(L, 4);
				float distance = (float)LuaDLL.luaL_checknumber(L, 5);
				bool ifJudgeDead = LuaDLL.luaL_checkboolean(L, 6);
				obj.GetOpponent(list, src, includeAssist, distance, ifJudgeDead);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.GetOpponent");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOpponentByLua(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Three values give the form without distance and four add it. There is no ifJudgeDead
			// form here, unlike GetOpponent.
			if (count == 3)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ZalnoRel.MEntity src = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
				bool includeAssist = LuaDLL.luaL_checkboolean(L, 3);
				System.Collections.Generic.List<ZalnoRel.MEntity> o = obj.GetOpponentByLua(src, includeAssist);
				// The returned List is pushed as a C# object, not copied into a Lua table, so Lua
				// indexes it through ToLua's list bindings.
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ZalnoRel.MEntity src = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
				bool includeAssist = LuaDLL.luaL_checkboolean(L, 3);
				float distance = (float)LuaDLL.luaL_checknumber(L, 4);
				System.Collections.Generic.List<ZalnoRel.MEntity> o = obj.GetOpponentByLua(src, includeAssist, distance);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.GetOpponentByLua");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUUIDByEntityId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			// The entity id is truncated to int, and the 64-bit uuid result is pushed as ToLua's
			// uint64 value.
			int entityId = (int)LuaDLL.luaL_checknumber(L, 2);
			ulong o = obj.GetUUIDByEntityId(entityId);
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two values look up by id alone. Three add a printLog boolean that is forwarded
			// unchanged; a null result reaches Lua as nil in both forms.
			if (count == 2)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ulong serverId = LuaDLL.tolua_checkuint64(L, 2);
				ZalnoRel.MEntity o = obj.GetEntity(serverId);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ulong serverId = LuaDLL.tolua_checkuint64(L, 2);
				bool printLog = LuaDLL.luaL_checkboolean(L, 3);
				ZalnoRel.MEntity o = obj.GetEntity(serverId, printLog);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.GetEntity");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMEntities(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With only the instance, the manager's list is returned and pushed. With a
			// caller-supplied List<MEntity> at position 2, that list is handed over and nothing is
			// pushed.
			if (count == 1)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				System.Collections.Generic.List<ZalnoRel.MEntity> o = obj.GetMEntities();
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				System.Collections.Generic.List<ZalnoRel.MEntity> list = (System.Collections.Generic.List<ZalnoRel.MEntity>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ZalnoRel.MEntity>));
				obj.GetMEntities(list);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.GetMEntities");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnemyMEntities(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same two forms as GetMEntities: return a list, or pass in a caller's list and push
			// nothing.
			if (count == 1)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				System.Collections.Generic.List<ZalnoRel.MEntity> o = obj.GetEnemyMEntities();
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				System.Collections.Generic.List<ZalnoRel.MEntity> list = (System.Collections.Generic.List<ZalnoRel.MEntity>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ZalnoRel.MEntity>));
				obj.GetEnemyMEntities(list);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.GetEnemyMEntities");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleEntities(IntPtr L)
	{
		try
		{
			// Only the returning form exists; no caller-supplied list overload is exposed here.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			System.Collections.Generic.List<ZalnoRel.MEntity> o = obj.GetRoleEntities();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			// A null result for an unknown id reaches Lua as nil.
			ulong serverId = LuaDLL.tolua_checkuint64(L, 2);
			ZalnoRel.MSceneObject o = obj.GetSceneObject(serverId);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRole(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same optional printLog pattern as GetEntity, returning an MRole or nil.
			if (count == 2)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ulong serverId = LuaDLL.tolua_checkuint64(L, 2);
				ZalnoRel.MRole o = obj.GetRole(serverId);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ulong serverId = LuaDLL.tolua_checkuint64(L, 2);
				bool printLog = LuaDLL.luaL_checkboolean(L, 3);
				ZalnoRel.MRole o = obj.GetRole(serverId, printLog);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.GetRole");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMonster(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same optional printLog pattern as GetEntity, returning an MMonster or nil.
			if (count == 2)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ulong serverId = LuaDLL.tolua_checkuint64(L, 2);
				ZalnoRel.MMonster o = obj.GetMonster(serverId);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				ulong serverId = LuaDLL.tolua_checkuint64(L, 2);
				bool printLog = LuaDLL.luaL_checkboolean(L, 3);
				ZalnoRel.MMonster o = obj.GetMonster(serverId, printLog);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.GetMonster");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAll(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One value calls ClearAll() and two forward the bNoDestory boolean; any other count
			// raises.
			if (count == 1)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				obj.ClearAll();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
				bool bNoDestory = LuaDLL.luaL_checkboolean(L, 2);
				obj.ClearAll(bNoDestory);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntityMgr.ClearAll");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearServerObjects(IntPtr L)
	{
		try
		{
			// Takes only the instance and returns nothing.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			obj.ClearServerObjects();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForeachObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)ToLua.CheckObject<ZalnoRel.MEntityMgr>(L, 1);
			// CheckDelegate builds the Func<MObject, bool> from the Lua value at position 2. How
			// often it runs and what its bool result means are decided inside ForeachObject.
			System.Func<ZalnoRel.MObject, bool> processer = (System.Func<ZalnoRel.MObject, bool>)ToLua.CheckDelegate<System.Func<ZalnoRel.MObject, bool>>(L, 2);
			obj.ForeachObject(processer);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onEntityCreate(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver to toluaL_exception;
		// the nil-value message fits the case where the receiver was nil.
		object o = null;

		try
		{
			// ToObject does no type check. A nil receiver yields null, and the property read then
			// throws into the catch; a receiver of another type fails on the cast instead.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)o;
			ZalnoRel.MEntityMgr.onEntityCreateDelegate ret = obj.onEntityCreate;
			// The current delegate is pushed back to Lua as it stands, including when no handler
			// has been assigned.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onEntityCreate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerEntity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)o;
			ZalnoRel.MPlayer ret = obj.PlayerEntity;
			// PlayerEntity is read-only from Lua; a null value arrives as nil.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerEntity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillEditorPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)o;
			// Read-only like PlayerEntity, and pushed the same way.
			ZalnoRel.MEntity ret = obj.SkillEditorPlayer;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillEditorPlayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HideNpcAndRole(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)o;
			bool ret = obj.HideNpcAndRole;
			// The flag is pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HideNpcAndRole on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onEntityCreate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)o;
			// The value at position 2 is turned into an onEntityCreateDelegate by CheckDelegate.
			// The plain assignment replaces any earlier handler rather than adding to it.
			ZalnoRel.MEntityMgr.onEntityCreateDelegate arg0 = (ZalnoRel.MEntityMgr.onEntityCreateDelegate)ToLua.CheckDelegate<ZalnoRel.MEntityMgr.onEntityCreateDelegate>(L, 2);
			obj.onEntityCreate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onEntityCreate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HideNpcAndRole(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MEntityMgr obj = (ZalnoRel.MEntityMgr)o;
			// A non-boolean value at position 2 raises through luaL_checkboolean before the
			// property changes, so the old value is kept.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.HideNpcAndRole = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HideNpcAndRole on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ZalnoRel_MEntityMgr_onEntityCreateDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Position 1 must be a Lua function; CheckLuaFunction raises otherwise, which is also
			// what happens when no arguments are passed.
			LuaInterface.LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// Exactly one value makes an unbound delegate. Any larger count takes the other
			// branch, where position 2 must be a table that Create binds as self. For example, (f)
			// yields an unbound delegate and (f, tbl) one bound to tbl.
			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<ZalnoRel.MEntityMgr.onEntityCreateDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<ZalnoRel.MEntityMgr.onEntityCreateDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// Both branches push exactly one delegate, so the result count is always 1 on success.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
