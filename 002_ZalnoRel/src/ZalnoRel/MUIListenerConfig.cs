/*
 * Two float time limits for UI input: 3.5 for holding and 0.2 for double clicks.
 */
namespace ZalnoRel
{
    public static class MUIListenerConfig
    {
        public const float C_FLOAT_INVOKE_HOLD_TIME = 3.5f;

        public const float C_FLOAT_INVOKE_DOUBLE_CLICK_TIME = 0.2f;
    }
}
