/*
 * Keeps a client-side copy of the alchemist life-form state (selected entity, per-family level,
 * experience, advance flag, packed custom name, skill levels and attributes) and exchanges it with
 * the server as numbered common-data key/value pairs. Ten entity IDs form five families of two
 * stages, and every per-family array and key block is indexed by the family number that
 * FamilyIndex derives from an entity ID. Incoming data arrives through ApplyServerData or
 * ConfirmSaved, which decode each key into an array slot and then raise Changed. Outgoing changes
 * go out as one RPC per key through SendCommonData; some setters write memory only after the send
 * succeeds, while Select, Upgrade and Advance only send and wait for data to be applied later.
 */
using System;
using TALNEVEX;
using ZalnoRel;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Compatibility bridge for the server-built alchemist life-form rules.
    /// </summary>
    public static class MAlchemistLifeFormCompat
    {
        /// <summary>
        /// Single keys stand alone; each First*Key is a base to which a family offset (0-4), or
        /// family times width plus slot, is added, so the blocks hold 5 level, 5 experience, 5
        /// advance, 20 name, 25 skill and 60 attribute keys without overlapping.
        /// </summary>
        public const int SelectionKey = 620112001;
        public const int UpgradeActionKey = 620112101;
        public const int AdvanceActionKey = 620112102;
        public const int FirstLevelKey = 620112201;
        public const int FirstExperienceKey = 620112301;
        public const int FirstAdvanceKey = 620112401;
        public const int FirstNameKey = 620112501;
        public const int FirstSkillLevelKey = 620112601;
        public const int FirstAttributeKey = 620112701;
        /// <summary>
        /// Widths used to split a flattened key offset: offset / width gives the family, offset %
        /// width the slot.
        /// </summary>
        public const int AttributesPerFamily = 12;
        public const int NameChunksPerFamily = 4;
        public const int SkillsPerFamily = 5;
        /// <summary>
        /// Two consecutive IDs (first and second stage) make one family, giving five families.
        /// </summary>
        public const int FirstEntityId = 201;
        public const int LastEntityId = 210;

        /// <summary>
        /// Static description of one entity; Skills holds the skill IDs passed to NewRecord, in
        /// order.
        /// </summary>
        public sealed class Record
        {
            public int EntityId;
            public int PresentId;
            public string Name;
            public string Stage;
            public string Duty;
            public string Introduction;
            public int[] Skills;
        }

        /// <summary>
        /// Raised through RaiseChanged after incoming data, a custom-name or skill-level change, or
        /// ConfirmSaved; SetAttributeSnapshot, Select, Upgrade and Advance do not raise it.
        /// </summary>
        public static event Action Changed;

        /// <summary>
        /// Ordered by entity ID in first-stage/second-stage pairs; each second-stage skill ID is
        /// its first-stage counterpart plus 100, matching the normalization in
        /// ResolveSkillDisplayName.
        /// </summary>
        public static readonly Record[] Records = new Record[]
        {
            NewRecord(201, 9101, "麗芙", "一階", "治療型", "擅長治療與支援召喚者。",
                621001, 621002, 621005, 621006),
            NewRecord(202, 9102, "麗芙", "二階", "治療型", "麗芙的進階型態，強化治療與生存能力。",
                621101, 621102, 621105, 621106),
            NewRecord(203, 9103, "艾咪斯可魯", "一階", "防禦型", "擅長承受傷害並保護召喚者。",
                622001, 622005, 622006, 622007),
            NewRecord(204, 9104, "艾咪斯可魯", "二階", "防禦型", "艾咪斯可魯的進階型態，擁有更高防護能力。",
                622101, 622105, 622106, 622107),
            NewRecord(205, 9105, "菲利勒", "一階", "物理輸出", "以高速物理攻擊協助作戰。",
                623001, 623004, 623005, 623006),
            NewRecord(206, 9106, "菲利勒", "二階", "物理輸出", "菲利勒的進階型態，強化物理攻擊能力。",
                623101, 623104, 623105, 623106),
            NewRecord(207, 9107, "巴尼米樂斯", "一階", "魔法輸出", "使用魔法能力協助召喚者作戰。",
                624001, 624002, 624005, 624006),
            NewRecord(208, 9108, "巴尼米樂斯", "二階", "魔法輸出", "巴尼米樂斯的進階型態，強化魔法攻擊能力。",
                624101, 624102, 624105, 624106),
            NewRecord(209, 9109, "米雅", "一階", "綜合型", "兼具攻擊與輔助能力的生命體。",
                625001, 625002, 625004, 625005),
            NewRecord(210, 9110, "米雅", "二階", "綜合型", "米雅的進階型態，擁有更完整的戰鬥能力。",
                625101, 625102, 625104, 625105)
        };

        /// <summary>
        /// Per-family state whose first dimension is the FamilyIndex value 0-4; experience and
        /// advance start at 0 and false, while levels and skill levels are set to 1 by the static
        /// constructor.
        /// </summary>
        private static readonly int[] levels = new int[5];
        private static readonly long[] experiences = new long[5];
        private static readonly bool[] advanced = new bool[5];
        private static readonly bool[] levelReceived = new bool[5];
        private static readonly int[,] skillLevels = new int[5, 5];
        private static readonly long[,] nameChunks = new long[5, NameChunksPerFamily];
        private static readonly long[,] attributes = new long[5, AttributesPerFamily];
        private static readonly bool[,] attributeReceived = new bool[5, AttributesPerFamily];
        /// <summary>
        /// Stays at the first entity until a selection key is applied by ApplyServerData or
        /// ConfirmSaved.
        /// </summary>
        private static int selectedEntityId = FirstEntityId;

        static MAlchemistLifeFormCompat()
        {
            for (int i = 0; i < levels.Length; i++)
            {
                levels[i] = 1;
                for (int j = 0; j < SkillsPerFamily; j++) skillLevels[i, j] = 1;
            }
        }

        /// <summary>
        /// Read-only; Select does not change it.
        /// </summary>
        public static int SelectedEntityId
        {
            get { return selectedEntityId; }
        }

        public static int GetLevel(int entityId)
        {
            // Families outside 0-4 read as level 1, the same value a valid family holds before any
            // level key arrives.
            int index = FamilyIndex(entityId);
            return index >= 0 && index < levels.Length ? levels[index] : 1;
        }

        public static long GetExperience(int entityId)
        {
            // Families outside 0-4 read as 0 experience.
            int index = FamilyIndex(entityId);
            return index >= 0 && index < experiences.Length ? experiences[index] : 0L;
        }

        public static bool IsAdvanced(int entityId)
        {
            // Families outside 0-4 read as not advanced.
            int index = FamilyIndex(entityId);
            return index >= 0 && index < advanced.Length && advanced[index];
        }

        public static bool IsAlchemistProfession()
        {
            // Any exception while reading the player info yields false.
            try
            {
                int proId = MPlayerInfo.singleton.ProID;
                return proId == 6201 || proId == 6202;
            }
            catch { return false; }
        }

        /// <summary>
        /// Applies every pair in order, so a later pair with the same key wins, then raises Changed
        /// once for the whole batch.
        /// </summary>
        public static void ApplyServerData(CommondataRepeated data)
        {
            if (data == null) return;
            for (int i = 0; i < data.CommondataMap.Count; i++)
            {
                ApplyPair(data.CommondataMap[i]);
            }
            RaiseChanged();
        }

        /// <summary>
        /// Same decoding for the single Commondata message type.
        /// </summary>
        public static void ApplyServerData(Commondata data)
        {
            if (data == null) return;
            for (int i = 0; i < data.CommondataMap.Count; i++)
            {
                ApplyPair(data.CommondataMap[i]);
            }
            RaiseChanged();
        }

        /// <summary>
        /// Pairs with unknown keys or out-of-range values are dropped silently: levels must be
        /// 1-99, experience non-negative and skill levels 0-10, while advance flags, name chunks
        /// and attributes accept any value.
        /// </summary>
        private static void ApplyPair(CommondataPair pair)
        {
            if (pair == null) return;
            // Keeps only the low 32 bits of the key so it can be compared with the int key
            // constants.
            int key = (int)(pair.CommondataKey & 0xFFFFFFFFL);
            long value = pair.CommondataValue;
            if (key == SelectionKey && value >= FirstEntityId && value <= LastEntityId)
            {
                selectedEntityId = (int)value;
            }
            else if (key >= FirstLevelKey && key < FirstLevelKey + 5 && value >= 1 && value <= 99)
            {
                int index = key - FirstLevelKey;
                levels[index] = (int)value;
                levelReceived[index] = true;
            }
            else if (key >= FirstExperienceKey && key < FirstExperienceKey + 5 && value >= 0)
                experiences[key - FirstExperienceKey] = value;
            else if (key >= FirstAdvanceKey && key < FirstAdvanceKey + 5)
                advanced[key - FirstAdvanceKey] = value != 0;
            else if (key >= FirstNameKey && key < FirstNameKey + (5 * NameChunksPerFamily))
            {
                int offset = key - FirstNameKey;
                // Example: key 620112507 gives offset 6, so family 1, chunk 2.
                nameChunks[offset / NameChunksPerFamily, offset % NameChunksPerFamily] = value;
            }
            else if (key >= FirstSkillLevelKey && key < FirstSkillLevelKey + (SkillsPerFamily * 5) && value >= 0 && value <= 10)
            {
                int offset = key - FirstSkillLevelKey;
                // Example: key 620112613 gives offset 12, so family 2, skill 2.
                skillLevels[offset / SkillsPerFamily, offset % SkillsPerFamily] = (int)value;
            }
            else if (key >= FirstAttributeKey && key < FirstAttributeKey + (5 * AttributesPerFamily))
            {
                int offset = key - FirstAttributeKey;
                // Example: key 620112728 gives offset 27, so family 2, attribute 3; the received
                // flag lets TryGetAttribute tell a sent zero from no data.
                attributes[offset / AttributesPerFamily, offset % AttributesPerFamily] = value;
                attributeReceived[offset / AttributesPerFamily, offset % AttributesPerFamily] = true;
            }
        }

        /// <summary>
        /// Reads only attributes that the server sent for this life-form.
        /// </summary>
        public static bool TryGetAttribute(int entityId, int attributeIndex, out long value)
        {
            // Returns false with value 0 both for an invalid family or index and for a slot never
            // filled by ApplyPair, ConfirmSaved or SetAttributeSnapshot.
            int family = FamilyIndex(entityId);
            if (family >= 0 && family < 5 &&
                attributeIndex >= 0 && attributeIndex < AttributesPerFamily &&
                attributeReceived[family, attributeIndex])
            {
                value = attributes[family, attributeIndex];
                return true;
            }
            value = 0L;
            return false;
        }

        /// <summary>Only updates memory after the server accepts the key.</summary>
        public static bool SetAttributeSnapshot(int entityId, int attributeIndex, long value)
        {
            int family = FamilyIndex(entityId);
            // Negative values are rejected before anything is sent.
            if (family < 0 || family >= 5 ||
                attributeIndex < 0 || attributeIndex >= AttributesPerFamily || value < 0)
                return false;
            // A value already held for that slot counts as success without sending another RPC.
            if (attributeReceived[family, attributeIndex] && attributes[family, attributeIndex] == value)
                return true;
            // The key uses the same family * 12 + index layout that ApplyPair decodes; when the
            // send fails, local state is left unchanged.
            if (!SendCommonData(FirstAttributeKey + family * AttributesPerFamily + attributeIndex, value))
                return false;
            attributes[family, attributeIndex] = value;
            attributeReceived[family, attributeIndex] = true;
            return true;
        }

        public static bool Select(int entityId)
        {
            // Only sends the selection; SelectedEntityId changes only when ApplyServerData or
            // ConfirmSaved later delivers the selection key.
            if (entityId < FirstEntityId || entityId > LastEntityId) return false;
            if (!SendCommonData(SelectionKey, entityId)) return false;
            return true;
        }

        public static string GetCustomName(int entityId)
        {
            int family = FamilyIndex(entityId);
            if (family < 0 || family >= 5) return string.Empty;
            // Each of the four chunks holds two UTF-16 code units, bits 0-15 first and then bits
            // 16-31; zero units are skipped, so a name shorter than eight units comes back without
            // padding.
            char[] chars = new char[NameChunksPerFamily * 2];
            int count = 0;
            for (int i = 0; i < NameChunksPerFamily; i++)
            {
                // The unchecked cast keeps the raw bits of negative stored values and never
                // throws, even in a checked context.
                ulong chunk = unchecked((ulong)nameChunks[family, i]);
                char low = (char)(chunk & 0xFFFFUL);
                char high = (char)((chunk >> 16) & 0xFFFFUL);
                if (low != 0) chars[count++] = low;
                if (high != 0) chars[count++] = high;
            }
            return new string(chars, 0, count);
        }

        public static bool SetCustomName(int entityId, string value)
        {
            int family = FamilyIndex(entityId);
            if (family < 0 || family >= 5) return false;
            // Null becomes empty, and the trimmed text is cut to eight UTF-16 units, the capacity
            // of four two-unit chunks.
            string text = value == null ? string.Empty : value.Trim();
            if (text.Length > 8) text = text.Substring(0, 8);
            bool sent = true;
            for (int i = 0; i < NameChunksPerFamily; i++)
            {
                int first = i * 2;
                // Example: "AB" packs chunk 0 as 0x00420041 (A low, B high) and sends 0 for chunks
                // 1-3, which clears any longer earlier name.
                ulong chunk = first < text.Length ? text[first] : (ulong)0;
                if (first + 1 < text.Length) chunk |= ((ulong)text[first + 1]) << 16;
                // Memory is written before each send and kept even if the send fails; &= still
                // attempts all four sends and leaves sent false if any one failed.
                nameChunks[family, i] = unchecked((long)chunk);
                sent &= SendCommonData(FirstNameKey + family * NameChunksPerFamily + i, unchecked((long)chunk));
            }
            RaiseChanged();
            return sent;
        }

        /// <summary>
        /// Returns fallback for IDs not listed. Example: 623105 has offset 105, so it is normalized
        /// to 623005 and shares that entry.
        /// </summary>
        public static string ResolveSkillDisplayName(int skillId, string fallback)
        {
            int normalized = skillId;
            int offset = normalized % 1000;
            // Second-stage skill ids (offsets 101-110) share the first-stage names.
            if (offset >= 101 && offset <= 110) normalized -= 100;
            // The first switch is checked before the second, so an ID listed in both gets the
            // first switch's text.
            switch (normalized)
            {
                case 621001: case 623001: case 624001: case 625001: return "\u666e\u901a\u653b\u64ca";
                case 621002: return "\u6cbb\u7652\u4e4b\u624b";
                case 621005: return "\u63f4\u8b77\u4e4b\u624b";
                case 621006: return "\u63f4\u8b77\u4e4b\u624b EX";
                case 622005: return "\u751f\u547d\u9023\u7d50";
                case 622006: return "\u751f\u547d\u9023\u7d50 EX";
                case 622001: return "\u7519\u7259\u64d5\u54ac";
                case 623004: return "\u6708\u5149\u885d\u64ca";
                case 623005: return "\u61a4\u6012";
                case 623006: return "\u61a4\u6012 EX";
                case 624002: return "\u5584\u8b8a";
                case 624005: return "\u5206\u88c2";
                case 624006: return "\u5206\u88c2 EX";
                case 625002: return "\u97f3\u901f\u5229\u722a";
                case 625004: return "\u5348\u591c\u72c2\u6b61";
                case 625005: return "\u5348\u591c\u72c2\u6b61 EX";
            }
            switch (normalized)
            {
                case 621001: case 623001: case 624001: case 625001: return "\u653b\u64ca";
                case 621002: return "\u6cbb\u7652\u4e4b\u624b";
                case 621005: return "\u63f4\u8b77\u4e4b\u624b";
                case 622001: return "\u7642\u7652\u85e5";
                case 622005: return "\u751f\u547d\u9023\u7d50";
                case 623004: return "\u6708\u5149";
                case 623005: return "\u61a4\u6012\u885d\u64ca";
                case 624002: return "\u5584\u8b8a";
                case 624005: return "\u5206\u88c2";
                case 625002: return "\u97f3\u901f\u5229\u722a";
                case 625004: return "\u5348\u591c\u72c2\u6b61";
            }
            return fallback;
        }

        public static int GetSkillLevel(int entityId, int skillIndex)
        {
            int family = FamilyIndex(entityId);
            // Returns 0 for an invalid family or skill index, unlike the level 1 that valid slots
            // hold before server data.
            return family >= 0 && family < 5 && skillIndex >= 0 && skillIndex < SkillsPerFamily
                ? skillLevels[family, skillIndex] : 0;
        }

        public static bool SetSkillLevel(int entityId, int skillIndex, int value)
        {
            int family = FamilyIndex(entityId);
            // Accepts only 0-10, the range ApplyPair enforces; memory changes and Changed fires
            // only after a successful send.
            if (family < 0 || family >= 5 || skillIndex < 0 || skillIndex >= SkillsPerFamily || value < 0 || value > 10)
                return false;
            if (!SendCommonData(FirstSkillLevelKey + family * SkillsPerFamily + skillIndex, value)) return false;
            skillLevels[family, skillIndex] = value;
            RaiseChanged();
            return true;
        }

        public static bool TryGetUpgradeMaterial(out int itemId, out int experience)
        {
            // Both outputs stay 0 on every failure path: no player, no upgrade item held, or an
            // exception during lookup.
            itemId = 0;
            experience = 0;
            try
            {
                MPlayer player = MEntityMgr.singleton != null ? MEntityMgr.singleton.PlayerEntity : null;
                if (player == null) return false;
                // 3027005 = +1000, 3027006 = +5000, 3027007 = +25000.
                if (player.GetItemNum(3027007u) > 0L) { itemId = 3027007; experience = 25000; return true; }
                if (player.GetItemNum(3027006u) > 0L) { itemId = 3027006; experience = 5000; return true; }
                if (player.GetItemNum(3027005u) > 0L) { itemId = 3027005; experience = 1000; return true; }
            }
            catch { }
            return false;
        }

        public static bool Upgrade(int entityId)
        {
            int itemId;
            int experience;
            // Needs a valid entity ID and at least one upgrade item held; short-circuit evaluation
            // sends no RPC otherwise, and only the entity ID is sent, not the item found.
            return entityId >= FirstEntityId && entityId <= LastEntityId &&
                   TryGetUpgradeMaterial(out itemId, out experience) &&
                   SendCommonData(UpgradeActionKey, entityId);
        }

        public static bool Advance(int entityId)
        {
            // The server action takes the family's first-stage record;
            // derive it from either stage's entity ID.
            int firstEntityId = FirstEntityId + FamilyIndex(entityId) * 2;
            return SendCommonData(AdvanceActionKey, firstEntityId);
        }

        public static void ConfirmSaved(int key, long value)
        {
            // Same ranges and layout as ApplyPair, with literal widths 4 and 5 equal to
            // NameChunksPerFamily and SkillsPerFamily; unlike ApplyPair, the int key is not masked
            // and Changed is raised every time, even when no range matched.
            if (key == SelectionKey && value >= FirstEntityId && value <= LastEntityId) selectedEntityId = (int)value;
            else if (key >= FirstLevelKey && key < FirstLevelKey + 5 && value >= 1 && value <= 99)
            {
                int index = key - FirstLevelKey;
                levels[index] = (int)value;
                levelReceived[index] = true;
            }
            else if (key >= FirstExperienceKey && key < FirstExperienceKey + 5 && value >= 0) experiences[key - FirstExperienceKey] = value;
            else if (key >= FirstAdvanceKey && key < FirstAdvanceKey + 5) advanced[key - FirstAdvanceKey] = value != 0;
            else if (key >= FirstNameKey && key < FirstNameKey + 20)
            {
                int offset = key - FirstNameKey;
                nameChunks[offset / 4, offset % 4] = value;
            }
            else if (key >= FirstSkillLevelKey && key < FirstSkillLevelKey + 25 && value >= 0 && value <= 10)
            {
                int offset = key - FirstSkillLevelKey;
                skillLevels[offset / 5, offset % 5] = (int)value;
            }
            else if (key >= FirstAttributeKey && key < FirstAttributeKey + (5 * AttributesPerFamily))
            {
                int offset = key - FirstAttributeKey;
                attributes[offset / AttributesPerFamily, offset % AttributesPerFamily] = value;
                attributeReceived[offset / AttributesPerFamily, offset % AttributesPerFamily] = true;
            }
            RaiseChanged();
        }

        private static int FamilyIndex(int entityId)
        {
            // Two consecutive IDs share a family: 201 and 202 give 0, 209 and 210 give 4, and 211
            // gives 5, which callers treat as out of range.
            return (entityId - FirstEntityId) / 2;
        }

        private static bool SendCommonData(int key, long value)
        {
            // Fills the RPC argument with one key/value pair and returns what MNetClient.Send
            // reports, logging the pair when that is false.
            RpcC2G_SetClientCommonDataRpc rpc = RpcC2G_SetClientCommonDataRpc.GetInstance();
            rpc.oArg.Key = key;
            rpc.oArg.Value = value;
            bool sent = MNetClient.singleton.Send(rpc);
            if (!sent)
            {
                MDebug.singleton.AddErrorLogF(
                    "[AlchemistLifeForm] common-data send rejected key={0} value={1}",
                    key, value);
            }
            return sent;
        }

        private static Record NewRecord(int entity, int present, string name, string stage,
            string duty, string introduction, params int[] skills)
        {
            return new Record { EntityId = entity, PresentId = present, Name = name, Stage = stage,
                Duty = duty, Introduction = introduction, Skills = skills };
        }

        private static void RaiseChanged()
        {
            // Copying the delegate first keeps a concurrent unsubscribe from nulling it between
            // the check and the call.
            Action handler = Changed;
            if (handler == null) return;
            try
            {
                MGame game = MGame.singleton;
                var context = game != null ? game.MainThread : null;
                // Off the main thread, when a main-thread context exists, the handlers are posted
                // there and run later; otherwise they run synchronously on the caller's thread.
                if (context != null &&
                    System.Threading.Thread.CurrentThread.ManagedThreadId != game.MainThreadId)
                {
                    context.Post(_ => handler(), null);
                    return;
                }
            }
            catch { }
            // Exceptions from looking up the game or thread are swallowed and fall through to this
            // direct call, but exceptions thrown by the handlers themselves are not caught here.
            handler();
        }
    }
}
