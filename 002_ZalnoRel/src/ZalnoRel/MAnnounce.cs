/*
 * Forwards an announcement data request from Lua to SDKBridge.OnEvent under AnnounceBridge and
 * DefaultSdk, passing the JSON string and the Lua callback along unchanged.
 */
using LuaInterface;
using SDKLib;

namespace ZalnoRel
{
    public static class MAnnounce
    {
        private const SDKInterface.ESDKBridge AnnounceBridge = (SDKInterface.ESDKBridge)1;
        private const SDKInterface.ESDKName DefaultSdk = (SDKInterface.ESDKName)0;

        public static void GetAnncounceData(string jsondata, LuaFunction callback)
        {
            SDKBridge.OnEvent(AnnounceBridge, DefaultSdk, "GetAnncounceData", jsondata, callback, null, null);
        }
    }
}
