using MoonCommonLib;
using UnityEngine;
using ZalnoRel;

namespace MIBELIX
{
    /// <summary>
    /// Keeps the player's hand-cast combo step ahead of the automatic casts: a skill asked for from a
    /// slot (Request) and then set waiting (Waiting) is the pending step until it executes (Record),
    /// is cancelled, or PENDING_TIMEOUT passes. While a step is pending the runtime is Busy, auto
    /// attacks and AI casts hold back, and the player's other casts are refused.
    /// </summary>
    public static class MonkComboRuntime20260918
    {
        public const float PENDING_TIMEOUT = 1.5f;

        private static bool _manualRequest = false;
        private static MSkillInfo _requested = null;
        private static MSkillCore _pending = null;
        private static float _pendingSince = 0f;

        public static MSkillCore Pending { get { return _pending; } }

        /// <summary>A slot was pressed; the next Waiting call is a hand-cast step.</summary>
        public static void Request(MSkillInfo skillInfo)
        {
            _manualRequest = skillInfo != null;
            _requested = skillInfo;
        }

        /// <summary>The next Waiting call comes from the automatic battle and is not a combo step.</summary>
        public static void RequestAuto()
        {
            _manualRequest = false;
            _requested = null;
        }

        public static void Waiting(MSkillCore castingSkill, MEntity target)
        {
            if (_manualRequest && castingSkill != null && !castingSkill.IsCommon())
            {
                _pending = castingSkill;
                _pendingSince = Time.realtimeSinceStartup;
            }
            _manualRequest = false;
        }

        /// <summary>
        /// A skill executed. While a step is pending the player can cast nothing else (CanSkill), so
        /// a skill of the player's executing is that step.
        /// </summary>
        public static void Record(MSkill skill)
        {
            if (_pending != null && skill != null && skill.Firer == MSingleton<MEntityMgr>.singleton.PlayerEntity)
            {
                _pending = null;
                _requested = null;
            }
        }

        public static bool Busy()
        {
            if (_pending != null && Time.realtimeSinceStartup - _pendingSince > PENDING_TIMEOUT)
            {
                Cancel();
            }
            return _pending != null;
        }

        public static void Cancel()
        {
            _pending = null;
            _requested = null;
            _manualRequest = false;
        }

        /// <summary>Only the pending step may be cast by the player while a step is pending.</summary>
        public static bool CanSkill(MSkillComponent component, MSkillCore core)
        {
            if (!Busy() || component == null || core == null) return true;
            if (component.Entity != MSingleton<MEntityMgr>.singleton.PlayerEntity) return true;
            return core.ID == _pending.ID;
        }

        /// <summary>The slot of the pending step is drawn lit, every other slot as it is.</summary>
        public static void Decorate(MSkillInfo skillInfo, MCsUICom slotCom)
        {
            if (skillInfo == null || slotCom == null || !Busy() || _requested == null) return;
            if (skillInfo.id == _requested.id && slotCom.Img) slotCom.Img.color = Color.white;
        }

        public static void Tick(MModel model)
        {
            // The timeout is checked once a frame so that a lost step frees the automatic casts.
            Busy();
        }

        /// <summary>The player's skill component leaving its host drops the pending step.</summary>
        public static void Reset(MSkillComponent component)
        {
            if (component != null && component.Entity == MSingleton<MEntityMgr>.singleton.PlayerEntity)
            {
                Cancel();
            }
        }
    }
}
