/*
 * Wraps Lua functions in typed C# callbacks for Lua delegate objects, one nested LuaDelegate
 * subclass per callback signature. Every Call method runs the same protected-call sequence: open
 * the call, push the arguments in declared order, invoke, read any single return value, then close
 * the call. Each CallWithSelf variant first pushes the stored self table, so the Lua function gets
 * it as its first argument, as a method on that table would. Any exception is written to the
 * MDebug error log instead of reaching the C# caller, and value-returning calls then return null
 * or false.
 */
using System;
using LuaInterface;

public partial class DelegateFactoryOfZalnoRel {
	/// <summary>
	/// Delegate shape taking a Lua function, an optional self table and a boolean flag, and
	/// returning a built System.Delegate.
	/// </summary>
	public delegate System.Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

	/// <summary>
	/// Adapts a Lua function to a handler that takes a GameObject and base event data, with no
	/// return value; the one-argument constructor leaves self unset, so Call is the matching entry
	/// point.
	/// </summary>
	private class ZalnoRel_ButtonLongPress_listenerDelegate_Event : LuaDelegate {
		public ZalnoRel_ButtonLongPress_listenerDelegate_Event(LuaFunction func) : base(func) { }

        public ZalnoRel_ButtonLongPress_listenerDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1) {
			try {
				func.BeginPCall();
				// The GameObject is pushed with PushSealed and the event data with PushObject, as
				// the generated code chooses per declared parameter type; argument order on the
				// Lua side follows the push order exactly.
				func.PushSealed(param0);
				func.PushObject(param1);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}

        /// <summary>
        /// Same as Call, but the self table is pushed ahead of the arguments, so the Lua function
        /// receives (self, gameObject, eventData).
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1) {
			try {
				func.BeginPCall();
				func.Push(self);
				func.PushSealed(param0);
				func.PushObject(param1);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}
	}
	
	/// <summary>
	/// Adapts a Lua function to a single-argument action taking a CommandBlock, passed through
	/// PushObject.
	/// </summary>
	private class System_Action_ZalnoRel_CommandSystem_CommandBlock_Event : LuaDelegate {
		public System_Action_ZalnoRel_CommandSystem_CommandBlock_Event(LuaFunction func) : base(func) { }

        public System_Action_ZalnoRel_CommandSystem_CommandBlock_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(ZalnoRel.CommandSystem.CommandBlock param0) {
			try {
				func.BeginPCall();
				func.PushObject(param0);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}

        public void CallWithSelf(ZalnoRel.CommandSystem.CommandBlock param0) {
			try {
				func.BeginPCall();
				func.Push(self);
				func.PushObject(param0);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}
	}
	
	/// <summary>
	/// Adapts a Lua function to a parameterless callback that returns a string.
	/// </summary>
	private class System_Func_string_Event : LuaDelegate {
		public System_Func_string_Event(LuaFunction func) : base(func) { }

        public System_Func_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public string Call() {
			try {
				func.BeginPCall();
				func.PCall();
				// The result must be read after PCall and before EndPCall closes the call; if
				// reading it throws, the catch below logs it and null is returned.
				string ret = func.CheckString();
				func.EndPCall();
				return ret;
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
// A null result can mean either a Lua error or a failed result check, as well as a Lua value that
// read as null.
return null;
			}
		}

        public string CallWithSelf() {
			try {
				func.BeginPCall();
				func.Push(self);
				func.PCall();
				string ret = func.CheckString();
				func.EndPCall();
				return ret;
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
return null;
			}
		}
	}
	
	/// <summary>
	/// Adapts a Lua function to an action receiving the LoopScrollRect that raised it and the
	/// pointer event data.
	/// </summary>
	private class System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData_Event : LuaDelegate {
		public System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func) : base(func) { }

        public System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(ZalnoRel.LoopScrollRect param0, UnityEngine.EventSystems.PointerEventData param1) {
			try {
				func.BeginPCall();
				// The scroll rect goes through the overload of Push chosen for its static type,
				// while the event data goes through PushObject.
				func.Push(param0);
				func.PushObject(param1);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}

        public void CallWithSelf(ZalnoRel.LoopScrollRect param0, UnityEngine.EventSystems.PointerEventData param1) {
			try {
				func.BeginPCall();
				func.Push(self);
				func.Push(param0);
				func.PushObject(param1);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}
	}
	
	private class System_Action_ZalnoRel_LoopScrollRect_Event : LuaDelegate {
		public System_Action_ZalnoRel_LoopScrollRect_Event(LuaFunction func) : base(func) { }

        public System_Action_ZalnoRel_LoopScrollRect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(ZalnoRel.LoopScrollRect param0) {
			try {
				func.BeginPCall();
				func.Push(param0);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}

        public void CallWithSelf(ZalnoRel.LoopScrollRect param0) {
			try {
				func.BeginPCall();
				func.Push(self);
				func.Push(param0);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}
	}
	
	/// <summary>
	/// Despite the Func&lt;int, GameObject&gt; naming, Call takes an int argument and returns a
	/// GameObject produced by Lua.
	/// </summary>
	private class System_Func_int_UnityEngine_GameObject_Event : LuaDelegate {
		public System_Func_int_UnityEngine_GameObject_Event(LuaFunction func) : base(func) { }

        public System_Func_int_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.GameObject Call(int param0) {
			try {
				func.BeginPCall();
				func.Push(param0);
				func.PCall();
				// CheckObject validates the Lua return value against GameObject before the cast;
				// on failure the exception is logged and null returned.
				UnityEngine.GameObject ret = (UnityEngine.GameObject)func.CheckObject(typeof(UnityEngine.GameObject));
				func.EndPCall();
				return ret;
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
return null;
			}
		}

        public UnityEngine.GameObject CallWithSelf(int param0) {
			try {
				func.BeginPCall();
				func.Push(self);
				func.Push(param0);
				func.PCall();
				UnityEngine.GameObject ret = (UnityEngine.GameObject)func.CheckObject(typeof(UnityEngine.GameObject));
				func.EndPCall();
				return ret;
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
return null;
			}
		}
	}
	
	/// <summary>
	/// Adapts a Lua function to an action taking a Transform and an int, pushed in that order, for
	/// example (itemTransform, 3) arrives in Lua as two arguments in that order.
	/// </summary>
	private class System_Action_UnityEngine_Transform_int_Event : LuaDelegate {
		public System_Action_UnityEngine_Transform_int_Event(LuaFunction func) : base(func) { }

        public System_Action_UnityEngine_Transform_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Transform param0, int param1) {
			try {
				func.BeginPCall();
				func.Push(param0);
				func.Push(param1);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}

        public void CallWithSelf(UnityEngine.Transform param0, int param1) {
			try {
				func.BeginPCall();
				func.Push(self);
				func.Push(param0);
				func.Push(param1);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}
	}
	
	/// <summary>
	/// Adapts a Lua function to an action receiving a ScrollRectWithCallback instance.
	/// </summary>
	private class System_Action_ZalnoRel_ScrollRectWithCallback_Event : LuaDelegate {
		public System_Action_ZalnoRel_ScrollRectWithCallback_Event(LuaFunction func) : base(func) { }

        public System_Action_ZalnoRel_ScrollRectWithCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(ZalnoRel.ScrollRectWithCallback param0) {
			try {
				func.BeginPCall();
				func.Push(param0);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}

        public void CallWithSelf(ZalnoRel.ScrollRectWithCallback param0) {
			try {
				func.BeginPCall();
				func.Push(self);
				func.Push(param0);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}
	}
	
	/// <summary>
	/// Adapts a Lua function to a parameterless finished callback with no return value.
	/// </summary>
	private class ZalnoRel_UITurnTableAnimationCurve_OnFinished_Event : LuaDelegate {
		public ZalnoRel_UITurnTableAnimationCurve_OnFinished_Event(LuaFunction func) : base(func) { }

        public ZalnoRel_UITurnTableAnimationCurve_OnFinished_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call() {
			try {
				// With no arguments and no result, the single LuaFunction.Call covers the whole
				// begin, invoke and end sequence.
				func.Call();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}

        public void CallWithSelf() {
			try {
				// Here the explicit sequence is used because self has to be pushed before
				// invoking.
				func.BeginPCall();
				func.Push(self);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}
	}
	
	/// <summary>
	/// Adapts a Lua function to an action taking a bool and a float, in that order.
	/// </summary>
	private class System_Action_bool_float_Event : LuaDelegate {
		public System_Action_bool_float_Event(LuaFunction func) : base(func) { }

        public System_Action_bool_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(bool param0, float param1) {
			try {
				func.BeginPCall();
				func.Push(param0);
				func.Push(param1);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}

        public void CallWithSelf(bool param0, float param1) {
			try {
				func.BeginPCall();
				func.Push(self);
				func.Push(param0);
				func.Push(param1);
				func.PCall();
				func.EndPCall();
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
			}
		}
	}
	
	/// <summary>
	/// Adapts a Lua function to a predicate over an MEntity that returns a bool.
	/// </summary>
	private class System_Func_ZalnoRel_MEntity_bool_Event : LuaDelegate {
		public System_Func_ZalnoRel_MEntity_bool_Event(LuaFunction func) : base(func) { }

        public System_Func_ZalnoRel_MEntity_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public bool Call(ZalnoRel.MEntity param0) {
			try {
				func.BeginPCall();
				func.PushObject(param0);
				func.PCall();
				// CheckBoolean reads the single Lua return value before EndPCall closes the call.
				bool ret = func.CheckBoolean();
				func.EndPCall();
				return ret;
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
// On any exception the predicate reports false, so a failing Lua function looks the same to the
// caller as one that rejected the entity.
return false;
			}
		}

        public bool CallWithSelf(ZalnoRel.MEntity param0) {
			try {
				func.BeginPCall();
				func.Push(self);
				func.PushObject(param0);
				func.PCall();
				bool ret = func.CheckBoolean();
				func.EndPCall();
				return ret;
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
return false;
			}
		}
	}
	
	/// <summary>
	/// Adapts a Lua function to a parameterless condition returning a bool; errors are logged and
	/// yield false.
	/// </summary>
	private class System_Func_bool_Event : LuaDelegate {
		public System_Func_bool_Event(LuaFunction func) : base(func) { }

        public System_Func_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public bool Call() {
			try {
				func.BeginPCall();
				func.PCall();
				bool ret = func.CheckBoolean();
				func.EndPCall();
				return ret;
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
return false;
			}
		}

        /// <summary>
        /// Lua receives only the self table as its argument.
        /// </summary>
        public bool CallWithSelf() {
			try {
				func.BeginPCall();
				func.Push(self);
				func.PCall();
				bool ret = func.CheckBoolean();
				func.EndPCall();
				return ret;
			} catch(Exception e) { 
				MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString()); 
return false;
			}
		}
	}
}
