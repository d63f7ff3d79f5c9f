/*
 * Four cut-scene states with explicit values, from Stop (0) to Pause (3).
 */
using MoonCommonLib;
using TALNEVEX;

namespace ZalnoRel
{
     public enum CutSceneState
     {
         Stop = 0,
         Prepare = 1,
         Play = 2,
         Pause = 3
     }
}
