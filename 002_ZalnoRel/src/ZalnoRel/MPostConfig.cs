/*
 * Holds the preset post-processing parameters, loaded once from text resources. Init creates one
 * group for colour grading and one for bloom, and each group reads four JSON texts (default,
 * login, soul and photo) into objects made at construction. MPostEffectMgr.Init calls it, and the
 * effect components later copy these presets when global events fire.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MPostConfig : MSingleton<MPostConfig>
    {
        /// <summary>
        /// Null until Init runs, so any reader depends on that call having happened first.
        /// </summary>
        public ColorGradingSetting ColorGrading { get; private set; }
        public BloomSetting Bloom { get; private set; }

        public override bool Init()
        {
            ColorGrading = new ColorGradingSetting();
            ColorGrading.Init();

            Bloom = new BloomSetting();
            Bloom.Init();

            return base.Init();
        }

        public class ColorGradingSetting
        {
            /// <summary>
            /// Each preset starts from its type's own defaults, so a text that is missing or empty
            /// leaves those values in place.
            /// </summary>
            public MColorGradingSetting defaultSetting { get; private set; } = new MColorGradingSetting();
            public MColorGradingSetting loginSetting { get; private set; } = new MColorGradingSetting();
            public MColorGradingSetting soulSetting { get; private set; } = new MColorGradingSetting();
            public MColorGradingSetting photoSetting { get; private set; } = new MColorGradingSetting();

            public void Init()
            {
                string jsonString = MResLoader.singleton.ReadString($"PostColorGrading/default", ".txt");
                if (!string.IsNullOrEmpty(jsonString))
                {
                    // FromJsonOverwrite writes only the fields present in the JSON into the
                    // existing object, so a text may list just the parameters it changes and the
                    // rest keep their defaults.
                    JsonUtility.FromJsonOverwrite(jsonString, defaultSetting);
                }

                jsonString = MResLoader.singleton.ReadString($"PostColorGrading/login", ".txt");
                if (!string.IsNullOrEmpty(jsonString))
                {
                    JsonUtility.FromJsonOverwrite(jsonString, loginSetting);
                }

                jsonString = MResLoader.singleton.ReadString($"PostColorGrading/soul", ".txt");
                if (!string.IsNullOrEmpty(jsonString))
                {
                    JsonUtility.FromJsonOverwrite(jsonString, soulSetting);
                }

                jsonString = MResLoader.singleton.ReadString($"PostColorGrading/photo", ".txt");
                if (!string.IsNullOrEmpty(jsonString))
                {
                    JsonUtility.FromJsonOverwrite(jsonString, photoSetting);
                }
            }
        }

        public class BloomSetting
        {
            /// <summary>
            /// Same layout as the colour-grading presets, read under the PostBloom path prefix
            /// instead of PostColorGrading.
            /// </summary>
            public MBloomSetting defaultSetting { get; private set; } = new MBloomSetting();
            public MBloomSetting loginSetting { get; private set; } = new MBloomSetting();
            public MBloomSetting soulSetting { get; private set; } = new MBloomSetting();
            public MBloomSetting photoSetting { get; private set; } = new MBloomSetting();

            public void Init()
            {
                // A null or empty result skips the overwrite and keeps the constructor defaults
                // for that preset.
                string jsonString = MResLoader.singleton.ReadString($"PostBloom/default", ".txt");
                if (!string.IsNullOrEmpty(jsonString))
                {
                    JsonUtility.FromJsonOverwrite(jsonString, defaultSetting);
                }

                jsonString = MResLoader.singleton.ReadString($"PostBloom/login", ".txt");
                if (!string.IsNullOrEmpty(jsonString))
                {
                    JsonUtility.FromJsonOverwrite(jsonString, loginSetting);
                }

                jsonString = MResLoader.singleton.ReadString($"PostBloom/soul", ".txt");
                if (!string.IsNullOrEmpty(jsonString))
                {
                    JsonUtility.FromJsonOverwrite(jsonString, soulSetting);
                }

                jsonString = MResLoader.singleton.ReadString($"PostBloom/photo", ".txt");
                if (!string.IsNullOrEmpty(jsonString))
                {
                    JsonUtility.FromJsonOverwrite(jsonString, photoSetting);
                }
            }
        }
    }
}
