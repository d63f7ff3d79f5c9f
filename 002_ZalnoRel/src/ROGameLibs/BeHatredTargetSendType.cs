/*
 * Three send scopes, numbered from zero: one role, a team, or the roles in view.
 */
namespace ROGameLibs
{
	public enum BeHatredTargetSendType
	{
		kBeHatredTargetSendType_OneRole,
		kBeHatredTargetSendType_Team,
		kBeHatredTargetSendType_RolesInView
	}
}
