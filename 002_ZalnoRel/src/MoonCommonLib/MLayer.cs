/*
 * Gives each layer's index as an ID_ constant and its single bit as a MASK_ constant equal to 1 <<
 * id. Masks combine with | to select several layers at once.
 */
namespace MoonCommonLib
{
    /// <summary>
    /// The project's layers: Unity's own (Default, TransparentFX, UI) and the game's from 8 on, with
    /// their masks.
    /// </summary>
    public static class MLayer
    {
        /// <summary>
        /// Layer ids must stay within 0 to 31, because a layer mask holds 32 bits. Ids 0, 1 and 5
        /// are Unity's own layers, and the game's layers run from 8 to 29.
        /// </summary>
        public const int ID_DEFAULT = 0;
        public const int ID_TRANSPARENT_FX = 1;
        public const int ID_UI = 5;
        public const int ID_ROLE = 8;
        public const int ID_PLAYER = 9;
        public const int ID_NPC = 10;
        public const int ID_MONSTER = 11;
        public const int ID_DUMMY = 12;
        public const int ID_ELF = 13;
        public const int ID_CUTSCENE = 14;
        public const int ID_CUTSCENE_FX = 15;
        /// <summary>
        /// The mask for this id is declared at the end of the list as MASK_CUTSCENEUI.
        /// </summary>
        public const int ID_CutSceneUI = 16;
        public const int ID_RTFACTORY = 17;
        public const int ID_INVISIBLE = 18;
        public const int ID_NPC_DEPTH = 19;
        public const int ID_ROAM_SCENE = 20;
        public const int ID_REAL_WALL = 21;
        public const int ID_AIR_WALL = 22;
        public const int ID_SCENE_SMALL_OBJECT = 23;
        public const int ID_SCENE_FX = 24;
        public const int ID_SCENE_EVENT = 25;
        public const int ID_POST_PROCESS = 26;
        public const int ID_PHOTO = 27;
        public const int ID_HEAD_PORTRAIT = 28;
        public const int ID_FLYING = 29;

        /// <summary>
        /// Each mask is a single bit. For example, MASK_PLAYER is 1 &lt;&lt; 9 = 512, and MASK_ROLE
        /// | MASK_PLAYER is 256 + 512 = 768.
        /// </summary>
        public const int MASK_DEFAULT = 1 << ID_DEFAULT;
        public const int MASK_TRANSPARENT_FX = 1 << ID_TRANSPARENT_FX;
        public const int MASK_UI = 1 << ID_UI;
        public const int MASK_ROLE = 1 << ID_ROLE;
        public const int MASK_PLAYER = 1 << ID_PLAYER;
        public const int MASK_NPC = 1 << ID_NPC;
        public const int MASK_MONSTER = 1 << ID_MONSTER;
        public const int MASK_DUMMY = 1 << ID_DUMMY;
        public const int MASK_ELF = 1 << ID_ELF;
        public const int MASK_CUTSCENE = 1 << ID_CUTSCENE;
        public const int MASK_CUTSCENE_FX = 1 << ID_CUTSCENE_FX;
        public const int MASK_RTFACTORY = 1 << ID_RTFACTORY;
        public const int MASK_INVISIBLE = 1 << ID_INVISIBLE;
        public const int MASK_NPC_DEPTH = 1 << ID_NPC_DEPTH;
        public const int MASK_ROAM_SCENE = 1 << ID_ROAM_SCENE;
        public const int MASK_REAL_WALL = 1 << ID_REAL_WALL;
        public const int MASK_AIR_WALL = 1 << ID_AIR_WALL;
        public const int MASK_SCENE_SMALL_OBJECT = 1 << ID_SCENE_SMALL_OBJECT;
        public const int MASK_SCENE_FX = 1 << ID_SCENE_FX;
        public const int MASK_SCENE_EVENT = 1 << ID_SCENE_EVENT;
        public const int MASK_POST_PROCESS = 1 << ID_POST_PROCESS;
        public const int MASK_PHOTO = 1 << ID_PHOTO;
        public const int MASK_HEAD_PORTRAIT = 1 << ID_HEAD_PORTRAIT;
        /// <summary>
        /// This is the highest layer in use, with a mask of 1 &lt;&lt; 29 = 536870912.
        /// </summary>
        public const int MASK_FLYING = 1 << ID_FLYING;
        public const int MASK_CUTSCENEUI = 1 << ID_CutSceneUI;
        /// <summary>
        /// MASK_RTFACTOR is the same bit as MASK_RTFACTORY, 1 &lt;&lt; 17 = 131072, so the two
        /// names can be used interchangeably.
        /// </summary>
        public const int MASK_RTFACTOR = 1 << ID_RTFACTORY;
    }
}
