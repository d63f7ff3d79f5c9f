/*
 * Plain serializable data classes that hold a card-book snapshot: cards with their bag entries,
 * suits, collection levels and saved plans, plus the player's collection counters and attribute
 * text.
 */
using System;

namespace MIBELIX
{
    // 背包與詳情的原生快照。
    [Serializable]
    public class CardBookState17
    {
        /// <summary>
        /// Unity's serializer reads and writes the public fields of a [Serializable] class, so
        /// renaming a field changes the name expected in serialized data.
        /// </summary>
        public bool delta;
        public Card17[] cards;
        public Suit17[] suits;
        public Level17[] levels;
        public Plan24[] plans;
        public int currentPlan;
        public long cooldownEnd;
        public int experience, collectionLevel, nextExperience, activeCount;
        public string[] activeAttributes, collectionAttributes;
    }
    [Serializable]
    public class Plan24
    {
        public string name;
        public int id, plan;
        public bool saved;
        public int[] suits;
    }
    [Serializable]
    public class Card17
    {
        public int id, quality, band, sort, sortGroup, sorting;
        public string positionAtlas, positionIcon; public string name, atlas, icon, texture, frameAtlas, frameIcon, cellFrameAtlas, cellFrameIcon, baseText, awakeText, collectText;
        public bool collected, showDetail, canDeposit;
        /// <summary>
        /// bag holds any number of BagCard17 entries, while stored holds a single one, which may be
        /// null.
        /// </summary>
        public BagCard17[] bag;
        public BagCard17 stored;
        public int[] positions;
    }
    [Serializable]
    public class Level17 { public int id, experience, level; public Attribute17[] attributes; public string[] collection, install; }
    [Serializable]
    public class BagCard17 { public string uid; public int slot, star, level; public bool awakened; }
    [Serializable]
    public class Suit17
    {
        public int id, quality, star, history, qualityCollected, qualityRequired, box, index;
        public string name, color;
        public int[] cards;
        public string[] install, collection, activeAttributes, installedAttributes;
        public int[] experience;
        /// <summary>
        /// claimed is a separate array from experience, and nothing in these classes ties their
        /// lengths together.
        /// </summary>
        public bool[] claimed;
        public bool active, qualityOpen;
    }
}
