/*
 * Exposes several game types to Lua scripts through ToLua. Each wrapper class has a Register
 * method that opens a class or enum on the given LuaState, attaches named callbacks and property
 * accessors, then closes it, so each Register must run while that state is being set up and before
 * any script uses the type. Every callback receives the raw Lua state pointer, reads its arguments
 * by stack index, calls the matching C# member, pushes any result and returns how many values it
 * pushed. Instance members expect the object itself at index 1, and static field setters read the
 * new value from index 2. A caught exception is handed to toluaL_exception, so the failure
 * surfaces as a Lua error instead of leaving the callback.
 */
using System;
using System.Linq;
using UnityEngine;

    /// <summary>
    /// Binds the emotion component to Lua: three setters, Resume, and equality and string
    /// metamethods.
    /// </summary>
    public class MChangeEmotionMonoWrap
    {
        /// <summary>
        /// Declaring UnityEngine.MonoBehaviour as the base lets Lua resolve inherited members
        /// through that parent class; every RegFunction call must sit between BeginClass and
        /// EndClass.
        /// </summary>
        public static void Register(LuaInterface.LuaState L)
        {
            L.BeginClass(typeof(MChangeEmotionMono), typeof(UnityEngine.MonoBehaviour), null);
            L.RegFunction("SetModel", SetModel);
            L.RegFunction("SetEye", SetEye);
            L.RegFunction("SetMouth", SetMouth);
            L.RegFunction("Resume", Resume);
            L.RegFunction("__eq", op_Equality);
            L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
            L.EndClass();
        }
		
		
		/// <summary>
		/// Lua call form is obj:SetModel(model), so exactly two slots are expected: the component
		/// at 1 and a ZalnoRel.MModel at 2. The non-generic CheckObject takes the expected type as
		/// a runtime argument.
		/// </summary>
		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int SetModel(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 2);
                MChangeEmotionMono obj = (MChangeEmotionMono)LuaInterface.ToLua.CheckObject<MChangeEmotionMono>(L, 1);
                ZalnoRel.MModel arg0 = (ZalnoRel.MModel)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.MModel));
                obj.SetModel(arg0);
                
                // Returning 0 tells Lua the call produced no values.
                return 0;
            }
            catch(System.Exception e)
            {
                // The value returned by toluaL_exception is passed straight back, so nothing after
                // the failed step runs.
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// luaL_checknumber yields a double, and the cast to Int32 truncates toward zero, so a Lua
        /// value of 2.9 reaches SetEye as 2 and -1.5 as -1.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int SetEye(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 2);
                MChangeEmotionMono obj = (MChangeEmotionMono)LuaInterface.ToLua.CheckObject<MChangeEmotionMono>(L, 1);
                System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                obj.SetEye(arg0);
                
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// Same argument layout and truncation as SetEye: the component at 1 and a number at 2 that
        /// is cut to an Int32.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int SetMouth(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 2);
                MChangeEmotionMono obj = (MChangeEmotionMono)LuaInterface.ToLua.CheckObject<MChangeEmotionMono>(L, 1);
                System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                obj.SetMouth(arg0);
                
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// Only the receiver is allowed, so the count check is 1; obj:Resume() with any extra
        /// argument is rejected before Resume runs.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int Resume(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 1);
                MChangeEmotionMono obj = (MChangeEmotionMono)LuaInterface.ToLua.CheckObject<MChangeEmotionMono>(L, 1);
                obj.Resume();
                
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// Uses ToObject rather than CheckObject so either side may be nil. The comparison goes
        /// through UnityEngine.Object's overloaded ==, which also treats a destroyed object as
        /// equal to null, so a component destroyed in C# compares equal to nil in Lua. A non-Unity
        /// value makes the cast throw, which is reported as a Lua error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int op_Equality(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 2);
                UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
                UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
                bool o = arg0 == arg1;
                // The boolean is the single result, hence the return of 1.
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
    }
	
	/// <summary>
	/// Publishes the two enum members to Lua as named constants, plus a converter from plain
	/// numbers.
	/// </summary>
	public class MLuaErrEnumWrap
	{
		public static void Register(LuaInterface.LuaState L)
		{
			// Passing null as the setter makes each member read-only from Lua.
			L.BeginEnum(typeof(MLuaErrEnum));
            L.RegVar("BUFFER_OVERFLOW", get_BUFFER_OVERFLOW, null);
            L.RegVar("RPC_PROCESSING", get_RPC_PROCESSING, null);
            L.RegFunction("IntToEnum", IntToEnum);
			L.EndEnum();
			// These hooks run after EndEnum and tell ToLua's generic check and push paths to use
			// this wrapper's CheckType and Push whenever an MLuaErrEnum value crosses the
			// boundary.
			LuaInterface.TypeTraits<MLuaErrEnum>.Check = CheckType;
            LuaInterface.StackTraits<MLuaErrEnum>.Push = Push;
		}

        /// <summary>
        /// Hands the value to ToLua's own Push overload, which is a separate method from this
        /// wrapper's Push.
        /// </summary>
        static void Push(System.IntPtr L, MLuaErrEnum arg)
		{
			LuaInterface.ToLua.Push(L, arg);
		}
		
		/// <summary>
		/// Answers whether stack slot pos holds a value acceptable as this enum, by delegating to
		/// CheckEnumType with the enum's type.
		/// </summary>
		static bool CheckType(System.IntPtr L, int pos)
        {
			return LuaInterface.TypeChecker.CheckEnumType(typeof(MLuaErrEnum), L, pos);
        }
		
		
        /// <summary>
        /// Each getter pushes one fixed member and returns 1; it reads no arguments.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_BUFFER_OVERFLOW(System.IntPtr L)
        {
            LuaInterface.ToLua.Push(L, MLuaErrEnum.BUFFER_OVERFLOW);
            return 1;
        }
        
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_RPC_PROCESSING(System.IntPtr L)
        {
            LuaInterface.ToLua.Push(L, MLuaErrEnum.RPC_PROCESSING);
            return 1;
        }

        /// <summary>
        /// lua_tonumber yields 0 for a value that is not a number, and the cast does no range
        /// check. So IntToEnum(7) yields an enum value even if no member has 7, IntToEnum(3.8)
        /// yields 3, and IntToEnum("x") yields the value 0.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int IntToEnum(System.IntPtr L)
        {
            int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
            MLuaErrEnum o = (MLuaErrEnum)arg0;
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
	}
	
	/// <summary>
	/// Binds the network helper as a plain C# object: static send functions, instance receive
	/// callbacks, two static shared buffers and one instance flag.
	/// </summary>
	public class MLuaNetworkHelperWrap
	{
        public static void Register(LuaInterface.LuaState L)
        {
            L.BeginClass(typeof(MLuaNetworkHelper), typeof(System.Object), null);
            L.RegFunction("SetLuaOverrideDispatchers", SetLuaOverrideDispatchers);
            L.RegFunction("SendPtcByLua", SendPtcByLua);
            L.RegFunction("SendRpcByLua", SendRpcByLua);
            L.RegFunction("OnReceivePtc", OnReceivePtc);
            L.RegFunction("OnReceiveRpc", OnReceiveRpc);
            // Lua's New maps to _CreateMLuaNetworkHelper.
            L.RegFunction("New", _CreateMLuaNetworkHelper);
            L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
            // The two buffers are static fields exposed as read-write variables; Deprecated is an
            // instance property.
            L.RegVar("sharedLuaSendBuffer", get_sharedLuaSendBuffer, set_sharedLuaSendBuffer);
            L.RegVar("sharedLuaReceivedBuffer", get_sharedLuaReceivedBuffer, set_sharedLuaReceivedBuffer);
            L.RegVar("Deprecated", get_Deprecated, set_Deprecated);
            L.EndClass();
        }
		
		/// <summary>
		/// Only the zero-argument form constructs an object; any argument count other than 0
		/// reaches luaL_throw and raises the invalid-arguments error.
		/// </summary>
		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int _CreateMLuaNetworkHelper(System.IntPtr L)
        {
            try {
                int count = LuaInterface.LuaDLL.lua_gettop(L);
                
                if (count == 0)
                {
                    MLuaNetworkHelper obj = new MLuaNetworkHelper();
                    LuaInterface.ToLua.PushObject(L, obj);
                    return 1;
                }
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MLuaNetworkHelper.New");
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// Static call with one argument; CheckLuaTable rejects anything that is not a table, and
        /// the table is passed unchanged to MLuaNetworkHelper.SetLuaOverrideDispatchers.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int SetLuaOverrideDispatchers(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 1);
                LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 1);
                MLuaNetworkHelper.SetLuaOverrideDispatchers(arg0);
                
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// Chooses the overload by argument count: with one argument the callback passed on is
        /// null, with two the function at slot 2 is passed. For example, SendPtcByLua(12) calls
        /// SendPtcByLua(12, null). Any other count raises the invalid-arguments error. The boolean
        /// result is pushed as the single return value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int SendPtcByLua(System.IntPtr L)
        {
            try
            {
                int count = LuaInterface.LuaDLL.lua_gettop(L);
                
                if (count == 1)
                {
                    System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                    System.Boolean o = MLuaNetworkHelper.SendPtcByLua(arg0, null);
                    LuaInterface.LuaDLL.lua_pushboolean(L, o);
                    return 1;
                }
                else if (count == 2)
                {
                    System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                    LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
                    System.Boolean o = MLuaNetworkHelper.SendPtcByLua(arg0, arg1);
                    LuaInterface.LuaDLL.lua_pushboolean(L, o);
                    return 1;
                }
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MLuaNetworkHelper.SendPtcByLua");
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// Accepts four or five arguments: a numeric id followed by Lua functions. With four, null
        /// is passed for the fifth parameter; with five, every function is forwarded. Other counts
        /// raise the invalid-arguments error, and the boolean result is returned to Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int SendRpcByLua(System.IntPtr L)
        {
            try
            {
                int count = LuaInterface.LuaDLL.lua_gettop(L);
                
                if (count == 4)
                {
                    // The id is read as a double and converted to UInt32, so a fractional value
                    // such as 7.6 is truncated to 7.
                    System.UInt32 arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                    LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
                    LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
                    LuaInterface.LuaFunction arg3 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
                    System.Boolean o = MLuaNetworkHelper.SendRpcByLua(arg0, arg1, arg2, arg3, null);
                    LuaInterface.LuaDLL.lua_pushboolean(L, o);
                    return 1;
                }
                else if (count == 5)
                {
                    System.UInt32 arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                    LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
                    LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
                    LuaInterface.LuaFunction arg3 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
                    LuaInterface.LuaFunction arg4 = LuaInterface.ToLua.CheckLuaFunction(L, 5);
                    System.Boolean o = MLuaNetworkHelper.SendRpcByLua(arg0, arg1, arg2, arg3, arg4);
                    LuaInterface.LuaDLL.lua_pushboolean(L, o);
                    return 1;
                }
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MLuaNetworkHelper.SendRpcByLua");
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// Instance call obj:OnReceivePtc(id, bytes, len) fills four slots. CheckByteBuffer turns
        /// the Lua value at slot 3 into a byte array, and the length at slot 4 is truncated to an
        /// Int32.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int OnReceivePtc(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 4);
                MLuaNetworkHelper arg = (MLuaNetworkHelper)LuaInterface.ToLua.CheckObject<MLuaNetworkHelper>(L, 1);
                System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 3);
                System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                arg.OnReceivePtc(arg0, arg1, arg2);
                
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// Same four-slot layout as OnReceivePtc, forwarded to the instance's OnReceiveRpc.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int OnReceiveRpc(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 4);
                MLuaNetworkHelper arg = (MLuaNetworkHelper)LuaInterface.ToLua.CheckObject<MLuaNetworkHelper>(L, 1);
                System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 3);
                System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                arg.OnReceiveRpc(arg0, arg1, arg2);
                
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// Static getter: pushes whatever the field holds at this moment and reads no receiver from
        /// the stack.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_sharedLuaSendBuffer(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.PushObject(L, MLuaNetworkHelper.sharedLuaSendBuffer);
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// Same as the send-buffer getter, for the received buffer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_sharedLuaReceivedBuffer(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.PushObject(L, MLuaNetworkHelper.sharedLuaReceivedBuffer);
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// ToObject at slot 1 does no type check. If the receiver is nil, reading Deprecated on the
        /// null reference throws, and o plus the message are passed so the error can say a nil
        /// value was indexed. A receiver of another type fails at the cast instead.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_Deprecated(System.IntPtr L)
        {
            object o = null;
            try
            {
                o = LuaInterface.ToLua.ToObject(L, 1);
                MLuaNetworkHelper obj = (MLuaNetworkHelper)o;
                System.Boolean ret = obj.Deprecated;
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
            }
        }
        
        /// <summary>
        /// The new value is read from index 2 and index 1 is not read. CheckObject requires an
        /// MLuaStringBuffer. Because the field is static, the replacement is seen by every later
        /// user of sharedLuaSendBuffer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int set_sharedLuaSendBuffer(System.IntPtr L)
        {
            try
            {
                MLuaStringBuffer arg0 = (MLuaStringBuffer)LuaInterface.ToLua.CheckObject<MLuaStringBuffer>(L, 2);
                MLuaNetworkHelper.sharedLuaSendBuffer = arg0;
                
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// Mirrors set_sharedLuaSendBuffer for the received buffer, with the value at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int set_sharedLuaReceivedBuffer(System.IntPtr L)
        {
            try
            {
                MLuaStringBuffer arg0 = (MLuaStringBuffer)LuaInterface.ToLua.CheckObject<MLuaStringBuffer>(L, 2);
                MLuaNetworkHelper.sharedLuaReceivedBuffer = arg0;
                
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// The receiver comes from slot 1 and the new flag from slot 2, where luaL_checkboolean
        /// requires a boolean. A nil receiver is reported with the same nil-index message as the
        /// getter.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int set_Deprecated(System.IntPtr L)
        {
            object o = null;
            try
            {
                o = LuaInterface.ToLua.ToObject(L, 1);
                MLuaNetworkHelper obj = (MLuaNetworkHelper)o;
                System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
                obj.Deprecated = arg0;
                
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
            }
        }
	}
	
	/// <summary>
	/// Binds the byte buffer type: construction, a static Push, Copy, and direct access to its
	/// array and length.
	/// </summary>
	public class MLuaStringBufferWrap
	{
		public static void Register(LuaInterface.LuaState L)
        {
			L.BeginClass(typeof(MLuaStringBuffer), typeof(System.Object), null);
			L.RegFunction("Push", Push);
			L.RegFunction("Copy", Copy);
			L.RegFunction("New", _CreateMLuaStringBuffer);
			L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
			L.RegVar("buffer", get_buffer, set_buffer);
			L.RegVar("buffLen", get_buffLen, set_buffLen);
			L.EndClass();
        }
		
		/// <summary>
		/// Requires exactly one number, which is truncated to an Int32 before construction, so
		/// New(64.5) builds MLuaStringBuffer(64). Any other count raises the invalid-arguments
		/// error.
		/// </summary>
		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int _CreateMLuaStringBuffer(System.IntPtr L)
        {			
			try {
				int count = LuaInterface.LuaDLL.lua_gettop(L);
				
				if (count == 1)
				{
					System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
					MLuaStringBuffer obj = new MLuaStringBuffer(arg0);
					LuaInterface.ToLua.PushObject(L, obj);
					return 1;
				}
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MLuaStringBuffer.New");
			}
			catch(System.Exception e) {
				return LuaInterface.LuaDLL.toluaL_exception(L, e);
			}
        }
		
		/// <summary>
		/// Static call: slot 1 must hold a pointer accepted by CheckIntPtr and slot 2 a buffer
		/// object, and both go to MLuaStringBuffer.Push. The Lua-side name Push matches this
		/// wrapper method, but the work is done by the buffer class's static Push.
		/// </summary>
		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int Push(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 2);
				System.IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 1);
				MLuaStringBuffer arg1 = (MLuaStringBuffer)LuaInterface.ToLua.CheckObject<MLuaStringBuffer>(L, 2);
				MLuaStringBuffer.Push(arg0, arg1);
				
				return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }

        /// <summary>
        /// Instance call buf:Copy(bytes, n) uses three slots: the buffer, a byte source converted
        /// by CheckByteBuffer, and a count truncated to an Int32. The boolean that Copy returns is
        /// the single result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int Copy(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 3);
                MLuaStringBuffer obj = (MLuaStringBuffer)LuaInterface.ToLua.CheckObject<MLuaStringBuffer>(L, 1);
                byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
                System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                System.Boolean o = obj.Copy(arg0, arg1);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
		
		/// <summary>
		/// Pushes the buffer's current array through ToLua.Push's byte[] overload; a nil receiver
		/// is reported with the nil-index message.
		/// </summary>
		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_buffer(System.IntPtr L)
        {
            object o = null;
            try
            {
                o = LuaInterface.ToLua.ToObject(L, 1);
                MLuaStringBuffer obj = (MLuaStringBuffer)o;
                byte[] ret = obj.buffer;
                LuaInterface.ToLua.Push(L, ret);
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buffer on a nil value");
            }
        }
        
        /// <summary>
        /// The length goes out with lua_pushinteger, so Lua sees an integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_buffLen(System.IntPtr L)
        {
            object o = null;
            try
            {
                o = LuaInterface.ToLua.ToObject(L, 1);
                MLuaStringBuffer obj = (MLuaStringBuffer)o;
                System.Int32 ret = obj.buffLen;
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buffLen on a nil value");
            }
        }
		
		
		
		/// <summary>
		/// Replaces the array with the one read from slot 2 and leaves buffLen unchanged; the two
		/// are set separately from Lua.
		/// </summary>
		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int set_buffer(System.IntPtr L)
        {
            object o = null;
            try
            {
                o = LuaInterface.ToLua.ToObject(L, 1);
                MLuaStringBuffer obj = (MLuaStringBuffer)o;
                byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
                obj.buffer = arg0;
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buffer on a nil value");
            }
        }
		

        /// <summary>
        /// The new length is read as a double and truncated, so 10.9 stores 10; the array is not
        /// resized here.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int set_buffLen(System.IntPtr L)
        {
            object o = null;
            try
            {
                o = LuaInterface.ToLua.ToObject(L, 1);
                MLuaStringBuffer obj = (MLuaStringBuffer)o;
                System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                obj.buffLen = arg0;
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buffLen on a nil value");
            }
        }
	}
	
	/// <summary>
	/// Binds the gradual-change display component: ShowValue, the TotalValue property, and equality
	/// and string metamethods.
	/// </summary>
	public class ZalnoRel_BaseGradualChangeShowWrap
	{
        public static void Register(LuaInterface.LuaState L)
        {
            L.BeginClass(typeof(ZalnoRel.BaseGradualChangeShow), typeof(UnityEngine.MonoBehaviour), null);
            L.RegFunction("ShowValue", ShowValue);
            L.RegFunction("__eq", op_Equality);
            L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
            L.RegVar("TotalValue", get_TotalValue, set_TotalValue);
            L.EndClass();
        }
		
		
		/// <summary>
		/// The Lua number is narrowed from double to float before ShowValue runs, so values beyond
		/// float precision are rounded.
		/// </summary>
		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int ShowValue(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 2);
                ZalnoRel.BaseGradualChangeShow obj = (ZalnoRel.BaseGradualChangeShow)LuaInterface.ToLua.CheckObject<ZalnoRel.BaseGradualChangeShow>(L, 1);
                System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                obj.ShowValue(arg0);
                
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// Same nil-tolerant comparison as the emotion wrapper, using UnityEngine.Object's == and
        /// its treatment of destroyed objects.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int op_Equality(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 2);
                UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
                UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
                bool o = arg0 == arg1;
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// The float is widened to a double for lua_pushnumber, so a value stored as 0.1 reads back
        /// in Lua as about 0.100000001.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_TotalValue(System.IntPtr L)
        {
            object o = null;
            try
            {
                o = LuaInterface.ToLua.ToObject(L, 1);
                ZalnoRel.BaseGradualChangeShow obj = (ZalnoRel.BaseGradualChangeShow)o;
                System.Single ret = obj.TotalValue;
                LuaInterface.LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TotalValue on a nil value");
            }
        }
        
        /// <summary>
        /// Receiver at slot 1, new value at slot 2, narrowed to float; a nil receiver produces the
        /// nil-index message.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int set_TotalValue(System.IntPtr L)
        {
            object o = null;
            try
            {
                o = LuaInterface.ToLua.ToObject(L, 1);
                ZalnoRel.BaseGradualChangeShow obj = (ZalnoRel.BaseGradualChangeShow)o;
                System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                obj.TotalValue = arg0;
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TotalValue on a nil value");
            }
        }
	}
	
	/// <summary>
	/// Binds the sound component with only equality, string conversion and the SoundId property.
	/// </summary>
	public class ZalnoRel_BaseSoundWrap
	{
		public static void Register(LuaInterface.LuaState L)
        {
			L.BeginClass(typeof(ZalnoRel.BaseSound), typeof(UnityEngine.MonoBehaviour), null);
            L.RegFunction("__eq", op_Equality);
			L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
			L.RegVar("SoundId", get_SoundId, set_SoundId);
			L.EndClass();
        }
		
		
        /// <summary>
        /// Same nil-tolerant comparison as the other MonoBehaviour wrappers.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int op_Equality(System.IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 2);
                UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
                UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
                bool o = arg0 == arg1;
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        /// <summary>
        /// Pushes SoundId as a Lua integer; a nil receiver is reported with the nil-index message.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_SoundId(System.IntPtr L)
        {
            object o = null;
            try
            {
                o = LuaInterface.ToLua.ToObject(L, 1);
                ZalnoRel.BaseSound obj = (ZalnoRel.BaseSound)o;
                System.Int32 ret = obj.SoundId;
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundId on a nil value");
            }
        }
        
        /// <summary>
        /// The id at slot 2 is truncated to an Int32, so 4.7 stores 4.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int set_SoundId(System.IntPtr L)
        {
            object o = null;
            try
            {
                o = LuaInterface.ToLua.ToObject(L, 1);
                ZalnoRel.BaseSound obj = (ZalnoRel.BaseSound)o;
                System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                obj.SoundId = arg0;
                return 0;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundId on a nil value");
            }
        }
	}
