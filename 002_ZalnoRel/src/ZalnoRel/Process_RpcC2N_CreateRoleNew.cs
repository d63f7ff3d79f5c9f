/*
 * Writes the create-role reply's Result to the Unity debug log; a timeout produces no action.
 */
using TALNEVEX;
using UnityEngine;
namespace ZalnoRel
{
    internal class Process_RpcC2N_CreateRoleNew
    {
        public static void OnReply(CreateRoleArg oArg, CreateRoleRes oRes)
        {
            Debug.Log("Process_RpcC2N_CreateRoleNew:" + oRes.Result.ToString());
        }

        public static void OnTimeout(CreateRoleArg oArg)
        {
        }
    }
}
