/*
 * Reads pass straight to PlayerPrefs, while SetString and DeleteKey each write to disk right away.
 */
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>The store behind a DataManager: the engine's player preferences, saved on every change.</summary>
    public class MPlayerPref
    {
        public bool HasKey(string key)
        {
            return PlayerPrefs.HasKey(key);
        }

        public string GetString(string key, string defValue)
        {
            return PlayerPrefs.GetString(key, defValue);
        }

        public void SetString(string key, string value)
        {
            PlayerPrefs.SetString(key, value);
            // Save writes all pending preference changes to disk, not just this key, so every set
            // costs a disk write.
            PlayerPrefs.Save();
        }

        public void DeleteKey(string key)
        {
            PlayerPrefs.DeleteKey(key);
            PlayerPrefs.Save();
        }
    }
}
