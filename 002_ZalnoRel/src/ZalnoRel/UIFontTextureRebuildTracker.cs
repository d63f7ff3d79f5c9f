/*
 * Keeps Unity UI text in step with dynamic font atlas rebuilds, and fills the common font's atlas
 * ahead of time. One instance survives Awake, which also requests the glyphs listed in a text
 * asset. Start subscribes to Font.textureRebuilt and looks up UnityEngine.UI's non-public
 * FontUpdateTracker.RebuildForFont by reflection. The rebuild handler only records and flags fonts
 * in m_FontUpdateList. LateUpdate later invokes RebuildForFont once per flagged font and clears
 * its flag, so text is refreshed after the frame's rebuilds rather than inside the callback.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{  
    //  字体重建监听,只能监听字体图集原始字体重建，否则对于想用的字体并不会重建
    public class UIFontTextureRebuildTracker : MonoBehaviour
    {
        public const string COMMON_FONT_PATH = "UI/Font/Common";
        public const string COMMON_DEFAULT_CHINESE_TEXT_PATH = "FontChineseData/chinese";

        /// <summary>
        /// When true, registrations, rebuild events and each refresh (with the atlas size
        /// afterwards) are written to MDebug's error log.
        /// </summary>
        public bool         isShowLog = false;
        // Static singleton property
        private static UIFontTextureRebuildTracker   m_Instance;
        private MethodInfo m_RebuildForFont = null;
        private List<FontUpdateNode> m_FontUpdateList = new List<FontUpdateNode>();

        void Awake()
        {
            // A second tracker destroys only this component, not its GameObject, and skips the
            // atlas expansion, leaving the first instance in charge.
            if(null !=m_Instance)
            {
                MDebug.singleton.AddErrorLog("####################### UIFontTextureRebuildTracker Delet");
                UnityEngine.Object.Destroy(this);
                return ;
            }
            m_Instance = this;

            // Runs before Start adds the Font.textureRebuilt handler.
            ExpandCommonFontTexture();
            
        }
        void Start()
        {
            Font.textureRebuilt += OnFontTextureRebuilt;

            Type type = typeof(FontUpdateTracker);
            // Stays null if the method is not found, and then LateUpdate does nothing.
            m_RebuildForFont = type.GetMethod("RebuildForFont", BindingFlags.Static | BindingFlags.NonPublic);

        }

        void LateUpdate()
        {
            if (null == m_RebuildForFont)
            {
                return;
            }

            // An exception from any font ends the loop for this frame; that node keeps its flag,
            // so it and the nodes after it are retried next LateUpdate.
            try
            {
                for (int i = 0; i < m_FontUpdateList.Count; ++i)
                {
                    FontUpdateNode node = m_FontUpdateList[i];
                    if (node.NeedUpdate)
                    {
                        Font font = node.font;
                        // The method is static, so the target is null; the font is the only
                        // argument.
                        m_RebuildForFont.Invoke(null, new object[] { font });
                        if (isShowLog)
                        {
                            Texture tex = font.material.mainTexture;
                            MDebug.singleton.AddErrorLog(string.Format("字体重建\"{0}\"刷新字体的所有引用,字体贴图大小 {1}x{2}."
                                                                            , font.name
                                                                            , tex.width
                                                                            , tex.height));
                        }

                        node.Invalidate();
                    }
                }
            }
            catch (Exception exp)
            {
                MDebug.singleton.AddErrorLog(exp.ToString());
            }
        }
        void OnDestroy()
        {
            //清除
            Font.textureRebuilt -= OnFontTextureRebuilt;
        }

        //监听Font.textureRebuilt回调
        void OnFontTextureRebuilt(Font font)
        {
            try
            {
                bool isFind = false;
                for (int i = 0; i < m_FontUpdateList.Count; ++i)
                {
                    FontUpdateNode node = m_FontUpdateList[i];
                    // Fonts are matched by reference, so at most one node exists per font.
                    if (node.font == font)
                    {
                        if (isShowLog)
                            MDebug.singleton.AddErrorLog("监听到字体重建 FontName：" + font.name);
                        node.Validate();
                        isFind = true;
                        break;
                    }
                }
                if (!isFind)
                {
                    if (isShowLog)
                        MDebug.singleton.AddErrorLog("初始化监听字体重建的回调 FontName：" + font.name);
                    // The first rebuild seen for a font only registers it: the node starts
                    // unflagged, so that rebuild triggers no refresh; later rebuilds of the same
                    // font are flagged by Validate and refreshed in LateUpdate.
                    m_FontUpdateList.Add(new FontUpdateNode(font));
                }
            }
            catch (Exception exp)
            {
                MDebug.singleton.AddErrorLog(exp.ToString());
            }
        }
        //  扩充普通字体的图集
        public static void ExpandCommonFontTexture()
        {
            Font font = null;
            string chinese_str = "";
            
            font = MResLoader.singleton.GetSharedAssetFromPool<Font>(COMMON_FONT_PATH, ".ttf");
            if (font == null)
            {
                MDebug.singleton.AddErrorLogF("{0} load failed", COMMON_FONT_PATH);
                return;
            }
            chinese_str = MResLoader.singleton.ReadString(COMMON_DEFAULT_CHINESE_TEXT_PATH, ".txt", true);
            if (!string.IsNullOrEmpty(chinese_str))
            {
                // Entries are separated by '&', each a size and characters joined by '|':
                // "24|abc&32|de" requests "abc" at size 24 and "de" at size 32. An entry with no
                // '|' or more than one is skipped, and an empty text requests nothing.
                string[] strList = chinese_str.Split('&');
                for (int i = 0; i < strList.Length; i++)
                {
                    string[] chiStr = strList[i].Split('|');
                    if (chiStr.Length == 2)
                    {
                        // A size that is not an integer makes int.Parse throw; nothing here
                        // catches it, so later entries are not requested and the release below is
                        // not reached.
                        font.RequestCharactersInTexture(chiStr[1], int.Parse(chiStr[0]),FontStyle.Normal);
                    }
                }
            }
            
            // Also reached when the text is empty, so the loaded font is handed back in both
            // cases.
            MResLoader.singleton.ReleaseSharedAsset(font);
        }

        //保存需要刷新的字体
        private class FontUpdateNode
        {
            /// <summary>
            /// NeedUpdate is true only while this flag is set and the font is not null; Validate
            /// with no font forces the flag off.
            /// </summary>
            private bool m_FontTextureRebuilt = false;
            private Font m_FontRebuilt = null;

            public FontUpdateNode(Font font)
            {
                m_FontRebuilt = font;
                Validate(false);
            }

            /** 激活刷新 */
            public void Validate(bool isNeedRebuild = true)
            {
                if (null == m_FontRebuilt)
                {
                    m_FontTextureRebuilt = false;
                    return;
                }
                m_FontTextureRebuilt = isNeedRebuild;
            }

            /** 刷新完毕 */
            public void Invalidate()
            {
                m_FontTextureRebuilt = false;
            }

            /** 需要更新 */
            public bool NeedUpdate
            {
                get { return m_FontTextureRebuilt && null != m_FontRebuilt; }
            }

            /** 关联的字体 */
            public Font font
            {
                get { return m_FontRebuilt; }
            }
        }
    }
}
