// Stand-in for the platform SDK's selectors (SDKLib.SDKInterface, SDKLib.DeviceLevel).
namespace SDKLib
{
    public enum DeviceLevel { UnSet, Low, Middle, High }

    public class SDKInterface
    {
        // 1 and 2 are the announcement and crash-report bridges, which the game casts from numbers.
        public enum ESDKBridge { Default = 0, Account = 3, Device, Tracker, Statistics, PaySdk, ANRT, Maple, TSS, Share, Notification }

        public enum ESDKName { Default, LoginSDK, AccountSDK, GSDK, Vibration, UAP, PaySDK, MapleSDK, TSS, Analytics, ANRT }

        public enum EDevicePermissionType { None, Location, Notification, Camera, Photos, Microphone, Network }

        public enum EDevicePermissionResult { None, Authorized, Denied, DeniedAndNoAsk, NotDetermined }
    }
}
