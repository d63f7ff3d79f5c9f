/*
 * Implemented by the game so cutscene shots can load an effect object, move, update and destroy
 * it, and set face emotions, images by id, black curtains and sounds.
 */
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>What cutscene shots ask of the game: effects, emotions, images, curtains and sounds.</summary>
    public interface ICutSceneShotHelper
    {
        /// <summary>
        /// The returned object is the handle that the update members and DestroyFx take back.
        /// </summary>
        GameObject LoadFx(string path, Transform parent, Vector3 position, Quaternion rotation, Vector3 scale);
        void UpdateFx(GameObject fx, float deltaTime);
        void UpdatePosition(GameObject fx, Vector3 position);
        void UpdateRotation(GameObject fx, Quaternion rotation);
        void UpdateScale(GameObject fx, Vector3 scale);
        void DestroyFx(GameObject fx);
        void SetEmotion(int modelIndex, int faceId, int eyeEmotionId, int mouthEmotionId);
        void ActiveImageById(int id, object[] parameters);
        void UpdateImageById(int id, float time);
        void HideImageById(int id);
        void ShowBlackCurtain(int id, float fadeInTime, float showTime, float fadeOutTime);
        void HideBlackCurtain();
        void PlaySound(string path);
    }
}
