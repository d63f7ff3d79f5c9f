using System;
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using Object = UnityEngine.Object;

namespace ZalnoRel
{
    /// <summary>
    /// Loads assets straight from the project's resources (location under Resources, the suffix only
    /// tells the kind), without bundles or pools: the loader's path outside a PC build and the tools'.
    /// The locations of loaded textures are kept so that an atlas's sprites can be found by its name.
    /// </summary>
    public class MResMgr : MSingleton<MResMgr>
    {
        private readonly Dictionary<string, string> _textureLocations = new Dictionary<string, string>();

        public Object AdbLoad(Type type, string location, string suffix)
        {
            if (string.IsNullOrEmpty(location)) return null;
            Object ret = Resources.Load(location, type);
            if (ret == null)
            {
                MDebug.singleton.AddErrorLogF("AdbLoad failed, location={0}{1}", location, suffix);
                return null;
            }
            if (ret is Texture2D)
            {
                _textureLocations[ret.name] = location;
            }
            return ret;
        }

        public T AdbLoad<T>(string location, string suffix) where T : Object
        {
            return AdbLoad(typeof(T), location, suffix) as T;
        }

        /// <summary>The sprites cut from the atlas texture named atlasName (its file name).</summary>
        public Sprite[] AdbLoadAllSprites(string atlasName)
        {
            string location;
            if (!_textureLocations.TryGetValue(atlasName, out location))
            {
                location = atlasName;
            }
            Sprite[] sprites = Resources.LoadAll<Sprite>(location);
            // A texture loaded by another path is an atlas of the loader's atlas folder.
            return sprites.Length == 0 && location == atlasName ? Resources.LoadAll<Sprite>("UI/Atlas/" + atlasName) : sprites;
        }
    }
}
