/*
 * Lists the buff destroy timings, valued one through five.
 */
namespace ROGameLibs
{
	public enum BuffDestroyTimingType
	{
		/// <summary>
		/// The explicit one leaves zero without a named member.
		/// </summary>
		kBuffDTT_Time = 1,
		kBuffDDT_HP,
		kBuffDDT_TriggerCount,
		kBuffDDT_HP_ABSORB,
		kBuffDDT_SKILL_END
	}
}
