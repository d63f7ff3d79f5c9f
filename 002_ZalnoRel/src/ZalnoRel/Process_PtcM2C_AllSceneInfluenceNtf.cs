/*
 * Accepts the scene influence notification and applies nothing from it.
 */
using ROGameLibs;
using TALNEVEX;

namespace ZalnoRel
{
    internal class Process_PtcM2C_AllSceneInfluenceNtf
    {
        public static void Process(PtcM2C_AllSceneInfluenceNtf roPtc)
        {

        }
    }
}
