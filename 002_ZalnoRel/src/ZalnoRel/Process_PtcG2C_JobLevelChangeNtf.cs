/*
 * Logs the job level and experience to the Unity console as "level:exp", for example "12:340".
 */
using UnityEngine;
using ZalnoRel;

namespace ZalnoRel
{
    class Process_PtcG2C_JobLevelChangeNtf
    {
        static public void Process(PtcG2C_JobLevelChangeNtf roPtc)
        {
            Debug.Log(roPtc.Data.Level.ToString() + ":" + roPtc.Data.Exp.ToString());
        }
    }
}
