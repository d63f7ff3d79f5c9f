/*
 * Holds the client's saved settings in one singleton. Each value is read from a static DataManager
 * with a fallback default and written back whenever its property setter runs. Device-wide values
 * such as account, frame rate, volumes, outline, view mode and quality grade live in the global
 * group, while per-character values live in a group named after the current player UID.
 * LoadGloableSetting runs during preload and also loads the nested volume and chat objects;
 * LoadPlayerSetting runs later for the character and ends by firing a load-complete event. Some
 * properties cache their value in a field while others read storage on every get, and several
 * setters also push the value to the audio manager, the engine frame rate or the event manager.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using System.Text;
using MoonCommonLib;
using UnityEngine;


namespace ZalnoRel
{
	/// <summary>
	/// Each cached field keeps its initializer value until LoadGloableSetting or LoadPlayerSetting
	/// copies the stored value into it, so reading a property before the matching load returns that
	/// initializer.
	/// </summary>
	public class MPlayerSetting : MSingleton<MPlayerSetting>
	{
        /// <summary>
        /// Coroutine form of the global load for a preloading step: the whole load runs on the
        /// first MoveNext, and the coroutine then ends without yielding a value.
        /// </summary>
        internal IEnumerator PreloadEnum()
        {
            LoadGloableSetting();
            yield break;
        }

        /// <summary>
        /// Reads every device-wide setting into its cached field. The volume and chat objects load
        /// first and take the per-UID group name as it is computed at that moment from MPlayerInfo.
        /// The frame rate is applied to the engine last, so the stored choice takes effect at
        /// startup.
        /// </summary>
        public void LoadGloableSetting()
        {
            soundVolumeData.LoadVolumeData(PLAYER_SETTING_GROUP);
            soundChatData.LoadChatData(PLAYER_SETTING_GROUP);

            _lastAccount = UserDataManager.GetDataOrDef(LAST_ACCOUNT, GLOBAL_SETING_GROUP, string.Empty);

            _loginFailedTimes = UserDataManager.GetDataOrDef(LOGIN_FAILED_TIMES, GLOBAL_SETING_GROUP, 0);
            // The failure time is stored as the long from DateTime.ToBinary, so the default is
            // DateTime.MinValue in that form, and FromBinary turns the stored long back into a
            // DateTime.
            _lastLoginFailedTime = DateTime.FromBinary(UserDataManager.GetDataOrDef(LAST_LOGIN_TIME, GLOBAL_SETING_GROUP, DateTime.MinValue.ToBinary()));

            // Read from the account group rather than the per-UID group, so it does not follow the
            // character that is logged in.
            _allowAgreement = UserDataManager.GetDataOrDef(ALLOW_AGREEMENT, PLAYER_ACCOUNT_GROUP, false);

            _isRecoverViewWhenPathFinding = UserDataManager.GetDataOrDef(RECOVER_DEFAULT_VIEW_WHEN_PATHFIND, GLOBAL_SETING_GROUP, false);

            // Any config value above 0 turns the outline on by default. For example,
            // DefaultOutlineShow = 1 gives true, while 0 or a missing key gives false. A stored
            // user choice still wins over either default.
            bool defaultShowOutline = MGlobalConfig.singleton.GetInt("DefaultOutlineShow", 0) > 0;
            _isShowOutline = UserDataManager.GetDataOrDef(IS_SHOW_OUTLINE, GLOBAL_SETING_GROUP, defaultShowOutline);

            _is3DViewMode = UserDataManager.GetDataOrDef(IS_3D_VIEW, GLOBAL_SETING_GROUP, false);
            // Only the config value 2 selects 60 fps as the default; any other value, including
            // the missing-key fallback 0, selects 30. A stored FRAME_RATE overrides both.
            int targetFrameRate = MGlobalConfig.singleton.GetInt("DefaultDisplayFramerate", 0);
            if (targetFrameRate == 2)
            {
                targetFrameRate = 60;
            }
            else
            {
                targetFrameRate = 30;
            }
            _targetFrameRate = UserDataManager.GetDataOrDef(FRAME_RATE, GLOBAL_SETING_GROUP, targetFrameRate);
            // Applying the rate here keeps Application.targetFrameRate equal to _targetFrameRate
            // after load.
            Application.targetFrameRate = _targetFrameRate;
        }

        /// <summary>
        /// Reads the per-character settings from the group built from the current UID, so
        /// MPlayerInfo must already hold the character's UID. It also creates the drag lists that
        /// the Add and Remove methods below depend on.
        /// </summary>
        public void LoadPlayerSetting(ulong playerUID)
        {
            _chatSystemIndex = UserDataManager.GetDataOrDef(CHAT_SYSTEM_INDEX, PLAYER_SETTING_GROUP, -1);

            // After load, a missing key gives int.MaxValue. This differs from the -1 the field
            // holds before any load.
            _chatQuickIndex = UserDataManager.GetDataOrDef(CHAT_QUICK_INDEX, PLAYER_SETTING_GROUP, int.MaxValue);

            // The config default is an int cast to the enum. With no config key it is TAB_BY_NULL,
            // which differs from the field initializer TAB_BY_RNG.
            ETargetTabType defaultType = (ETargetTabType)MGlobalConfig.singleton.GetInt("DefaultTargetSelection", (int)ETargetTabType.TAB_BY_NULL);
            _targetTabType = UserDataManager.GetDataOrDef(TARGET_TAB_TYPE, PLAYER_SETTING_GROUP, defaultType);

            EHitNumType defautHit = (EHitNumType)MGlobalConfig.singleton.GetInt("DefaultDamageNumberShow", (int)EHitNumType.None);
            _hitNumType = UserDataManager.GetDataOrDef(HIT_NUM_TYPE, PLAYER_SETTING_GROUP, defautHit);

            // With nothing stored, every mercenary show type defaults to All.
            _mercenaryShowType = UserDataManager.GetDataOrDef<EMercenaryShowType>(MERCENARY_SHOW_TYPE, PLAYER_SETTING_GROUP, EMercenaryShowType.All);

            // Camera shake defaults to on for a character with no stored choice.
            _isCameraShakeEnable = UserDataManager.GetDataOrDef(CAMERA_SHAKE_ENABLE, PLAYER_SETTING_GROUP, true);

            // Runs inside the per-character load because its default depends on the current
            // character's profession.
            SetDefaultCommonAttack();

            // 0.6 is the default threshold when nothing is stored; before this load the field
            // holds 0.
            _useDragHpPercent = UserDataManager.GetDataOrDef(USE_DRAG_HP_PERCENT, PLAYER_SETTING_GROUP, 0.6f);
            _useDragMpPercent = UserDataManager.GetDataOrDef(USE_DRAG_MP_PERCENT, PLAYER_SETTING_GROUP, 0.6f);

            // New empty lists are the defaults, so the Add and Remove methods have a list to work
            // on once this has run.
            _autoBattleHpDrags = UserDataManager.GetDataOrDef(AUTO_BATTLE_HP_DRAGS, PLAYER_SETTING_GROUP, new List<int>());
            _autoBattleMpDrags = UserDataManager.GetDataOrDef(AUTO_BATTLE_MP_DRAGS, PLAYER_SETTING_GROUP, new List<int>());

            // Like the other list defaults, a new empty list is used when nothing is stored for
            // this character.
            _chatQuickLis = UserDataManager.GetDataOrDef(CHAT_QUICK_FRIENDS, PLAYER_SETTING_GROUP, new List<ulong>());
            // Fired last, so every field above is already set when listeners react.
            MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Player_Setting_Load_Competele, null);
        }

        /// <summary>
        /// The constants below are storage keys. Each is paired with either the global group or the
        /// per-UID group at the place where it is used.
        /// </summary>
        public const string FIRST_IN_SCENE = "FIRST_IN_SCENE";
        public const string TARGET_TAB_TYPE = "TARGET_TAB_TYPE";

        public const string QUALITY_DISPLAY_LEVEL = "QUALITY_DISPLAY_LEVEL";
        public const string QUALITY_GRADE = "QUALITY_GRADE";
        public const string HARDWARE_GRADE_TYPE = "HARDWARE_GRADE_TYPE";
        public const string LOW_FRAMERATE_TIPS_NUM = "LOW_FRAMERATE_TIPS_NUM";

        // 快捷聊天信息
        public const string QUICK_TALK_INFO = "QTInfo";
        public const string QUICK_TALK_NUM = "QUICK_TALK_NUM";

        public const string OPEN_SCREEN_CAPTURE_SHARE = "OPEN_SCREEN_CAPTURE_SHARE";

        public const string AUTO_COLLECT_SCOPE = "AUTO_COLLECT_SCOPE";
        public const string AUTO_COLLECT_ALL_MAP = "AUTO_COLLECT_ALL_MAP";

        public const string CHAT_SYSTEM_INDEX = "CHAT_SYSTEM_INDEX";
        public const string CHAT_QUICK_INDEX = "CHAT_QUICK_INDEX";
        public const string CHAT_QUICK_FRIENDS = "CHAT_QUICK_FRIENDS";

        public const string CAMERA_MODE_HIDE_TYPE = "CAMERA_MODE_HIDE_TYPE";

        public const string PHOTO_MESSAGE_INFO = "PHOTO_MESSAGE_INFO";

        public const string ATTACK_WHEN_SELECT = "ATTACK_WHEN_SELECT";

        public const string LAST_SERVERTIME = "LAST_SERVERTIME";
        //首次调整技能栏
        public const string FIRST_LEARNING_MAGICSKILL = "FIRST_LEARNING_MAGICSKILL";

        public const string CURRECT_PLAYER_TAG = "CURRECT_PLAYER_TAG";

        public const string SKILL_CONTROL_TYPE = "SKILL_CONTROL_TYPE";

        public const string IDENTIFICATION_TIMES = "IDENTIFICATION_TIMES";

        public const string CHAT_ROOM_NAME_SHOW = "CHAT_ROOM_NAME_SHOW";

        public const string MVP_WARNING_HINT = "MVP_WARNING_HINT";

        public const string CAMERA_SHAKE_ENABLE = "CAMERA_SHAKE_ENABLE";

        public const string HIT_NUM_TYPE = "HIT_NUM_TYPE";

        public const string MERCENARY_SHOW_TYPE = "MERCENARY_SHOW_TYPE";

        public const string IS_SHOW_OUTLINE = "IS_SHOW_OUTLINE";

        public const string IS_3D_VIEW = "IS_3D_VIEW";

        public const string RECOVER_DEFAULT_VIEW_WHEN_PATHFIND = "RECOVER_DEFAULT_VIEW_WHEN_PATHFIND";


        public const string LAST_ACCOUNT = "LAST_ACCOUNT";

        public const string DEFAULT_CAM_DIS = "DEFAULT_CAM_DIS";

        /// <summary>
        /// Group name for values shared by every character on the device.
        /// </summary>
        public const string GLOBAL_SETING_GROUP = "GlobalGroup";
        public const string SPECTATOR_SETTING = "SPECTATOR_SETTING";

        public const string FRAME_RATE = "FRAME_RATE";

        /// <summary>
        /// These initializers are the values seen before any load; the load methods overwrite them.
        /// </summary>
        private ETargetTabType _targetTabType = ETargetTabType.TAB_BY_RNG;
        /// <summary>
        /// UNKNOW marks the value as not yet loaded. SkillCtrlType loads it lazily while the field
        /// still holds UNKNOW.
        /// </summary>
        private ESkillControllerType _skillCtrlType = ESkillControllerType.UNKNOW;
        private bool _isOpenScreenCaptureShare = true;

        private EHitNumType _hitNumType = EHitNumType.None;

        private bool _isShowOutline = true;

        private bool _is3DViewMode = false;

        private bool _isRecoverViewWhenPathFinding = false;


        private bool _autoBattleInTask = false;

        /// <summary>
        /// The getter returns the cached value. The setter updates the cache and storage together,
        /// which is how most cached properties in this class work.
        /// </summary>
        private int _chatSystemIndex = -1;
        public int ChatSystemIndex
        {
            get { return _chatSystemIndex; }
            set
            {
                _chatSystemIndex = value;
                UserDataManager.SetData(CHAT_SYSTEM_INDEX, PLAYER_SETTING_GROUP, value);
            }
        }

        private int _chatQuickIndex = -1;
        public int ChatQuickIndex
        {
            get { return _chatQuickIndex; }
            set
            {
                _chatQuickIndex = value;
                UserDataManager.SetData(CHAT_QUICK_INDEX, PLAYER_SETTING_GROUP, value);
            }
        }

        /// <summary>
        /// Built on every access from the current UID; for example, UID 12345 gives "12345Group".
        /// Values read or written through it follow whichever character MPlayerInfo holds at that
        /// moment. string.Intern returns one shared instance for equal names.
        /// </summary>
        public string PLAYER_SETTING_GROUP
        {
            get
            {
                return string.Intern(string.Format("{0}Group", MPlayerInfo.singleton.UID));
            }
        }

        /// <summary>
        /// The setter stores the list reference. Changes made to the list afterwards are saved only
        /// when the setter is called again.
        /// </summary>
        List<ulong> _chatQuickLis = null;
        public List<ulong> ChatQuickLis
        {
            get { return _chatQuickLis; }
            set
            {
                _chatQuickLis = value;
                UserDataManager.SetData(CHAT_QUICK_FRIENDS, PLAYER_SETTING_GROUP, value);
            }
        }


        /// <summary>
        /// The setter changes the engine frame rate at once and stores it in the global group, so
        /// the next LoadGloableSetting applies it again.
        /// </summary>
        public int TargetFrameRate
        {
            get
            {
                return _targetFrameRate;
            }
            set
            {
                _targetFrameRate = value;
                Application.targetFrameRate = value;
                UserDataManager.SetData(FRAME_RATE, GLOBAL_SETING_GROUP, value);
            }
        }
        /// <summary>
        /// 设置目标帧率，而不会将设置结果保存起来 ( 目的是在线程中设置帧率，但是保存必须在主线程执行 )
        /// </summary>
        /// <param name="targetFrameRate"></param>
        public void SetTargetFrameRateWithoutSaving(int targetFrameRate)
        {
            // Leaves _targetFrameRate and the stored value untouched, so TargetFrameRate still
            // reports the last saved rate until its setter runs.
            Application.targetFrameRate = targetFrameRate;
        }

        private string player_account_group = string.Empty;
        /// <summary>
        /// Computed on first access and kept in player_account_group; later accesses return that
        /// cached string.
        /// </summary>
        public string PLAYER_ACCOUNT_GROUP
        {
            get
            {
                if (string.IsNullOrEmpty(player_account_group))
                {
                    player_account_group = "Account_" + player_account_group + "_Group";
                }

                return player_account_group;
            }
        }



        /// <summary>
        /// Stored in the global group, so it stays the same when the character changes.
        /// </summary>
        private string _lastAccount = string.Empty;
        public string LastAccount
        {
            get
            {
                return _lastAccount;
            }
            set
            {
                _lastAccount = value;
                UserDataManager.SetData(LAST_ACCOUNT, GLOBAL_SETING_GROUP, value);
            }
        }

        /// <summary>
        /// Has no cached field: every get performs a storage lookup under the current UID group,
        /// and returns 1 when nothing is stored.
        /// </summary>
        public int AutoCollectScope
        {
            get
            {
                return UserDataManager.GetDataOrDef(AUTO_COLLECT_SCOPE, PLAYER_SETTING_GROUP,1);
            }

            set
            {
               UserDataManager.SetData(AUTO_COLLECT_SCOPE, PLAYER_SETTING_GROUP, value);
            }
        }

        public bool AllMapAutoCollect
        {
            get
            {
                return UserDataManager.GetDataOrDef(AUTO_COLLECT_ALL_MAP, PLAYER_SETTING_GROUP, false);
            }

            set
            {
                UserDataManager.SetData(AUTO_COLLECT_ALL_MAP, PLAYER_SETTING_GROUP, value);
            }
        }

        public bool OpenScreenCaptureShare
        {
            get { return UserDataManager.GetDataOrDef(OPEN_SCREEN_CAPTURE_SHARE, PLAYER_SETTING_GROUP, true); }
            set
            {
                UserDataManager.SetData(OPEN_SCREEN_CAPTURE_SHARE, PLAYER_SETTING_GROUP, value);
            }
        }


        /// <summary>
        /// Number of quick talk entries. DeleteQuickTalkInfos uses it as its loop bound.
        /// </summary>
        public int QuickInfoNum
        {
            get
            {
                return UserDataManager.GetDataOrDef(QUICK_TALK_NUM, PLAYER_SETTING_GROUP, 0);
            }
            set
            {
                UserDataManager.SetData(QUICK_TALK_NUM, PLAYER_SETTING_GROUP, value);
            }
        }

        /// <summary>
        /// The setter stores the enum value through the generic SetData, and LoadPlayerSetting
        /// reads it back as the same enum type.
        /// </summary>
        public ETargetTabType TargetTabType
        {
            get { return _targetTabType; }
            set
            {
                _targetTabType = value;
                UserDataManager.SetData(TARGET_TAB_TYPE, PLAYER_SETTING_GROUP, value);
            }
        }



        public EHitNumType HitNumType
        {
            get { return _hitNumType; }
            set
            {
                _hitNumType = value;
                UserDataManager.SetData(HIT_NUM_TYPE, PLAYER_SETTING_GROUP, value);
            }
        }



        /// <summary>
        /// A cached per-character flag. LoadPlayerSetting fills it, defaulting to true.
        /// </summary>
        public bool IsCameraShakeEnable
        {
            get { return _isCameraShakeEnable; }
            set
            {
                _isCameraShakeEnable = value;
                UserDataManager.SetData(CAMERA_SHAKE_ENABLE, PLAYER_SETTING_GROUP, value);
            }
        }
        private int _targetFrameRate = 30;
        bool _isCameraShakeEnable = true;
        EMercenaryShowType _mercenaryShowType = EMercenaryShowType.All;
        /// <summary>
        /// Besides storing the value, the setter fires MEvent_CameraShowTypeChange so that
        /// listeners can react to the new show type.
        /// </summary>
        public EMercenaryShowType MercenaryShowType
        {
            get { return _mercenaryShowType; }
            set
            {
                _mercenaryShowType = value;
                UserDataManager.SetData(MERCENARY_SHOW_TYPE, PLAYER_SETTING_GROUP, value);
                MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_CameraShowTypeChange, null);
            }
        }

        /// <summary>
        /// Stored globally and announced as a quality level change, so handlers of that event pick
        /// up the new outline choice.
        /// </summary>
        public bool IsShowOutline
        {
            get { return _isShowOutline; }
            set
            {
                _isShowOutline = value;
                UserDataManager.SetData(IS_SHOW_OUTLINE, GLOBAL_SETING_GROUP, value);
                MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, null);
            }
        }

        public bool Is3DViewMode
        {
            get
            {
                return _is3DViewMode;
            }
            set
            {
                _is3DViewMode = value;
                UserDataManager.SetData(IS_3D_VIEW, GLOBAL_SETING_GROUP, value);
            }
        }

        public bool RecoverViewWhenPathFinding
        {
            get
            {
                return _isRecoverViewWhenPathFinding;
            }
            set
            {
                // Setting the current value returns early, so no event fires and nothing is
                // written.
                if (_isRecoverViewWhenPathFinding == value)
                    return;

                // The back-track break event goes to the game camera before the flag changes and
                // is saved.
                MEventMgr.singleton.FireEvent(MEventType.MEvent_BreaCamkBackTrack, MScene.singleton.GameCamera, null);
                _isRecoverViewWhenPathFinding = value;
                UserDataManager.SetData(RECOVER_DEFAULT_VIEW_WHEN_PATHFIND, GLOBAL_SETING_GROUP, value);
            }
        }

        /// <summary>
        /// The caller supplies the default returned when nothing is stored.
        /// DeleteLowFrameRateTipsNum removes the key, so the next get returns that default again.
        /// </summary>
        public int GetLowFrameRateTipsNum(int defaultValue)
        {
            return UserDataManager.GetDataOrDef(LOW_FRAMERATE_TIPS_NUM, GLOBAL_SETING_GROUP, defaultValue);
        }

        public void SetLowFrameRateTipsNum(int value)
        {
            UserDataManager.SetData(LOW_FRAMERATE_TIPS_NUM, GLOBAL_SETING_GROUP, value);
        }

        public void DeleteLowFrameRateTipsNum()
        {
            UserDataManager.DeleteData(LOW_FRAMERATE_TIPS_NUM, GLOBAL_SETING_GROUP);
        }

        /// <summary>
        /// The quality grade is stored globally. HasQualityGrade lets callers tell a stored grade
        /// apart from the default they pass in.
        /// </summary>
        public int GetQualityGrade(int defaultValue)
        {
            return UserDataManager.GetDataOrDef(QUALITY_GRADE, GLOBAL_SETING_GROUP, defaultValue);
        }

        public bool HasQualityGrade()
        {
            return UserDataManager.HasData(QUALITY_GRADE, GLOBAL_SETING_GROUP);
        }

        public void SetQualityGrade(int value)
        {
            UserDataManager.SetData(QUALITY_GRADE, GLOBAL_SETING_GROUP, value);
        }

        public void DeleteQualityGrade()
        {
            UserDataManager.DeleteData(QUALITY_GRADE, GLOBAL_SETING_GROUP);
        }

        public int GetHardwareGradeType(int defaultValue)
        {
            return UserDataManager.GetDataOrDef(HARDWARE_GRADE_TYPE, GLOBAL_SETING_GROUP, defaultValue);
        }

        public void SetHardwareGradeType(int value)
        {
            UserDataManager.SetData(HARDWARE_GRADE_TYPE, GLOBAL_SETING_GROUP, (int)value);
        }

        public void DeleteHardwareGradeType()
        {
            UserDataManager.DeleteData(HARDWARE_GRADE_TYPE, GLOBAL_SETING_GROUP);
        }

        /// <summary>
        /// Unlike the quality grade, the display level is per character and stored under the UID
        /// group.
        /// </summary>
        public int GetQualityDisplayLevel(int defaultValue)
        {
            return UserDataManager.GetDataOrDef(QUALITY_DISPLAY_LEVEL, PLAYER_SETTING_GROUP, defaultValue);
        }

        public void SetQualityDisplayLevel(int value)
        {
            UserDataManager.SetData(QUALITY_DISPLAY_LEVEL, PLAYER_SETTING_GROUP, value);
        }

        public bool HasQualityDisplayLevel()
        {
            return UserDataManager.HasData(QUALITY_DISPLAY_LEVEL, PLAYER_SETTING_GROUP);
        }
        public void DeleteQualityDisplayLevel()
        {
            UserDataManager.DeleteData(QUALITY_DISPLAY_LEVEL, PLAYER_SETTING_GROUP);
        }

        /// <summary>
        /// Quick talk keys are QTInfo followed by the index; for example, index 3 gives "QTInfo3".
        /// The loop removes indexes 1 to QuickInfoNum - 1, so with QuickInfoNum 4 it removes
        /// QTInfo1, QTInfo2 and QTInfo3. QuickInfoNum itself keeps its stored value.
        /// </summary>
        public void DeleteQuickTalkInfos()
        {
            int infoNum = QuickInfoNum;
            StringBuilder _SB = SharedStringBuilder.Get();
            for (int i = 1; i < infoNum; i++)
            {
                _SB.Clear();
                _SB.Append(QUICK_TALK_INFO);
                _SB.Append(i);
                string key = _SB.ToString();
                // The HasData check skips keys that were never written.
                if (UserDataManager.HasData(key, PLAYER_SETTING_GROUP))
                {
                    UserDataManager.DeleteData(key, PLAYER_SETTING_GROUP);
                }
            }
        }

        /// <summary>
        /// Builds the same QTInfo-plus-index key as GetQuickTalkInfos and writes the string under
        /// the current UID group.
        /// </summary>
        public void StoreQuickTalkInfos(int index, string infoStr)
        {
            StringBuilder _SB = SharedStringBuilder.Get();
            _SB.Append(QUICK_TALK_INFO);
            _SB.Append(index);
            string key = _SB.ToString();
            UserDataManager.SetData(key, PLAYER_SETTING_GROUP, infoStr);
        }

        /// <summary>
        /// Returns an empty string when no entry is stored for that index.
        /// </summary>
        public string GetQuickTalkInfos(int index)
        {
            StringBuilder _SB = SharedStringBuilder.Get();
            _SB.Append(QUICK_TALK_INFO);
            _SB.Append(index);
            string key = _SB.ToString();
            return UserDataManager.GetStringDataOrDef(key, PLAYER_SETTING_GROUP, "");
        }

        /// <summary>
        /// Keeps four volume levels and four on/off flags, all in the global group. Levels are
        /// stored as given, but UpdateVolume computes what the audio manager receives. Background
        /// music and sound effects play at the main factor times their own level, and drop to 0
        /// when their own flag is off.
        /// </summary>
        public class SoundVolumeData
        {
            public const string SOUND_MAIN_ON = "SOUND_MAIN_ON";
            float _soundMainVolume = 1;
            public float SoundMainVolume
            {
                get { return _soundMainVolume; }
                set
                {
                    // The value must be stored before UpdateVolume runs, because UpdateVolume
                    // reloads _soundMainVolume from storage. Reversing the order would restore the
                    // previous level.
                    _soundMainVolume = value;
                    UserDataManager.SetData(SOUND_MAIN_ON, GLOBAL_SETING_GROUP, value);
                    // UpdateVolume below sets the master volume again, and sets it to 0 when the
                    // main flag is off.
                    MAudioMgr.singleton.SetMasterVolume(value);
                    UpdateVolume(EVolumeSettingType.Main);
                }
            }
            public const string SOUND_CHAT_ON = "SOUND_CHAT_ON";
            float _soundChatVolume = 1;
            public float SoundChatVolume
            {
                get { return _soundChatVolume; }
                set
                {
                    _soundChatVolume = value;
                    UserDataManager.SetData(SOUND_CHAT_ON, GLOBAL_SETING_GROUP, value);
                }
            }
            public const string SOUND_BGM_ON = "SOUND_BGM_ON";
            float _soundBgmVolume = 1;
            public float SoundBgmVolume
            {
                get { return _soundBgmVolume; }
                set
                {
                    _soundBgmVolume = value;
                    UserDataManager.SetData(SOUND_BGM_ON, GLOBAL_SETING_GROUP, value);
                    MAudioMgr.singleton.SetBGMVolume(value);
                }
            }

            public const string SOUND_SE_ON = "SOUND_SE_ON";
            float _soundSeVolume = 1;
            public float SoundSeVolume
            {
                get { return _soundSeVolume; }
                set
                {
                    _soundSeVolume = value;
                    UserDataManager.SetData(SOUND_SE_ON, GLOBAL_SETING_GROUP, value);
                    MAudioMgr.singleton.SetSEVolume(value);
                }
            }

            public const string SOUND_MAIN_STATE_ON = "SOUND_MAIN_STATE_ON";
            bool _soundMainVolumeState = false;
            /// <summary>
            /// Turning the main flag off runs UpdateVolume(Main), which sets master, background
            /// music and sound effects to 0. Turning it on restores them from the stored levels.
            /// </summary>
            public bool SoundMainVolumeState
            {
                get { return _soundMainVolumeState; }
                set
                {
                    _soundMainVolumeState = value;
                    UserDataManager.SetData(SOUND_MAIN_STATE_ON, GLOBAL_SETING_GROUP, value);
                    UpdateVolume(EVolumeSettingType.Main);
                }
            }
            public const string SOUND_CHAT_STATE_ON = "SOUND_CHAT_STATE_ON";
            bool _soundChatVolumeState = false;
            /// <summary>
            /// The getter reports on only when both the main flag and the chat flag are on, but the
            /// setter writes just the chat flag. So setting true while main is off still reads back
            /// false; the BGM and SE getters behave the same way.
            /// </summary>
            public bool SoundChatVolumeState
            {
                get { return _soundMainVolumeState && _soundChatVolumeState; }
                set
                {
                    _soundChatVolumeState = value;
                    UserDataManager.SetData(SOUND_CHAT_STATE_ON, GLOBAL_SETING_GROUP, value);
                    UpdateVolume(EVolumeSettingType.Chat);
                }
            }
            public const string SOUND_BGM_STATE_ON = "SOUND_BGM_STATE_ON";
            bool _soundBgmVolumeState = false;
            public bool SoundBgmVolumeState
            {
                get { return _soundMainVolumeState && _soundBgmVolumeState; }
                set
                {
                    _soundBgmVolumeState = value;
                    UserDataManager.SetData(SOUND_BGM_STATE_ON, GLOBAL_SETING_GROUP, value);
                    UpdateVolume(EVolumeSettingType.BGM);
                }
            }
            public const string SOUND_SE_STATE_ON = "SOUND_SE_STATE_ON";
            bool _soundSeVolumeState = false;
            public bool SoundSeVolumeState
            {
                get { return _soundMainVolumeState && _soundSeVolumeState; }
                set
                {
                    _soundSeVolumeState = value;
                    UserDataManager.SetData(SOUND_SE_STATE_ON, GLOBAL_SETING_GROUP, value);
                    UpdateVolume(EVolumeSettingType.Se);
                }
            }

            /// <summary>
            /// None or any unlisted type returns 1.
            /// </summary>
            public float GetVolumeByType(EVolumeSettingType type)
            {
                switch (type)
                {
                    case EVolumeSettingType.Main:
                        return SoundMainVolume;
                    case EVolumeSettingType.Chat:
                        return SoundChatVolume;
                    case EVolumeSettingType.BGM:
                        return SoundBgmVolume;
                    case EVolumeSettingType.Se:
                        return SoundSeVolume;
                    default: break;
                }
                return 1;
            }
            public void SetVolumeByType(EVolumeSettingType type, float value)
            {
                switch (type)
                {
                    case EVolumeSettingType.Main:
                        SoundMainVolume = value;
                        break;
                    case EVolumeSettingType.Chat:
                        SoundChatVolume = value;
                        break;
                    case EVolumeSettingType.BGM:
                        SoundBgmVolume = value;
                        break;
                    case EVolumeSettingType.Se:
                        SoundSeVolume = value;
                        break;
                    default: break;
                }
            }
            /// <summary>
            /// None or any unlisted type reports true.
            /// </summary>
            public bool GetVolumeStateByType(EVolumeSettingType type)
            {
                switch (type)
                {
                    case EVolumeSettingType.Main:
                        return SoundMainVolumeState;
                    case EVolumeSettingType.Chat:
                        return SoundChatVolumeState;
                    case EVolumeSettingType.BGM:
                        return SoundBgmVolumeState;
                    case EVolumeSettingType.Se:
                        return SoundSeVolumeState;
                    default: break;
                }
                return true;
            }
            public void SetVolumeStateByType(EVolumeSettingType type, bool state)
            {
                switch (type)
                {
                    case EVolumeSettingType.Main:
                        SoundMainVolumeState = state;
                        break;
                    case EVolumeSettingType.Chat:
                        SoundChatVolumeState = state;
                        break;
                    case EVolumeSettingType.BGM:
                        SoundBgmVolumeState = state;
                        break;
                    case EVolumeSettingType.Se:
                        SoundSeVolumeState = state;
                        break;
                    default: break;
                }
            }
            /// <summary>
            /// Recomputes one category's effective volume from storage and pushes it to the audio
            /// manager. The Main case refreshes _soundMainUpdate and then recurses into Chat, BGM
            /// and SE, so those use the fresh main factor. For example, main 0.8 on and BGM 0.5 on
            /// gives SetBGMVolume(0.4); with main off, _soundMainUpdate is 0 and BGM gets 0
            /// whatever its own level.
            /// </summary>
            public void UpdateVolume(EVolumeSettingType type)
            {
                switch (type)
                {
                    case EVolumeSettingType.Main:
                        // The config holds a percentage, so 80 becomes 0.8. It is only the
                        // fallback used when nothing is stored.
                        float volumeMain = MGlobalConfig.singleton.GetFloat("DefaultTotalVolume", 0) / 100f;
                        _soundMainVolume = UserDataManager.GetDataOrDef(SOUND_MAIN_ON, GLOBAL_SETING_GROUP, volumeMain);
                        if (!_soundMainVolumeState)
                            _soundMainUpdate = 0;
                        else
                            _soundMainUpdate = _soundMainVolume;

                        MAudioMgr.singleton.SetMasterVolume(_soundMainUpdate);
                        UpdateVolume(EVolumeSettingType.Chat);
                        UpdateVolume(EVolumeSettingType.BGM);
                        UpdateVolume(EVolumeSettingType.Se);
                        break;
                    case EVolumeSettingType.Chat:
                        float volumeChat = MGlobalConfig.singleton.GetFloat("DefaultChatVoice", 0) / 100f;
                        _soundChatVolume = UserDataManager.GetDataOrDef(SOUND_CHAT_ON, GLOBAL_SETING_GROUP, volumeChat);
                        float volumeChatUpdate = 1;
                        if (!_soundChatVolumeState)
                            volumeChatUpdate = 0;
                        else
                            volumeChatUpdate = _soundChatVolume;
                        break;
                    // Called alone, the BGM case uses _soundMainUpdate from the last Main update,
                    // which is 1 before any Main update has run.
                    case EVolumeSettingType.BGM:
                        float volumeBGM = MGlobalConfig.singleton.GetFloat("DefaultBackgroundMusic", 0) / 100f;
                        _soundBgmVolume = UserDataManager.GetDataOrDef(SOUND_BGM_ON, GLOBAL_SETING_GROUP, volumeBGM);
                        float volumeBGMUpdate = 1;
                        if (!_soundBgmVolumeState)
                            volumeBGMUpdate = 0;
                        else
                            volumeBGMUpdate = _soundBgmVolume;
                        MAudioMgr.singleton.SetBGMVolume(_soundMainUpdate * volumeBGMUpdate);
                        break;
                    case EVolumeSettingType.Se:
                        float volumeSE = MGlobalConfig.singleton.GetFloat("DefaultGameSoundEffects", 0) / 100f;
                        _soundSeVolume = UserDataManager.GetDataOrDef(SOUND_SE_ON, GLOBAL_SETING_GROUP, volumeSE);
                        float volumeSEUpdate = 1;
                        if (!_soundSeVolumeState)
                            volumeSEUpdate = 0;
                        else
                            volumeSEUpdate = _soundSeVolume;
                        MAudioMgr.singleton.SetSEVolume(_soundMainUpdate * volumeSEUpdate);
                        break;
                    default:
                        break;
                }
            }
            /// <summary>
            /// Effective main multiplier: 0 while the main flag is off, otherwise the main level.
            /// The BGM and SE cases read it.
            /// </summary>
            float _soundMainUpdate = 1;


            /// <summary>
            /// Reads every level from storage, each defaulting to its config percent divided by
            /// 100, and every flag defaulting to on. UpdateVolume(Main) then pushes the combined
            /// values to the audio manager.
            /// </summary>
            public void LoadVolumeData(string group)
            {
                float volumeMain = MGlobalConfig.singleton.GetFloat("DefaultTotalVolume", 0) / 100f;
                float volumeChat = MGlobalConfig.singleton.GetFloat("DefaultChatVoice", 0) / 100f;
                float volumeBGM = MGlobalConfig.singleton.GetFloat("DefaultBackgroundMusic", 0) / 100f;
                float volumeSE = MGlobalConfig.singleton.GetFloat("DefaultGameSoundEffects", 0) / 100f;

                _soundMainVolume = UserDataManager.GetDataOrDef(SOUND_MAIN_ON, GLOBAL_SETING_GROUP, volumeMain);
                _soundBgmVolume = UserDataManager.GetDataOrDef(SOUND_BGM_ON, GLOBAL_SETING_GROUP, volumeBGM);
                _soundSeVolume = UserDataManager.GetDataOrDef(SOUND_SE_ON, GLOBAL_SETING_GROUP, volumeSE);

                _soundChatVolume = UserDataManager.GetDataOrDef(SOUND_CHAT_ON, GLOBAL_SETING_GROUP, volumeChat);

                _soundMainVolumeState = UserDataManager.GetDataOrDef(SOUND_MAIN_STATE_ON, GLOBAL_SETING_GROUP, true);
                _soundChatVolumeState = UserDataManager.GetDataOrDef(SOUND_CHAT_STATE_ON, GLOBAL_SETING_GROUP, true);
                _soundBgmVolumeState = UserDataManager.GetDataOrDef(SOUND_BGM_STATE_ON, GLOBAL_SETING_GROUP, true);
                _soundSeVolumeState = UserDataManager.GetDataOrDef(SOUND_SE_STATE_ON, GLOBAL_SETING_GROUP, true);

                // Only Main is called here because it recurses into the other three categories.
                UpdateVolume(EVolumeSettingType.Main);
            }
        }

        public SoundVolumeData soundVolumeData = new SoundVolumeData();

        /// <summary>
        /// Per-character chat channel switches. Each is stored under the group passed to
        /// LoadChatData.
        /// </summary>
        public class SoundChatData
        {
            public const string CHAT_WORLD_ON = "CHAT_WORLD_ON";
            bool _chatWorldState = false;
            public bool ChatWorldState
            {
                get { return _chatWorldState; }
                set
                {
                    _chatWorldState = value;
                    UserDataManager.SetData(CHAT_WORLD_ON, PLAYER_SETTING_GROUP, value);
                }
            }
            public const string CHAT_TEAM_ON = "CHAT_TEAM_ON";
            bool _chatTeamState = false;
            public bool ChatTeamState
            {
                get { return _chatTeamState; }
                set
                {
                    _chatTeamState = value;
                    UserDataManager.SetData(CHAT_TEAM_ON, PLAYER_SETTING_GROUP, value);
                }
            }
            public const string CHAT_GUILD_ON = "CHAT_GUILD_ON";
            bool _chatGuildState = false;
            public bool ChatGuildState
            {
                get { return _chatGuildState; }
                set
                {
                    _chatGuildState = value;
                    UserDataManager.SetData(CHAT_GUILD_ON, PLAYER_SETTING_GROUP, value);
                }
            }
            public const string CHAT_CURRENT_ON = "CHAT_CURRENT_ON";
            bool _chatCurrentState = false;
            public bool ChatCurrentState
            {
                get { return _chatCurrentState; }
                set
                {
                    _chatCurrentState = value;
                    UserDataManager.SetData(CHAT_CURRENT_ON, PLAYER_SETTING_GROUP, value);
                }
            }
            public const string CHAT_WIFI_AUTO_ON = "CHAT_WIFI_AUTO_ON";
            bool _chatWifiAutoState = false;
            public bool ChatWifiAutoState
            {
                get { return _chatWifiAutoState; }
                set
                {
                    _chatWifiAutoState = value;
                    UserDataManager.SetData(CHAT_WIFI_AUTO_ON, PLAYER_SETTING_GROUP, value);
                }
            }

            /// <summary>
            /// Wifi auto has no EChatSettingType entry, so only ChatWifiAutoState reaches it.
            /// </summary>
            public bool GetChatStateByType(EChatSettingType type)
            {
                switch (type)
                {
                    case EChatSettingType.World:
                        return ChatWorldState;
                    case EChatSettingType.Team:
                        return ChatTeamState;
                    case EChatSettingType.Guild:
                        return ChatGuildState;
                    case EChatSettingType.Current:
                        return ChatCurrentState;
                    default: break;
                }
                // None and unlisted types report true.
                return true;
            }
            public void SetChatStateByType(EChatSettingType type, bool state)
            {
                switch (type)
                {
                    case EChatSettingType.World:
                        ChatWorldState = state;
                        break;
                    case EChatSettingType.Team:
                        ChatTeamState = state;
                        break;
                    case EChatSettingType.Guild:
                        ChatGuildState = state;
                        break;
                    case EChatSettingType.Current:
                        ChatCurrentState = state;
                        break;
                    default: break;
                }
            }

            /// <summary>
            /// Empty until LoadChatData sets it. The setters write under whatever group this holds,
            /// so LoadChatData must run first for values to land in the character's group.
            /// </summary>
            string PLAYER_SETTING_GROUP = "";
            public void LoadChatData(string group)
            {
                PLAYER_SETTING_GROUP = group;
                // The config lists the slots that default to on, as 1-based numbers from 1 to 6.
                // For example, [1, 3] sets vs[0] and vs[2], so world and team default on. A number
                // outside 1 to 6 would index outside vs and throw.
                int[] selfVolumn = MGlobalConfig.singleton.GetSequenceOrVectorInt("OrgAudioSetting");
                bool[] vs = new bool[6] { false, false, false, false, false, false };
                for (int i = 0; i < selfVolumn.Length; i++)
                {
                    vs[selfVolumn[i] - 1] = true;
                }
                // Slot mapping: 1 is world, 2 is guild, 3 is team, 4 is current and 6 is wifi
                // auto. This order is not the EChatSettingType numbering, where Team is 2 and
                // Guild is 3.
                _chatWorldState = UserDataManager.GetDataOrDef(CHAT_WORLD_ON, PLAYER_SETTING_GROUP, vs[0]);
                _chatTeamState = UserDataManager.GetDataOrDef(CHAT_TEAM_ON, PLAYER_SETTING_GROUP, vs[2]);
                _chatGuildState = UserDataManager.GetDataOrDef(CHAT_GUILD_ON, PLAYER_SETTING_GROUP, vs[1]);
                _chatCurrentState = UserDataManager.GetDataOrDef(CHAT_CURRENT_ON, PLAYER_SETTING_GROUP, vs[3]);
                _chatWifiAutoState = UserDataManager.GetDataOrDef(CHAT_WIFI_AUTO_ON, PLAYER_SETTING_GROUP, vs[5]);
            }
        }

        public SoundChatData soundChatData = new SoundChatData();

        #region 自动战斗
        /// <summary>
        /// The default comes from the IsCommonAttack column of the current profession's row, where
        /// 1 means attack on select. A stored choice overrides it.
        /// </summary>
        public void SetDefaultCommonAttack()
        {
            bool defaultValue = ProfessionTable.singleton.GetById(MPlayerInfo.singleton.ProID).IsCommonAttack == 1;
            _ifAttackWhenSelect = UserDataManager.GetDataOrDef(ATTACK_WHEN_SELECT, PLAYER_SETTING_GROUP, defaultValue);
        }

        bool _ifAttackWhenSelect = false;
        public bool IfAttckWhenSelect
        {
            get { return _ifAttackWhenSelect; }
            set
            {
                _ifAttackWhenSelect = value;
                UserDataManager.SetData(ATTACK_WHEN_SELECT, PLAYER_SETTING_GROUP, value);
            }
        }

        /// <summary>
        /// The getter rereads storage and refreshes the field on every access. It uses GetData with
        /// no default, so the result for a missing key is whatever DataManager returns.
        /// </summary>
        int _lastDataTimeDay = 0;
        public int LastDataTimeDay
        {
            get
            {
                _lastDataTimeDay = UserDataManager.GetData<int>(LAST_SERVERTIME, GLOBAL_SETING_GROUP);
                return _lastDataTimeDay;
            }
            set
            {
                _lastDataTimeDay = value;
                UserDataManager.SetData(LAST_SERVERTIME, GLOBAL_SETING_GROUP, value);
            }
        }

        /// <summary>
        /// Same reread-on-get pattern as LastDataTimeDay, but stored under the per-UID group.
        /// </summary>
        int _identificationTimes = 0;
        public int IdentificationTimes
        {
            get
            {
                _identificationTimes = UserDataManager.GetData<int>(IDENTIFICATION_TIMES, PLAYER_SETTING_GROUP);
                return _identificationTimes;
            }
            set
            {
                _identificationTimes = value;
                UserDataManager.SetData(IDENTIFICATION_TIMES, PLAYER_SETTING_GROUP, value);
            }
        }
        /// <summary>
        /// The getter reloads from storage on every read, defaulting to 0, so each get overwrites
        /// this public field.
        /// </summary>
        public uint _currentPlayerType = 0;
        public uint CurrentPlayerTag
        {
            get
            {
                _currentPlayerType = UserDataManager.GetDataOrDef(CURRECT_PLAYER_TAG, PLAYER_SETTING_GROUP, (uint)0);
                return _currentPlayerType;
            }
            set
            {
                _currentPlayerType = value;
                UserDataManager.SetData(CURRECT_PLAYER_TAG, PLAYER_SETTING_GROUP, value);
            }
        }
        public bool _chatRoomNameShow = false;
        public bool ChatRoomNameShow
        {
            get
            {
                _chatRoomNameShow = UserDataManager.GetDataOrDef(CHAT_ROOM_NAME_SHOW, PLAYER_SETTING_GROUP, false);
                return _chatRoomNameShow;
            }
            set
            {
                _chatRoomNameShow = value;
                UserDataManager.SetData(CHAT_ROOM_NAME_SHOW, PLAYER_SETTING_GROUP, value);
            }
        }
        public bool _AssistMvpShow = false;
        /// <summary>
        /// Defaults to true when nothing is stored, unlike the false the field starts with.
        /// </summary>
        public bool AssistMvpShow
        {
            get
            {
                _AssistMvpShow = UserDataManager.GetDataOrDef(MVP_WARNING_HINT, PLAYER_SETTING_GROUP, true);
                return _AssistMvpShow;
            }
            set
            {
                _AssistMvpShow = value;
                UserDataManager.SetData(MVP_WARNING_HINT, PLAYER_SETTING_GROUP, value);
            }
        }

        /// <summary>
        /// Loaded lazily: while the field is UNKNOW, the getter reads storage, using the
        /// DefaultControlMode config as its default. If both give UNKNOW, the field stays UNKNOW
        /// and every get reads storage again.
        /// </summary>
        public ESkillControllerType SkillCtrlType
        {
            get
            {
                if (_skillCtrlType == ESkillControllerType.UNKNOW)
                {
                    ESkillControllerType defaultValue = (ESkillControllerType)MGlobalConfig.singleton.GetInt("DefaultControlMode", (int)ESkillControllerType.UNKNOW);
                    _skillCtrlType = UserDataManager.GetDataOrDef(SKILL_CONTROL_TYPE, PLAYER_SETTING_GROUP, defaultValue);
                }

                return _skillCtrlType;
            }
            set
            {
                // The mode is saved before MEvent_ChangeSkillOperation fires, so handlers that
                // read SkillCtrlType see the new mode.
                _skillCtrlType = value;
                UserDataManager.SetData(SKILL_CONTROL_TYPE, PLAYER_SETTING_GROUP, _skillCtrlType);
                MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_ChangeSkillOperation, null);
            }
        }

        /// <summary>
        /// Goes through SkillCtrlType, so it also triggers the lazy load.
        /// </summary>
        public bool IsClassic
        {
            get { return SkillCtrlType == ESkillControllerType.Classic; }
        }
        #endregion

        /// <summary>
        /// Resets the cache and builds a per-UID key such as "DEFAULT_CAM_DIS_12345". With UID 0
        /// the key stays empty, so GetCamDefaultCachedDis returns ORIGIN_TARGET_DIS and Uninit and
        /// OnLogout save nothing.
        /// </summary>
        public void UpdateCamDefaultDisKey()
        {
            _cachedCamDefaultDisKey = string.Empty;
            _cachedCamDefaultDis = -1f;

            ulong playerUid = MPlayerInfo.singleton.UID;
            if (playerUid != 0u)
            {
                _cachedCamDefaultDisKey = "DEFAULT_CAM_DIS_" + MPlayerInfo.singleton.UID;
            }
        }

        /// <summary>
        /// A negative cache means not yet loaded. The first read loads the stored distance under
        /// the key, defaulting to ORIGIN_TARGET_DIS. If the cache is still negative, because there
        /// is no key or the stored value is negative, it falls back to ORIGIN_TARGET_DIS.
        /// </summary>
        public float GetCamDefaultCachedDis()
        {
            if (_cachedCamDefaultDis < 0f)
            {
                if (!string.IsNullOrEmpty(_cachedCamDefaultDisKey))
                {
                    _cachedCamDefaultDis = UserDataManager.GetDataOrDef(_cachedCamDefaultDisKey, GLOBAL_SETING_GROUP, CameraActionData.ORIGIN_TARGET_DIS);
                }
            }

            if (_cachedCamDefaultDis < 0f)
            {
                _cachedCamDefaultDis = CameraActionData.ORIGIN_TARGET_DIS;
            }

            return _cachedCamDefaultDis;
        }

        public void SetCamDefaultCachedDis(float dis)
        {
            // Zero and negative distances are ignored, so callers cannot set the negative
            // not-loaded marker.
            if (dis <= 0f)
                return;

            // Only memory changes here; Uninit and OnLogout write the value to storage.
            if (!Mathf.Approximately(_cachedCamDefaultDis, dis))
            {
                _cachedCamDefaultDis = dis;
            }
        }

        /// <summary>
        /// -1 marks the distance as not loaded. UpdateCamDefaultDisKey resets it to -1 whenever the
        /// key is rebuilt.
        /// </summary>
        private float _cachedCamDefaultDis = -1f;
        private string _cachedCamDefaultDisKey = string.Empty;

        /// <summary>
        /// Per-character value: 0 before LoadPlayerSetting, 0.6 by default after it.
        /// </summary>
        public float UseDragHpPercent
        {
            get { return this._useDragHpPercent; }
            set
            {
                this._useDragHpPercent = value;
                UserDataManager.SetData(USE_DRAG_HP_PERCENT, PLAYER_SETTING_GROUP, _useDragHpPercent);
            }
        }
        public const string USE_DRAG_HP_PERCENT = "USE_DRAG_HP_PERCENT";
        float _useDragHpPercent = 0;

        public float UseDragMpPercent
        {
            get { return this._useDragMpPercent; }
            set
            {
                this._useDragMpPercent = value;
                UserDataManager.SetData(USE_DRAG_MP_PERCENT, PLAYER_SETTING_GROUP, _useDragMpPercent);
            }
        }
        public const string USE_DRAG_MP_PERCENT = "USE_DRAG_MP_PERCENT";
        float _useDragMpPercent = 0;

        public List<int> AutoBattleHpDrags
        {
            get { return _autoBattleHpDrags; }
            set
            {
                _autoBattleHpDrags = value;
                UserDataManager.SetData(AUTO_BATTLE_HP_DRAGS, PLAYER_SETTING_GROUP, _autoBattleHpDrags);
            }
        }

        /// <summary>
        /// Duplicate ids are ignored, and storage is written only when the list changes.
        /// _autoBattleHpDrags is null until LoadPlayerSetting or the setter assigns a list, so
        /// calling this earlier throws.
        /// </summary>
        public void AddAutoBattleHpDrag(int dragId)
        {
            if (!_autoBattleHpDrags.Contains(dragId))
            {
                _autoBattleHpDrags.Add(dragId);
                UserDataManager.SetData(AUTO_BATTLE_HP_DRAGS, PLAYER_SETTING_GROUP, _autoBattleHpDrags);
            }
        }

        public void RemoveAutoBattleHpDrag(int dragId)
        {
            // List.Remove returns false when the id is absent, and nothing is written in that
            // case.
            if (_autoBattleHpDrags.Remove(dragId))
            {
                UserDataManager.SetData(AUTO_BATTLE_HP_DRAGS, PLAYER_SETTING_GROUP, _autoBattleHpDrags);
            }
        }

        public const string AUTO_BATTLE_HP_DRAGS = "AUTO_BATTLE_HP_DRAGS";
        /// <summary>
        /// Holds distinct ids when filled only through AddAutoBattleHpDrag. The setter accepts any
        /// list as given.
        /// </summary>
        List<int> _autoBattleHpDrags;

        public List<int> AutoBattleMpDrags
        {
            get { return _autoBattleMpDrags; }
            set
            {
                _autoBattleMpDrags = value;
                UserDataManager.SetData(AUTO_BATTLE_MP_DRAGS, PLAYER_SETTING_GROUP, _autoBattleMpDrags);
            }
        }

        /// <summary>
        /// Same duplicate check and write-on-change as the HP version, with the same need for the
        /// list to be loaded first.
        /// </summary>
        public void AddAutoBattleMpDrag(int dragId)
        {
            if (!_autoBattleMpDrags.Contains(dragId))
            {
                _autoBattleMpDrags.Add(dragId);
                UserDataManager.SetData(AUTO_BATTLE_MP_DRAGS, PLAYER_SETTING_GROUP, _autoBattleMpDrags);
            }
        }

        public void RemoveAutoBattleMpDrag(int dragId)
        {
            if (_autoBattleMpDrags.Remove(dragId))
            {
                UserDataManager.SetData(AUTO_BATTLE_MP_DRAGS, PLAYER_SETTING_GROUP, _autoBattleMpDrags);
            }
        }
        public const string AUTO_BATTLE_MP_DRAGS = "AUTO_BATTLE_MP_DRAGS";
        List<int> _autoBattleMpDrags;

        private int _loginFailedTimes;

        /// <summary>
        /// Filled by LoadGloableSetting from the ToBinary long stored globally.
        /// </summary>
        private DateTime _lastLoginFailedTime;

        string LOGIN_FAILED_TIMES = "LOGIN_FAILED_TIMES";

        string LAST_LOGIN_TIME = "LAST_LOGIN_TIME";


        /// <summary>
        /// A global failure counter. Each set writes it to storage at once.
        /// </summary>
        public int LoginFailedTimes
        {
            get
            {
                return _loginFailedTimes;
            }
            set
            {
                _loginFailedTimes = value;
                UserDataManager.SetData(LOGIN_FAILED_TIMES, GLOBAL_SETING_GROUP, _loginFailedTimes);
            }
        }

        public DateTime LastLoginFailedTime
        {
            get
            {
                return _lastLoginFailedTime;
            }
            set
            {
                _lastLoginFailedTime = value;
                // Stored as the ToBinary long, matching the FromBinary read in LoadGloableSetting.
                UserDataManager.SetData(LAST_LOGIN_TIME, GLOBAL_SETING_GROUP, _lastLoginFailedTime.ToBinary());
            }
        }

        /// <summary>
        /// Static, so every property here and in the nested volume and chat classes shares this one
        /// manager over an MPlayerPref instance.
        /// </summary>
        private static readonly DataManager UserDataManager = new DataManager(new MPlayerPref());


        // 是否同意用户协议
        private bool _allowAgreement = false;
        string ALLOW_AGREEMENT = "ALLOW_AGREEMENT";
        /// <summary>
        /// The setter writes under the account group, the same group LoadGloableSetting reads from.
        /// </summary>
        public bool AllowAgreement
        {
            get
            {
                return _allowAgreement;
            }
            set
            {
                _allowAgreement = value;
                UserDataManager.SetData(ALLOW_AGREEMENT, PLAYER_ACCOUNT_GROUP, value);
            }
        }
        public override bool Init()
        {
            return base.Init();
        }

        public override void Uninit()
        {
            // The distance is written only when a key exists and the cache holds a positive value.
            // This way a cache that was never loaded or set does not write -1 over the stored
            // distance.
            if (!string.IsNullOrEmpty(_cachedCamDefaultDisKey) && _cachedCamDefaultDis > 0f)
            {
                UserDataManager.SetData(_cachedCamDefaultDisKey, GLOBAL_SETING_GROUP, _cachedCamDefaultDis);
            }
            base.Uninit();
        }

        public override void OnLogout(bool clearAccountData = true)
        {
            // Saves the camera distance on logout under the same conditions as Uninit.
            if (!string.IsNullOrEmpty(_cachedCamDefaultDisKey) && _cachedCamDefaultDis > 0f)
            {
                UserDataManager.SetData(_cachedCamDefaultDisKey, GLOBAL_SETING_GROUP, _cachedCamDefaultDis);
            }
        }

        /// <summary>
        /// Used by the chat state get and set methods by type. None falls through to their default
        /// branches.
        /// </summary>
        public enum EChatSettingType
        {
            None = 0,
            World = 1,
            Team = 2,
            Guild = 3,
            Current = 4,
        }

        /// <summary>
        /// Values stored by HitNumType. Its default comes from the DefaultDamageNumberShow config.
        /// </summary>
        public enum EHitNumType
        {
            None = 0,
            Mine = 1,
            Team = 2,
            All = 3,
        }

        /// <summary>
        /// Stored by MercenaryShowType, with All as the default.
        /// </summary>
        public enum EMercenaryShowType
        {
            Mine = 0,
            Team = 1,
            All = 2,
        }

        /// <summary>
        /// UNKNOW also serves as the not-loaded marker for SkillCtrlType.
        /// </summary>
        public enum ESkillControllerType
        {
            UNKNOW = 0,
            Classic = 1,
            DoubleDisk = 2,
        }

        /// <summary>
        /// Stored by TargetTabType. TAB_BY_NULL is the default when the config key is missing.
        /// </summary>
        public enum ETargetTabType
        {
            TAB_BY_NULL = 0,
            TAB_BY_RNG = 1,
            TAB_BY_HP = 2,
        }

        /// <summary>
        /// Selects a category in the volume methods. None reaches their default branches, which
        /// give volume 1 and state true.
        /// </summary>
        public enum EVolumeSettingType
        {
            None = 0,
            Main = 1,
            Chat = 2,
            BGM = 3,
            Se = 4,
        }
    }
}
