/*
 * Receives RoleRevive replies and timeouts; neither handler takes any action.
 */
using TALNEVEX;
namespace ZalnoRel
{
    internal class Process_RpcC2G_RoleRevive
    {
        public static void OnReply(RoleReviveArg oArg, RoleReviveRes oRes)
        {
        }

        public static void OnTimeout(RoleReviveArg oArg)
        {
        }
    }
}
