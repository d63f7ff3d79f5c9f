/*
 * Builds .NET delegates that forward to Lua functions, and pairs each delegate type with helpers
 * that move such delegates across the Lua stack. For every delegate type there is a public factory
 * that turns a LuaFunction, an optional LuaTable and a bool flag into a delegate. A private Check
 * method asks TypeChecker whether a stack slot fits that delegate type, and a private Push method
 * hands a delegate of that type to ToLua.Push. The factories keep no state between calls: each
 * call builds either a new wrapper object bound to the Lua function or a new do-nothing delegate.
 */
using System;
using LuaInterface;
using Object = UnityEngine.Object;

public partial class DelegateFactoryOfZalnoRel
{
	/// <summary>
	/// Passes the Lua state pointer L and the delegate o straight to ToLua.Push; no check is made
	/// here, so a null o is passed through unchanged.
	/// </summary>
	private void Push_System_Predicate_UnityEngine_RectTransform(IntPtr L, System.Predicate<UnityEngine.RectTransform> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Picks one of three results. A null func gives an empty delegate, so callers can invoke the
	/// result without testing for null. With flag false the delegate wraps func alone, and with
	/// flag true it wraps func and self. Example: func set, flag true, self a table gives a
	/// delegate bound to CallWithSelf on a wrapper built from both.
	/// </summary>
	public System.Action<UnityEngine.RectTransform> System_Action_UnityEngine_RectTransform(LuaFunction func, LuaTable self, bool flag)
	{
		// A null func is the only case that skips the wrapper, and in that case self and flag are
		// not read at all.
		if (func == null)
		{
			// A new no-op delegate is made on every call, so two null-func results are separate
			// delegate instances and not one shared object.
			System.Action<UnityEngine.RectTransform> dgt=delegate(UnityEngine.RectTransform param0)
			{
			};
			return dgt;
		}

		// Only flag chooses the binding. When flag is false any self passed in is dropped and
		// never reaches the wrapper.
		if (!flag)
		{            
            System_Action_UnityEngine_RectTransform_Event target = new System_Action_UnityEngine_RectTransform_Event(func);
            // Binding to the instance method target.Call makes the wrapper the delegate's Target,
            // so the wrapper, and the func it was built with, stay referenced for as long as the
            // delegate is held.
            System.Action<UnityEngine.RectTransform> d = target.Call;
            // Stores the MethodInfo of the bound method on the wrapper before the delegate is
            // returned. That is Call here and CallWithSelf in the other branch, so the stored
            // value matches whichever method the delegate actually runs.
            target.method = d.Method;
            return d;
        }
        else
		{            
            // self is passed on exactly as received, so flag true with a null self still reaches
            // the wrapper constructor with null.
            System_Action_UnityEngine_RectTransform_Event target = new System_Action_UnityEngine_RectTransform_Event(func, self);
            System.Action<UnityEngine.RectTransform> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	/// <summary>
	/// Gives the closed type Action&lt;RectTransform&gt;, so the test is against this exact
	/// instantiation and not another Action; pos is the stack index chosen by the caller.
	/// </summary>
	private bool Check_System_Action_UnityEngine_RectTransform(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.RectTransform>), L, pos);
	}

	/// <summary>
	/// Same pass-through to ToLua.Push as the other Push helpers, typed so that only an
	/// Action&lt;RectTransform&gt; can be handed in.
	/// </summary>
	private void Push_System_Action_UnityEngine_RectTransform(IntPtr L, System.Action<UnityEngine.RectTransform> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Same three-way choice as the Action factory above, applied to a Comparison that takes two
	/// RectTransform arguments.
	/// </summary>
	public System.Comparison<UnityEngine.RectTransform> System_Comparison_UnityEngine_RectTransform(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Comparison<UnityEngine.RectTransform> dgt=delegate(UnityEngine.RectTransform param0, UnityEngine.RectTransform param1)
			{
                // Returning 0 reports every pair as equal. A sort using this fallback then has no
                // ordering to follow, and because List.Sort is unstable, elements may still change
                // places.
                return 0;
			};
			return dgt;
		}

		if (!flag)
		{            
            System_Comparison_UnityEngine_RectTransform_Event target = new System_Comparison_UnityEngine_RectTransform_Event(func);
            System.Comparison<UnityEngine.RectTransform> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            System_Comparison_UnityEngine_RectTransform_Event target = new System_Comparison_UnityEngine_RectTransform_Event(func, self);
            System.Comparison<UnityEngine.RectTransform> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	/// <summary>
	/// Checks against Comparison&lt;RectTransform&gt;. This is separate from the Action check
	/// because each generic instantiation is a distinct type.
	/// </summary>
	private bool Check_System_Comparison_UnityEngine_RectTransform(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityEngine.RectTransform>), L, pos);
	}

	/// <summary>
	/// Only the parameter type differs from the other Push helpers; the Lua-side work is left
	/// entirely to ToLua.Push.
	/// </summary>
	private void Push_System_Comparison_UnityEngine_RectTransform(IntPtr L, System.Comparison<UnityEngine.RectTransform> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Hands a Predicate over the weather type to ToLua.Push without inspecting it.
	/// </summary>
	private void Push_System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType(IntPtr L, System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for Predicate&lt;MWeatherType&gt;. A null func gives a predicate that always answers
	/// false; otherwise the Lua function is wrapped, with or without self as flag decides.
	/// </summary>
	public System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType> System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType> dgt=delegate(ZalnoRel.MSceneEnvoriment.MWeatherType param0)
			{
                // false makes the fallback match nothing. For example, List.RemoveAll with it
                // removes 0 items, and List.Exists returns false.
                return false;
			};
			return dgt;
		}

		// With flag false the wrapper is built from func only and the delegate is bound to Call.
		if (!flag)
		{            
            System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType_Event target = new System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType_Event(func);
            System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            // With flag true the wrapper also receives self and the delegate is bound to
            // CallWithSelf instead of Call.
            System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType_Event target = new System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType_Event(func, self);
            System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	/// <summary>
	/// The stack slot at pos is tested against the Predicate instantiation for the weather type.
	/// </summary>
	private bool Check_System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType>), L, pos);
	}

	/// <summary>
	/// Pushes an Action over the weather type; no conversion happens in this method.
	/// </summary>
	private void Push_System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType(IntPtr L, System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for Action&lt;MWeatherType&gt;. With no func it returns an action whose body is
	/// empty, so invoking it has no effect.
	/// </summary>
	public System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType> System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType> dgt=delegate(ZalnoRel.MSceneEnvoriment.MWeatherType param0)
			{
			};
			return dgt;
		}

		if (!flag)
		{            
            // The wrapper constructed here holds only func; the delegate is taken from its Call
            // method.
            System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType_Event target = new System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType_Event(func);
            System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            // self goes to the wrapper alongside func, and CallWithSelf becomes the delegate's
            // method.
            System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType_Event target = new System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType_Event(func, self);
            System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	/// <summary>
	/// Asks TypeChecker about Action&lt;MWeatherType&gt; at stack index pos.
	/// </summary>
	private bool Check_System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType>), L, pos);
	}

	/// <summary>
	/// Pushes a Comparison over the weather type unchanged.
	/// </summary>
	private void Push_System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType(IntPtr L, System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for Comparison&lt;MWeatherType&gt;. The fallback treats all pairs as equal, and the
	/// Lua-backed versions are bound to Call or CallWithSelf.
	/// </summary>
	public System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType> System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType> dgt=delegate(ZalnoRel.MSceneEnvoriment.MWeatherType param0, ZalnoRel.MSceneEnvoriment.MWeatherType param1)
			{
                // 0 is the "equal" result of a Comparison, so this fallback never puts one weather
                // value ahead of another.
                return 0;
			};
			return dgt;
		}

		if (!flag)
		{            
            // The non-self wrapper is built from func alone.
            System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType_Event target = new System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType_Event(func);
            System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType_Event target = new System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType_Event(func, self);
            System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	/// <summary>
	/// Test for the weather-type Comparison at the caller's stack position.
	/// </summary>
	private bool Check_System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType>), L, pos);
	}

	/// <summary>
	/// Pushes a Predicate over scene NPC data through ToLua.Push.
	/// </summary>
	private void Push_System_Predicate_ZalnoRel_MSceneNpcData(IntPtr L, System.Predicate<ZalnoRel.MSceneNpcData> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for Predicate&lt;MSceneNpcData&gt;. A null func gives a predicate that rejects every
	/// element, including a null element, since the parameter is never read.
	/// </summary>
	public System.Predicate<ZalnoRel.MSceneNpcData> System_Predicate_ZalnoRel_MSceneNpcData(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Predicate<ZalnoRel.MSceneNpcData> dgt=delegate(ZalnoRel.MSceneNpcData param0)
			{
                // With this fallback List.Find returns null, the default for a reference element.
                return false;
			};
			return dgt;
		}

		if (!flag)
		{            
            // The wrapper is made from func only; self is not consulted on this path.
            System_Predicate_ZalnoRel_MSceneNpcData_Event target = new System_Predicate_ZalnoRel_MSceneNpcData_Event(func);
            System.Predicate<ZalnoRel.MSceneNpcData> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            // This branch adds self to the wrapper and binds the delegate to CallWithSelf.
            System_Predicate_ZalnoRel_MSceneNpcData_Event target = new System_Predicate_ZalnoRel_MSceneNpcData_Event(func, self);
            System.Predicate<ZalnoRel.MSceneNpcData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	/// <summary>
	/// Checks the slot at pos against Predicate&lt;MSceneNpcData&gt;.
	/// </summary>
	private bool Check_System_Predicate_ZalnoRel_MSceneNpcData(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<ZalnoRel.MSceneNpcData>), L, pos);
	}

	/// <summary>
	/// Hands an Action over scene NPC data to ToLua.Push.
	/// </summary>
	private void Push_System_Action_ZalnoRel_MSceneNpcData(IntPtr L, System.Action<ZalnoRel.MSceneNpcData> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for Action&lt;MSceneNpcData&gt;, following the same null, no-self and with-self
	/// cases as the other Action factories.
	/// </summary>
	public System.Action<ZalnoRel.MSceneNpcData> System_Action_ZalnoRel_MSceneNpcData(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<ZalnoRel.MSceneNpcData> dgt=delegate(ZalnoRel.MSceneNpcData param0)
			{
			};
			return dgt;
		}

		if (!flag)
		{            
            System_Action_ZalnoRel_MSceneNpcData_Event target = new System_Action_ZalnoRel_MSceneNpcData_Event(func);
            System.Action<ZalnoRel.MSceneNpcData> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            System_Action_ZalnoRel_MSceneNpcData_Event target = new System_Action_ZalnoRel_MSceneNpcData_Event(func, self);
            System.Action<ZalnoRel.MSceneNpcData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	/// <summary>
	/// Checks the slot against Action&lt;MSceneNpcData&gt;.
	/// </summary>
	private bool Check_System_Action_ZalnoRel_MSceneNpcData(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<ZalnoRel.MSceneNpcData>), L, pos);
	}

	/// <summary>
	/// Pushes a Comparison over scene NPC data.
	/// </summary>
	private void Push_System_Comparison_ZalnoRel_MSceneNpcData(IntPtr L, System.Comparison<ZalnoRel.MSceneNpcData> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for Comparison&lt;MSceneNpcData&gt;. With no func every pair compares as 0;
	/// otherwise the Lua function decides the order.
	/// </summary>
	public System.Comparison<ZalnoRel.MSceneNpcData> System_Comparison_ZalnoRel_MSceneNpcData(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Comparison<ZalnoRel.MSceneNpcData> dgt=delegate(ZalnoRel.MSceneNpcData param0, ZalnoRel.MSceneNpcData param1)
			{
                return 0;
			};
			return dgt;
		}

		if (!flag)
		{            
            System_Comparison_ZalnoRel_MSceneNpcData_Event target = new System_Comparison_ZalnoRel_MSceneNpcData_Event(func);
            System.Comparison<ZalnoRel.MSceneNpcData> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            System_Comparison_ZalnoRel_MSceneNpcData_Event target = new System_Comparison_ZalnoRel_MSceneNpcData_Event(func, self);
            System.Comparison<ZalnoRel.MSceneNpcData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	/// <summary>
	/// Checks the slot against Comparison&lt;MSceneNpcData&gt;.
	/// </summary>
	private bool Check_System_Comparison_ZalnoRel_MSceneNpcData(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<ZalnoRel.MSceneNpcData>), L, pos);
	}

	/// <summary>
	/// Pushes a Predicate over world event records.
	/// </summary>
	private void Push_System_Predicate_TALNEVEX_WorldEventDB(IntPtr L, System.Predicate<TALNEVEX.WorldEventDB> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for Predicate&lt;WorldEventDB&gt;. A null func gives a predicate that answers false,
	/// so searches using it find nothing.
	/// </summary>
	public System.Predicate<TALNEVEX.WorldEventDB> System_Predicate_TALNEVEX_WorldEventDB(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Predicate<TALNEVEX.WorldEventDB> dgt=delegate(TALNEVEX.WorldEventDB param0)
			{
                return false;
			};
			return dgt;
		}

		if (!flag)
		{            
            System_Predicate_TALNEVEX_WorldEventDB_Event target = new System_Predicate_TALNEVEX_WorldEventDB_Event(func);
            System.Predicate<TALNEVEX.WorldEventDB> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            System_Predicate_TALNEVEX_WorldEventDB_Event target = new System_Predicate_TALNEVEX_WorldEventDB_Event(func, self);
            System.Predicate<TALNEVEX.WorldEventDB> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	/// <summary>
	/// Checks the slot against Predicate&lt;WorldEventDB&gt;.
	/// </summary>
	private bool Check_System_Predicate_TALNEVEX_WorldEventDB(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<TALNEVEX.WorldEventDB>), L, pos);
	}

	/// <summary>
	/// Pushes an Action over world event records.
	/// </summary>
	private void Push_System_Action_TALNEVEX_WorldEventDB(IntPtr L, System.Action<TALNEVEX.WorldEventDB> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for Action&lt;WorldEventDB&gt;. The empty fallback lets callers invoke the result
	/// unconditionally.
	/// </summary>
	public System.Action<TALNEVEX.WorldEventDB> System_Action_TALNEVEX_WorldEventDB(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<TALNEVEX.WorldEventDB> dgt=delegate(TALNEVEX.WorldEventDB param0)
			{
			};
			return dgt;
		}

		if (!flag)
		{            
            System_Action_TALNEVEX_WorldEventDB_Event target = new System_Action_TALNEVEX_WorldEventDB_Event(func);
            System.Action<TALNEVEX.WorldEventDB> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            System_Action_TALNEVEX_WorldEventDB_Event target = new System_Action_TALNEVEX_WorldEventDB_Event(func, self);
            System.Action<TALNEVEX.WorldEventDB> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	/// <summary>
	/// Checks the slot against Action&lt;WorldEventDB&gt;.
	/// </summary>
	private bool Check_System_Action_TALNEVEX_WorldEventDB(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<TALNEVEX.WorldEventDB>), L, pos);
	}

	/// <summary>
	/// Pushes a Comparison over world event records.
	/// </summary>
	private void Push_System_Comparison_TALNEVEX_WorldEventDB(IntPtr L, System.Comparison<TALNEVEX.WorldEventDB> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for Comparison&lt;WorldEventDB&gt;, using the all-equal fallback when there is no
	/// Lua function.
	/// </summary>
	public System.Comparison<TALNEVEX.WorldEventDB> System_Comparison_TALNEVEX_WorldEventDB(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Comparison<TALNEVEX.WorldEventDB> dgt=delegate(TALNEVEX.WorldEventDB param0, TALNEVEX.WorldEventDB param1)
			{
                return 0;
			};
			return dgt;
		}

		if (!flag)
		{            
            System_Comparison_TALNEVEX_WorldEventDB_Event target = new System_Comparison_TALNEVEX_WorldEventDB_Event(func);
            System.Comparison<TALNEVEX.WorldEventDB> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            System_Comparison_TALNEVEX_WorldEventDB_Event target = new System_Comparison_TALNEVEX_WorldEventDB_Event(func, self);
            System.Comparison<TALNEVEX.WorldEventDB> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	/// <summary>
	/// Checks the slot against Comparison&lt;WorldEventDB&gt;.
	/// </summary>
	private bool Check_System_Comparison_TALNEVEX_WorldEventDB(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<TALNEVEX.WorldEventDB>), L, pos);
	}

	/// <summary>
	/// Pushes a Predicate over strings unchanged.
	/// </summary>
	private void Push_System_Predicate_string(IntPtr L, System.Predicate<System.String> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for Predicate&lt;string&gt;, built the same way as the other Predicate factories.
	/// </summary>
	public System.Predicate<System.String> System_Predicate_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Predicate<System.String> dgt=delegate(System.String param0)
			{
                // The fallback returns false for any string, whether null, empty or not, because
                // param0 is never examined.
                return false;
			};
			return dgt;
		}

		if (!flag)
		{            
            System_Predicate_string_Event target = new System_Predicate_string_Event(func);
            System.Predicate<System.String> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            System_Predicate_string_Event target = new System_Predicate_string_Event(func, self);
            System.Predicate<System.String> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	/// <summary>
	/// Checks the slot against Predicate&lt;string&gt;; System.String and string name the same
	/// type.
	/// </summary>
	private bool Check_System_Predicate_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<System.String>), L, pos);
	}

	/// <summary>
	/// Pushes the MUIEventListener listener delegate, a custom delegate type rather than a generic
	/// one.
	/// </summary>
	private void Push_ZalnoRel_MUIEventListener_listenerDelegate(IntPtr L, ZalnoRel.MUIEventListener.listenerDelegate o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for MUIEventListener.listenerDelegate. The choice between fallback, Call and
	/// CallWithSelf works exactly as in the generic factories.
	/// </summary>
	public ZalnoRel.MUIEventListener.listenerDelegate ZalnoRel_MUIEventListener_listenerDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The anonymous method's parameters (GameObject, BaseEventData) match
			// listenerDelegate's signature; the compiler needs this match for the conversion to
			// succeed.
			ZalnoRel.MUIEventListener.listenerDelegate dgt=delegate(UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1)
			{
			};
			return dgt;
		}

		if (!flag)
		{            
            ZalnoRel_MUIEventListener_listenerDelegate_Event target = new ZalnoRel_MUIEventListener_listenerDelegate_Event(func);
            ZalnoRel.MUIEventListener.listenerDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            ZalnoRel_MUIEventListener_listenerDelegate_Event target = new ZalnoRel_MUIEventListener_listenerDelegate_Event(func, self);
            ZalnoRel.MUIEventListener.listenerDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	private bool Check_ZalnoRel_MUIEventListener_listenerDelegate(IntPtr L, int pos)
	{
		// The check uses the nested delegate type itself, so a delegate of the same shape from
		// another class is a different type.
		return TypeChecker.CheckDelegateType(typeof(ZalnoRel.MUIEventListener.listenerDelegate), L, pos);
	}

	/// <summary>
	/// Pushes the ButtonLongPress listener delegate.
	/// </summary>
	private void Push_ZalnoRel_ButtonLongPress_listenerDelegate(IntPtr L, ZalnoRel.ButtonLongPress.listenerDelegate o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for ButtonLongPress.listenerDelegate. It has the same GameObject and BaseEventData
	/// shape as the MUIEventListener delegate but is a separate type with its own wrapper class.
	/// </summary>
	public ZalnoRel.ButtonLongPress.listenerDelegate ZalnoRel_ButtonLongPress_listenerDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			ZalnoRel.ButtonLongPress.listenerDelegate dgt=delegate(UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1)
			{
			};
			return dgt;
		}

		if (!flag)
		{            
            ZalnoRel_ButtonLongPress_listenerDelegate_Event target = new ZalnoRel_ButtonLongPress_listenerDelegate_Event(func);
            ZalnoRel.ButtonLongPress.listenerDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            ZalnoRel_ButtonLongPress_listenerDelegate_Event target = new ZalnoRel_ButtonLongPress_listenerDelegate_Event(func, self);
            ZalnoRel.ButtonLongPress.listenerDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	private bool Check_ZalnoRel_ButtonLongPress_listenerDelegate(IntPtr L, int pos)
	{
		// Checks against ButtonLongPress.listenerDelegate, which is distinct from the
		// MUIEventListener delegate despite the identical signature.
		return TypeChecker.CheckDelegateType(typeof(ZalnoRel.ButtonLongPress.listenerDelegate), L, pos);
	}

	/// <summary>
	/// Pushes an Action over command blocks.
	/// </summary>
	private void Push_System_Action_ZalnoRel_CommandSystem_CommandBlock(IntPtr L, System.Action<ZalnoRel.CommandSystem.CommandBlock> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for Action&lt;CommandBlock&gt;. A null func yields an action that ignores the block
	/// it receives.
	/// </summary>
	public System.Action<ZalnoRel.CommandSystem.CommandBlock> System_Action_ZalnoRel_CommandSystem_CommandBlock(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<ZalnoRel.CommandSystem.CommandBlock> dgt=delegate(ZalnoRel.CommandSystem.CommandBlock param0)
			{
			};
			return dgt;
		}

		if (!flag)
		{            
            System_Action_ZalnoRel_CommandSystem_CommandBlock_Event target = new System_Action_ZalnoRel_CommandSystem_CommandBlock_Event(func);
            System.Action<ZalnoRel.CommandSystem.CommandBlock> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            System_Action_ZalnoRel_CommandSystem_CommandBlock_Event target = new System_Action_ZalnoRel_CommandSystem_CommandBlock_Event(func, self);
            System.Action<ZalnoRel.CommandSystem.CommandBlock> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	private bool Check_System_Action_ZalnoRel_CommandSystem_CommandBlock(IntPtr L, int pos)
	{
		// Checks the slot against Action<CommandBlock>.
		return TypeChecker.CheckDelegateType(typeof(System.Action<ZalnoRel.CommandSystem.CommandBlock>), L, pos);
	}

	/// <summary>
	/// Pushes a parameterless Func returning a string.
	/// </summary>
	private void Push_System_Func_string(IntPtr L, System.Func<System.String> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for Func&lt;string&gt;. The delegate takes no arguments, so the wrapper's Call or
	/// CallWithSelf receives none from the caller.
	/// </summary>
	public System.Func<System.String> System_Func_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Func<System.String> dgt=delegate()
			{
                // With no Lua function the getter yields null, not an empty string, so code
                // reading the result must handle null.
                return null;
			};
			return dgt;
		}

		if (!flag)
		{            
            System_Func_string_Event target = new System_Func_string_Event(func);
            System.Func<System.String> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            System_Func_string_Event target = new System_Func_string_Event(func, self);
            System.Func<System.String> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	private bool Check_System_Func_string(IntPtr L, int pos)
	{
		// Checks the slot against Func<string>.
		return TypeChecker.CheckDelegateType(typeof(System.Func<System.String>), L, pos);
	}

	/// <summary>
	/// Pushes a two-argument Action over a scroll rect and pointer event data.
	/// </summary>
	private void Push_System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData(IntPtr L, System.Action<ZalnoRel.LoopScrollRect,UnityEngine.EventSystems.PointerEventData> o)
	{
        ToLua.Push(L, o);
	}
	/// <summary>
	/// Factory for Action&lt;LoopScrollRect, PointerEventData&gt;. The same null, no-self and
	/// with-self cases apply, and the delegate passes two arguments where the others pass one.
	/// </summary>
	public System.Action<ZalnoRel.LoopScrollRect,UnityEngine.EventSystems.PointerEventData> System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback accepts both arguments and ignores them.
			System.Action<ZalnoRel.LoopScrollRect,UnityEngine.EventSystems.PointerEventData> dgt=delegate(ZalnoRel.LoopScrollRect param0, UnityEngine.EventSystems.PointerEventData param1)
			{
			};
			return dgt;
		}

		if (!flag)
		{            
            System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData_Event target = new System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData_Event(func);
            System.Action<ZalnoRel.LoopScrollRect,UnityEngine.EventSystems.PointerEventData> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
		{            
            // self joins func in the wrapper, and the two-argument CallWithSelf is bound.
            System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData_Event target = new System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData_Event(func, self);
            System.Action<ZalnoRel.LoopScrollRect,UnityEngine.EventSystems.PointerEventData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
	}
		

	/// <summary>
	/// Checks against the two-parameter Action instantiation; an Action with only one of these
	/// types would be a different type.
	/// </summary>
	private bool Check_System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<ZalnoRel.LoopScrollRect,UnityEngine.EventSystems.PointerEventData>), L, pos);
	}
}
