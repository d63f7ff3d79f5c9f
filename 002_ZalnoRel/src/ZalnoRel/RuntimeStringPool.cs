/*
 * Looks up localized strings in published builds from three binary pool files under
 * Localization/<language>. The conflict pool is checked first, then the main translation pool. The
 * extension pool is read only with GM enabled, and only when the main pool has no text.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class RuntimeStringPool : IStringPool
    {
        //翻译池
        private BytesStringPoolFile _stringPoolFile;
        //增加的翻译池
        private BytesStringPoolFile _extendsPoolFile;
        //冲突池
        private ConflictStringPoolFile _conflictStringPoolFile;
      
        /// <summary>
        /// The file names come from StringPoolManager and use MGameContext's current language,
        /// while the folder uses targetLanguage. The two agree when this is called from
        /// StringPoolManager.Init.
        /// </summary>
        public override bool Init(MGameLanguage targetLanguage = MGameLanguage.zh_CN)
        {
            string file = DirectoryEx.Combine("Localization", targetLanguage.ToString(), StringPoolManager.RuntimeStringPoolName);
            _stringPoolFile = new BytesStringPoolFile(file, ".bytes");

            string extendsFile = DirectoryEx.Combine("Localization", targetLanguage.ToString(), StringPoolManager.RuntimeStringPoolExtendsName);
            _extendsPoolFile = new BytesStringPoolFile(extendsFile, ".bytes");

            string confileFile = DirectoryEx.Combine("Localization", targetLanguage.ToString(), StringPoolManager.RuntimeConflictStringPoolName);
            _conflictStringPoolFile = new ConflictStringPoolFile(confileFile, ".bytes");
            return true;
        }

        public override void Uninit()
        {

        }

        /// <summary>
        /// The main pool treats whitespace-only text as missing and logs the key. Without GM, the
        /// returned value can then be null or blank.
        /// </summary>
        public override string GetString(uint key)
        {
            if (0 == key)
            {
                return string.Empty;
            }
            string stringPool = _conflictStringPoolFile.Get(key);
            if (!string.IsNullOrEmpty(stringPool)) return stringPool;
            stringPool = _stringPoolFile.Get(key);
            if (string.IsNullOrWhiteSpace(stringPool))
            {
                MDebug.singleton.AddErrorLog(string.Format("找不到key！！！{0}", key));

                if(MGameContext.singleton.IsOpenGM)
                {
                    stringPool = _extendsPoolFile.Get(key);
                }               
            }
            return stringPool;
        }

        public override string GetString(string key)
        {
            return GetString(StringPoolManager.singleton.GetKey(key));
        }
    }
}
