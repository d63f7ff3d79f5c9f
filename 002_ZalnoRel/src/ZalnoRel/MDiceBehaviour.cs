/*
 * Gives each die face its own pooled material and fills it with a sprite loaded asynchronously
 * from an atlas. Awake creates one material per non-null entry in gameObjects, keyed by the array
 * index cast to DiceDirection. SetDirSprite first clears that face, then on arrival binds the
 * sprite's atlas texture and its normalized rect to the face's material. Three pooled dictionaries
 * hold each face's material, loaded sprite and pending task token. OnDisable releases sprites and
 * cancels loads but keeps the materials, while OnDestroy also destroys the materials and returns
 * the dictionaries to their pools.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MDiceBehaviour : MonoBehaviour
    {
        public GameObject[] gameObjects;
        private const string _matPath = "Materials/Dice";
        private Dictionary<DiceDirection, Material> _matDict;
        private Dictionary<DiceDirection, Sprite> _spDict;
        private Dictionary<DiceDirection, uint> _taskDict;

        private void Awake()
        {
            _matDict = MDictionaryPool< DiceDirection, Material >.Get();
            _spDict  = MDictionaryPool< DiceDirection, Sprite >.Get();
            _taskDict  = MDictionaryPool< DiceDirection, uint >.Get();
            // Array order must match DiceDirection values; a null slot gets no material, so a
            // sprite later loaded for it only logs "Mat is null".
            for (int i = 0; i < gameObjects.Length; i++)
            {
                if (gameObjects[i] != null)
                {
                    Material mat = MResLoader.singleton.CreateMatFromPool(_matPath);
                    _matDict[(DiceDirection)i] = mat;
                    // Copying the original's properties keeps the face's look, and assigning the
                    // pooled material lets later SetTexture calls change only this renderer's
                    // material.
                    Material matOrigin = gameObjects[i].GetComponent<MeshRenderer>().sharedMaterial;
                    mat.CopyPropertiesFromMaterial(matOrigin);
                    gameObjects[i].GetComponent<MeshRenderer>().sharedMaterial = mat;
                }
            }
        }

        private void OnDisable()
        {
            reset();
        }

        private void OnDestroy()
        {
            clear();
        }

        public void SetDirSprite(DiceDirection dir, string spriteName, string atlasName)
        {
            // Clears the face's texture, pending load and stored sprite first, so the new load
            // starts with no other task tracked for this direction.
            resetSingle(dir);
            uint token = MResLoader.singleton.GetSpriteAsync(atlasName, spriteName, delegate (Sprite sp, object cbObj) 
            {
                // The load has finished, so its token is dropped before anything else and
                // resetSingle or reset will not try to cancel it.
                _taskDict.Remove(dir);
                if (sp)
                {
                    if (_spDict.TryGetValue(dir, out var lastSprite))
                    {
                        MResLoader.singleton.ReleaseSprite(lastSprite);
                    }
                    _spDict[dir] = sp;

                    // Converts the sprite's pixel rect in its atlas into 0–1 UV space; for
                    // example, a 64x64 sprite at (128, 0) in a 512x256 texture gives (0.25, 0,
                    // 0.125, 0.25).
                    Rect uvRect = sp.rect;
                    uvRect.x /= sp.texture.width;
                    uvRect.y /= sp.texture.height;
                    uvRect.width /= sp.texture.width;
                    uvRect.height /= sp.texture.height;

                    _matDict.TryGetValue(dir, out var mat);
                    if (mat != null)
                    {
                        mat.SetTexture(MShaderPropertyID._MainTex, sp.texture);
                        mat.SetVector("_UVs", new Vector4(uvRect.x, uvRect.y, uvRect.width, uvRect.height));
                    }
                    else
                    {
                        MDebug.singleton.AddErrorLogF("Mat is null {0}", dir.ToString());
                    }
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("Cannot find icon on DropItem, atlasName={0}, spriteName={1} @策划", atlasName, spriteName);
                }
            }, null);

            if (token != 0)
            {
                // Add finds no existing key here because resetSingle removed this direction's
                // token at the start.
                _taskDict.Add(dir, token);
            }
        }

        private void resetSingle(DiceDirection dir)
        {
            if (_matDict.TryGetValue(dir, out var mat) && mat != null)
            {
                mat.SetTexture(MShaderPropertyID._MainTex, null);
            }
            if (_taskDict.TryGetValue(dir, out var token))
            {
                MResLoader.singleton.CancelAsyncTask(token);
                _taskDict.Remove(dir);
            }
            if (_spDict.TryGetValue(dir, out var sprite))
            {
                MResLoader.singleton.ReleaseSprite(sprite);
                _spDict.Remove(dir);
            }
        }

        /// <summary>
        /// Resets every face while keeping the materials and dictionaries, so the dice can be
        /// reused after being re-enabled.
        /// </summary>
        private void reset()
        {
            foreach (var kv in _matDict)
            {
                if (kv.Value != null)
                {
                    kv.Value.SetTexture(MShaderPropertyID._MainTex, null);
                }
            }
            foreach (var kv in _spDict)
            {
                if (kv.Value != null)
                {
                    MResLoader.singleton.ReleaseSprite(kv.Value);
                }
            }
            _spDict.Clear();
            foreach (var kv in _taskDict)
            {
                MResLoader.singleton.CancelAsyncTask(kv.Value);
            }
            _taskDict.Clear();
        }

        /// <summary>
        /// Runs once on destroy. Since OnDisable may already have called reset, the reset here can
        /// find empty dictionaries, which is harmless.
        /// </summary>
        private void clear()
        {
            reset();
            foreach (var kv in _matDict)
            {
                if (kv.Value != null)
                {
                    MResLoader.singleton.DestroyMat(kv.Value, true);
                }
            }
            MDictionaryPool<DiceDirection, Material>.Release(_matDict);
            MDictionaryPool<DiceDirection, Sprite>.Release(_spDict);
            MDictionaryPool<DiceDirection, uint>.Release(_taskDict);
            // The released dictionaries belong to the pool again, so the fields are cleared to
            // keep this object from touching them.
            _matDict = null;
            _spDict = null;
            _taskDict = null;
        }
    }
}
