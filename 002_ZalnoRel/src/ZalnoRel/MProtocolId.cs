/*
 * Holds uint message identifiers as const fields, so their values are copied into each calling
 * assembly when it compiles. Changing a value takes effect only in callers that are rebuilt.
 */
namespace ZalnoRel
{
    public static class MProtocolId
    {
        public const uint CertifyRequest = 1128911720u;

        public const uint QueryGateIpNew = 1128921835u;

        public const uint QueryGateIp = 1128914367u;

        public const uint Login = 1129625954u;

        public const uint SelectRole = 1129200538u;

        public const uint Reconnect = 1129629483u;

        public const uint SyncTime = 1129592379u;

        public const uint SingingRequest = 1128747757u;

        public const uint EnterSceneTriggerObject = 1128750544u;

        public const uint EasyNavigate = 1128743042u;

        public const uint EasyShowNavigate = 1128745025u;

        public const uint PickUpItem = 1128748650u;
    }
}
