/*
 * Binds a panel's serialized component list, MCsUIPanel.ComRefs, to named fields by fixed index.
 * Each class hides its constructor, so Bind is the only way to get an instance. Bind reads every
 * position straight away, which means the prefab's ComRefs order must match these indices exactly.
 * A reordered list silently binds the wrong element to a field, and a shorter list throws
 * ArgumentOutOfRangeException. The skill panel needs at least 160 entries and lays out six skill
 * slots twice: a double-disk layout with 10 components per slot starting at 9, and a classic
 * layout with 12 per slot starting at 76.
 */
using UnityEngine;
using UnityEngine.UI;
using ZalnoRel;
using MoonCommon;
using MoonCommonLib;
using SDK;
using DG.Tweening;
using static ZalnoRel.VirtualJoystick;
using TMPro;

namespace ZalnoRel
{
    /// <summary>
    /// Gives named access to the battle skill controls in two layouts, where each array has one
    /// element per slot, 0 to 5.
    /// </summary>
    public sealed class SkillControllerPanel
    {
        public MCsUIPanel Panel { get => _panelRef; }

        private MCsUIPanel _panelRef = null;

        /// <summary>
        /// The private constructor forces callers to go through Bind, so no instance exists with
        /// unbound fields.
        /// </summary>
        private SkillControllerPanel()
        {
        }

        public static SkillControllerPanel Bind(GameObject obj)
        {
            var com = new SkillControllerPanel();
            // GetComponent returns null when the object has no MCsUIPanel, and then the next line
            // throws NullReferenceException.
            com._panelRef = obj.GetComponent<MCsUIPanel>();
            // Indices 0 to 6 are single components shared by the double-disk layout.
            com.MainPanel = com._panelRef.ComRefs[0];
            com.BG = com._panelRef.ComRefs[1];
            com.SkillCancel = com._panelRef.ComRefs[2];
            com.CancelRed = com._panelRef.ComRefs[3];
            com.CancelBlue = com._panelRef.ComRefs[4];
            com.DoubleDiskBtns = com._panelRef.ComRefs[5];
            com.SwapSkills = com._panelRef.ComRefs[6];
            com.SwapSkillTag = new MCsUICom[] {
                com._panelRef.ComRefs[7],
                com._panelRef.ComRefs[8],
            };
            // Slot k of the double-disk layout starts at 9 + 10k and uses offsets 0 to 9, so slot
            // 2's background is at 29 and slot 5 ends at 68.
            com.DoubleSkillBg = new MCsUICom[] {
                com._panelRef.ComRefs[9],
                com._panelRef.ComRefs[19],
                com._panelRef.ComRefs[29],
                com._panelRef.ComRefs[39],
                com._panelRef.ComRefs[49],
                com._panelRef.ComRefs[59],
            };
            // This array and every one after it in this layout adds a fixed offset to the
            // background index of each slot, here +1.
            com.SkillSlots = new MCsUICom[] {
                com._panelRef.ComRefs[10],
                com._panelRef.ComRefs[20],
                com._panelRef.ComRefs[30],
                com._panelRef.ComRefs[40],
                com._panelRef.ComRefs[50],
                com._panelRef.ComRefs[60],
            };
            com.SkillCDs = new MCsUICom[] {
                com._panelRef.ComRefs[11],
                com._panelRef.ComRefs[21],
                com._panelRef.ComRefs[31],
                com._panelRef.ComRefs[41],
                com._panelRef.ComRefs[51],
                com._panelRef.ComRefs[61],
            };
            com.SkillMasks = new MCsUICom[] {
                com._panelRef.ComRefs[12],
                com._panelRef.ComRefs[22],
                com._panelRef.ComRefs[32],
                com._panelRef.ComRefs[42],
                com._panelRef.ComRefs[52],
                com._panelRef.ComRefs[62],
            };
            com.SkillCDTxts = new MCsUICom[] {
                com._panelRef.ComRefs[13],
                com._panelRef.ComRefs[23],
                com._panelRef.ComRefs[33],
                com._panelRef.ComRefs[43],
                com._panelRef.ComRefs[53],
                com._panelRef.ComRefs[63],
            };
            com.SkillOutDates = new MCsUICom[] {
                com._panelRef.ComRefs[14],
                com._panelRef.ComRefs[24],
                com._panelRef.ComRefs[34],
                com._panelRef.ComRefs[44],
                com._panelRef.ComRefs[54],
                com._panelRef.ComRefs[64],
            };
            com.SkillEnergys = new MCsUICom[] {
                com._panelRef.ComRefs[15],
                com._panelRef.ComRefs[25],
                com._panelRef.ComRefs[35],
                com._panelRef.ComRefs[45],
                com._panelRef.ComRefs[55],
                com._panelRef.ComRefs[65],
            };
            com.Add = new MCsUICom[] {
                com._panelRef.ComRefs[16],
                com._panelRef.ComRefs[26],
                com._panelRef.ComRefs[36],
                com._panelRef.ComRefs[46],
                com._panelRef.ComRefs[56],
                com._panelRef.ComRefs[66],
            };
            com.skillEff = new MCsUICom[] {
                com._panelRef.ComRefs[17],
                com._panelRef.ComRefs[27],
                com._panelRef.ComRefs[37],
                com._panelRef.ComRefs[47],
                com._panelRef.ComRefs[57],
                com._panelRef.ComRefs[67],
            };
            // Offset +9 is the last field of each double-disk slot, and the next slot's background
            // follows right after it.
            com.qteEff = new MCsUICom[] {
                com._panelRef.ComRefs[18],
                com._panelRef.ComRefs[28],
                com._panelRef.ComRefs[38],
                com._panelRef.ComRefs[48],
                com._panelRef.ComRefs[58],
                com._panelRef.ComRefs[68],
            };
            // Indices 69 to 75 sit between the two layouts and are not part of any slot.
            com.AimTarget = com._panelRef.ComRefs[69];
            com.AimTargetLose = com._panelRef.ComRefs[70];
            com.cancleTrans = com._panelRef.ComRefs[71];
            com.SkillCtrlPanel = com._panelRef.ComRefs[72];
            com.SkillCtrlThumb = com._panelRef.ComRefs[73];
            com.SkillCtrlBG = com._panelRef.ComRefs[74];
            com.ClassicsBtns = com._panelRef.ComRefs[75];
            // Slot k of the classic layout starts at 76 + 12k, so slot 3's background is at 112
            // and slot 5 ends at 147.
            com.ClassSkillBg = new MCsUICom[] {
                com._panelRef.ComRefs[76],
                com._panelRef.ComRefs[88],
                com._panelRef.ComRefs[100],
                com._panelRef.ComRefs[112],
                com._panelRef.ComRefs[124],
                com._panelRef.ComRefs[136],
            };
            com.classicSkillSlots = new MCsUICom[] {
                com._panelRef.ComRefs[77],
                com._panelRef.ComRefs[89],
                com._panelRef.ComRefs[101],
                com._panelRef.ComRefs[113],
                com._panelRef.ComRefs[125],
                com._panelRef.ComRefs[137],
            };
            com.classicSkillCDs = new MCsUICom[] {
                com._panelRef.ComRefs[78],
                com._panelRef.ComRefs[90],
                com._panelRef.ComRefs[102],
                com._panelRef.ComRefs[114],
                com._panelRef.ComRefs[126],
                com._panelRef.ComRefs[138],
            };
            com.classicSkillMasks = new MCsUICom[] {
                com._panelRef.ComRefs[79],
                com._panelRef.ComRefs[91],
                com._panelRef.ComRefs[103],
                com._panelRef.ComRefs[115],
                com._panelRef.ComRefs[127],
                com._panelRef.ComRefs[139],
            };
            com.classicSkillCDTxts = new MCsUICom[] {
                com._panelRef.ComRefs[80],
                com._panelRef.ComRefs[92],
                com._panelRef.ComRefs[104],
                com._panelRef.ComRefs[116],
                com._panelRef.ComRefs[128],
                com._panelRef.ComRefs[140],
            };
            com.classicSkillOutDates = new MCsUICom[] {
                com._panelRef.ComRefs[81],
                com._panelRef.ComRefs[93],
                com._panelRef.ComRefs[105],
                com._panelRef.ComRefs[117],
                com._panelRef.ComRefs[129],
                com._panelRef.ComRefs[141],
            };
            com.classicSkillEnergys = new MCsUICom[] {
                com._panelRef.ComRefs[82],
                com._panelRef.ComRefs[94],
                com._panelRef.ComRefs[106],
                com._panelRef.ComRefs[118],
                com._panelRef.ComRefs[130],
                com._panelRef.ComRefs[142],
            };
            com.ClassicAdd = new MCsUICom[] {
                com._panelRef.ComRefs[83],
                com._panelRef.ComRefs[95],
                com._panelRef.ComRefs[107],
                com._panelRef.ComRefs[119],
                com._panelRef.ComRefs[131],
                com._panelRef.ComRefs[143],
            };
            com.classicSkillEff = new MCsUICom[] {
                com._panelRef.ComRefs[84],
                com._panelRef.ComRefs[96],
                com._panelRef.ComRefs[108],
                com._panelRef.ComRefs[120],
                com._panelRef.ComRefs[132],
                com._panelRef.ComRefs[144],
            };
            // The two extra fields at offsets +9 and +10 exist only in the classic layout, which
            // is why its stride is 12 rather than 10.
            com.chooseEffRaw = new MCsUICom[] {
                com._panelRef.ComRefs[85],
                com._panelRef.ComRefs[97],
                com._panelRef.ComRefs[109],
                com._panelRef.ComRefs[121],
                com._panelRef.ComRefs[133],
                com._panelRef.ComRefs[145],
            };
            com.cacheEffRaw = new MCsUICom[] {
                com._panelRef.ComRefs[86],
                com._panelRef.ComRefs[98],
                com._panelRef.ComRefs[110],
                com._panelRef.ComRefs[122],
                com._panelRef.ComRefs[134],
                com._panelRef.ComRefs[146],
            };
            com.classicQteEff = new MCsUICom[] {
                com._panelRef.ComRefs[87],
                com._panelRef.ComRefs[99],
                com._panelRef.ComRefs[111],
                com._panelRef.ComRefs[123],
                com._panelRef.ComRefs[135],
                com._panelRef.ComRefs[147],
            };
            // Indices 148 to 153 hold the classic layout's swap, aim and cancel components.
            com.ClassicSwapSkills = com._panelRef.ComRefs[148];
            com.classicSwapSkillTag = new MCsUICom[] {
                com._panelRef.ComRefs[149],
                com._panelRef.ComRefs[150],
            };
            com.ClassicAimTarget = com._panelRef.ComRefs[151];
            com.ClassicAimTargetLose = com._panelRef.ComRefs[152];
            com.classicsCancleTrans = com._panelRef.ComRefs[153];
            // These six are contiguous, and 159 is the highest index read, which sets the minimum
            // ComRefs length to 160.
            com.QueueIdot = new MCsUICom[] {
                com._panelRef.ComRefs[154],
                com._panelRef.ComRefs[155],
                com._panelRef.ComRefs[156],
                com._panelRef.ComRefs[157],
                com._panelRef.ComRefs[158],
                com._panelRef.ComRefs[159],
            };
            return com;
        }

        /// <summary>
        /// All the fields are public and are set only by Bind, so they hold the same references for
        /// the life of the instance.
        /// </summary>
        public MCsUICom MainPanel;
        public MCsUICom BG;
        public MCsUICom SkillCancel;
        public MCsUICom CancelRed;
        public MCsUICom CancelBlue;
        public MCsUICom DoubleDiskBtns;
        public MCsUICom SwapSkills;
        public MCsUICom[] SwapSkillTag;
        public MCsUICom[] DoubleSkillBg;
        public MCsUICom[] SkillSlots;
        public MCsUICom[] SkillCDs;
        public MCsUICom[] SkillMasks;
        public MCsUICom[] SkillCDTxts;
        public MCsUICom[] SkillOutDates;
        public MCsUICom[] SkillEnergys;
        public MCsUICom[] Add;
        public MCsUICom[] skillEff;
        public MCsUICom[] qteEff;
        public MCsUICom AimTarget;
        public MCsUICom AimTargetLose;
        public MCsUICom cancleTrans;
        public MCsUICom SkillCtrlPanel;
        public MCsUICom SkillCtrlThumb;
        public MCsUICom SkillCtrlBG;
        public MCsUICom ClassicsBtns;
        public MCsUICom[] ClassSkillBg;
        public MCsUICom[] classicSkillSlots;
        public MCsUICom[] classicSkillCDs;
        public MCsUICom[] classicSkillMasks;
        public MCsUICom[] classicSkillCDTxts;
        public MCsUICom[] classicSkillOutDates;
        public MCsUICom[] classicSkillEnergys;
        public MCsUICom[] ClassicAdd;
        public MCsUICom[] classicSkillEff;
        public MCsUICom[] chooseEffRaw;
        public MCsUICom[] cacheEffRaw;
        public MCsUICom[] classicQteEff;
        public MCsUICom ClassicSwapSkills;
        public MCsUICom[] classicSwapSkillTag;
        public MCsUICom ClassicAimTarget;
        public MCsUICom ClassicAimTargetLose;
        public MCsUICom classicsCancleTrans;
        public MCsUICom[] QueueIdot;
    }
    /// <summary>
    /// Binds a two-element panel made of a raw background and a word text.
    /// </summary>
    public sealed class StoryWordControllerPanel
    {
        public MCsUIPanel Panel { get => _panelRef; }

        private MCsUIPanel _panelRef = null;

        private StoryWordControllerPanel()
        {
        }

        /// <summary>
        /// Needs a ComRefs list with at least 2 entries, in the order background then text.
        /// </summary>
        public static StoryWordControllerPanel Bind(GameObject obj)
        {
            var com = new StoryWordControllerPanel();
            com._panelRef = obj.GetComponent<MCsUIPanel>();
            com.RawBg = com._panelRef.ComRefs[0];
            com.TxtWord = com._panelRef.ComRefs[1];
            return com;
        }

        public MCsUICom RawBg;
        public MCsUICom TxtWord;
    }
}
