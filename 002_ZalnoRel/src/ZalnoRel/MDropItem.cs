/*
 * Drives a floating item marker. It loads a sprite asynchronously into its renderer, raises the
 * jump transform along a height curve measured in real time from when it was enabled, and turns
 * that transform toward the camera every frame. The sprite and any pending load are released when
 * the component is disabled, when a new sprite replaces it, or when it is moved back into the
 * object pool.
 */
using UnityEngine;
using MoonCommonLib;
namespace ZalnoRel
{
    public class MDropItem : MonoBehaviour
    {
		private const float _pickGapTime = 1.0f;

		public static bool IsTest { get; set; }

        public Transform JumpItemTransform;
        public SpriteRenderer USpriteRenderer;
        public float scale = 1f;
        /// <summary>
        /// The default curve runs from height 0 at time 0 to height 1 at 2 seconds. The time of its
        /// last key is where the lift stops.
        /// </summary>
        public AnimationCurve offsetYCurve = new AnimationCurve( new Keyframe(0f,0f),new Keyframe(2f,1f));
        private Transform _transform;

        float _startTime;
        //为了数值叠加特效，表现消息的存在时间延长而矫正
        float _existTime;
        Transform _camTrans;
        private LoadSpriteCallback _loadSpriteCb;
        private uint _loadSpTaskId = 0;

        void Awake()
        {
            _transform = transform;
            _loadSpriteCb = onSpriteLoaded;
        }

        /// <summary>
        /// 设置Sprite
        /// </summary>
        public void SetSprite(string atlasName, string spriteName)
        {
            // The returned id lets releaseSprite cancel the load if the item is disabled or pooled
            // before the sprite arrives.
            _loadSpTaskId = MSingleton<MResLoader>.singleton.GetSpriteAsync(atlasName, spriteName, _loadSpriteCb, null);
        }

        private void onSpriteLoaded(Sprite sp, object cbObj)
        {
            // The id is cleared before releaseSprite runs, so the task that just finished is not
            // cancelled. releaseSprite then frees the previous sprite.
            _loadSpTaskId = 0;
            if (sp)
            {
                releaseSprite();
                USpriteRenderer.sprite = sp;
                //sp的0坐标是该sprite中心点的位置
                USpriteRenderer.transform.localPosition = new Vector3(sp.bounds.size.x * -0.5f * scale, sp.bounds.size.y * scale, 0f);
                if (scale < 0.0001f)
                    scale = 0.0001f;
                USpriteRenderer.transform.localScale = Vector3.one * scale;
            }
        }

        void OnEnable()
        {
            // In the editor game mode the main camera is used if one exists. Otherwise the scene's
            // game camera is used.
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                Camera cam = Camera.main;
                _camTrans = cam ? cam.transform : null;
            }
            else
            {
                _camTrans = MSingleton<MScene>.singleton.GameCamera.TransCam;
            }
            // A non-zero start time marks the lift as running, and OnDisable resets it to 0.
            _startTime = Time.realtimeSinceStartup;
        }

        void OnDisable()
        {
            _startTime = 0f;
            releaseSprite();
        }

        void OnTransformParentChanged()
        {
            if (MSingleton<MResGoPool>.singleton.IsInObjPool(_transform))
            {
                releaseSprite();
            }
        }

        private void releaseSprite()
        {
            if (_loadSpTaskId != 0)
            {
                MSingleton<MResLoader>.singleton.CancelAsyncTask(_loadSpTaskId);
                _loadSpTaskId = 0;
            }
            if (USpriteRenderer.sprite)
            {
                MSingleton<MResLoader>.singleton.ReleaseSprite(USpriteRenderer.sprite);
                USpriteRenderer.sprite = null;
            }
        }

        void Update()
        {
            if (_startTime > 0f)
            {
                // Real time ignores Time.timeScale. Example: with an exist time of 0.5 and 1
                // second since enabling, the curve is sampled at 1.5. Once the total reaches the
                // last key time, the height stops updating and keeps its last value.
                float spendTime = Time.realtimeSinceStartup - _startTime + _existTime;
                float maxTime = offsetYCurve[offsetYCurve.length - 1].time;
                if (spendTime < maxTime)
                {
                    float curHight = offsetYCurve.Evaluate(spendTime);
                    JumpItemTransform.localPosition = new Vector3(0f, curHight, 0f);
                }
            }

            if (_camTrans)
            {
                JumpItemTransform.LookAt(_camTrans);
            }
        }

        /// <summary>
        /// This value is added to the elapsed time in Update, so a larger value starts the lift
        /// further along the curve.
        /// </summary>
        public void BeginJumpInGameWorld(float exist)
        {
            _existTime = exist;
        }
    }

}
