/*
 * Lays out copies of a template object on a horizontal ring under a generated root and turns only
 * that root about its y axis to bring one item to the front, by drag, by SelectIndex, or by a snap
 * tween. SetCount must run first, and only its first valid call takes effect: it builds the root,
 * clones the items and records each clone's data index in _childDict. After a turn, UpdateCurIndex
 * rounds the root angle to a slot (_curIndex) and moves the data index (_curItemIndex) by the same
 * wrapped step, and RefreshItems re-places, scales, fades and re-orders every clone. When
 * _presetCount exceeds the item count, the ring has that many slots and GetMapIndex assigns data
 * items to slots around the current one.
 */
using System.Collections.Generic;
using System.Linq;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace ZalnoRel
{
    /// <summary>
    /// Drag input comes through the MUIEventListener that Awake fetches from this same object.
    /// </summary>
    [RequireComponent(typeof(RaycastImage))]
    [RequireComponent(typeof(MUIEventListener))]
    public class MRingScrollRect : MonoBehaviour
    {
        /// <summary>
        /// Created by SetCount; every clone is its child and only it is rotated, so while it is
        /// null or inactive, drag and SelectIndex do nothing.
        /// </summary>
        private GameObject _root;
        [SerializeField, Header("环形列表半径")]
        private float _radius = 100f;
        [Header("模板")]
        [SerializeField]
        private GameObject _item;
        /// <summary>
        /// When larger than the count given to SetCount, the ring is divided into this many slots
        /// instead; e.g. 5 items with 8 preset gives 45° steps rather than 72°.
        /// </summary>
        [SerializeField, Header("预设数量，0表示忽略此值")]
        private int _presetCount = 0;
        /// <summary>
        /// The scale at the back of the ring is 1 - 2 × this value, so 0.2 shrinks the farthest
        /// item to 0.6 while the front one stays at 1.
        /// </summary>
        [SerializeField, Header("远近大小变化比例"), Range(0, 1)]
        private float _scaleProportion = 0.2f;
        [Header("远近透明度变化比例")]
        [SerializeField]
        private float _groupAlpha = 0.5f;
        /// <summary>
        /// Degrees of turn per pixel of horizontal drag; SetSensitive multiplies it.
        /// </summary>
        [SerializeField, Range(0, 30), Header("拖拽灵敏度")]
        private float _dragSensitive = 5f;
        [Header("动画时间")]
        [SerializeField]
        private float _tweenTime = 0.5f;
        [Header("snap动画时间")]
        [SerializeField]
        private float _snapTweenTime = 0.1f;
        [SerializeField, Header("忽略Alpha变化")]
        private bool _ignoreAlpha = false;
        [Header("忽略Raycaster变化")]
        [SerializeField]
        private bool _ignoreRaycaster = false;
        [SerializeField, Header("是否支持环形")]
        private bool _isCircle = true;

        /// <summary>
        /// Data index of the item at the front, kept in 0.._count-1 by UpdateCurIndex.
        /// </summary>
        private int _curItemIndex = 0;
        /// <summary>
        /// Slot index at the front, in 0..max(_count, _presetCount)-1; it matches _curItemIndex
        /// unless preset slots outnumber items.
        /// </summary>
        private int _curIndex = 0;
        /// <summary>
        /// Degrees between neighbouring slots, set by SetCount.
        /// </summary>
        private float _angle;
        private int _count;
        /// <summary>
        /// Set once SetCount has built the ring; it blocks any later SetCount and gates drag and
        /// SelectIndex.
        /// </summary>
        private bool _initState = false;
        /// <summary>
        /// Ids of the running select tween and snap tween, -1 when none; Update refreshes the items
        /// every frame while either is set.
        /// </summary>
        private int _tweenId = -1;
        private int _snapTweenId = -1;
        /// <summary>
        /// Screen x of the previous drag event; 0 means the current drag has not recorded a point
        /// yet.
        /// </summary>
        private float _dragStartPoint = 0f;
        /// <summary>
        /// Maps each clone to its data index; RefreshItems walks it to place every clone.
        /// </summary>
        private Dictionary<GameObject, int> _childDict = new Dictionary<GameObject, int>();
        public delegate void OnInitItem(GameObject item, int index);

        public OnInitItem onInitItem;
        public System.Action OnStartDrag;
        public System.Action OnEndDrag;
        public System.Action OnItemIndexChanged;

        /// <summary>
        /// 当前Item索引
        /// </summary>
        public int CurIndex
        {
            get { return _curIndex; }
        }
        /// <summary>
        /// 外部索引
        /// </summary>
        public int CurItemIndex
        {
            get { return _curItemIndex; }
        }

        #region settings
        /// <summary>
        /// 设置Item个数
        /// </summary>
        /// <param name="count"></param>
        public void SetCount(int count)
        {
            // Ignored without a template, with a count below 1, or once the ring has been built.
            if(null == _item || count < 1 || _initState)
                return;

            // Five items give 72° per slot, unless a larger preset count spreads them over more
            // slots.
            _angle = 360f / count;
            if (_presetCount > count)
                _angle = 360.0f / _presetCount;

            _curIndex = 0;
            _count = count;

            // 初始化旋转点
            gameObject.transform.rotation = Quaternion.identity;
            _root = new GameObject("root");
            _root.SetActive(true);
            _root.transform.SetParent(gameObject.transform);
            _root.transform.localScale = Vector3.one;
            _root.transform.localPosition = Vector3.zero;
            _root.transform.rotation = Quaternion.identity;

            // The template stays hidden, and only its clones are shown; its local y position also
            // sets the height of every clone.
            _item.SetActive(false);

            for (var i = 0; i < count; ++i)
            {
                InitItem(i);
            }
            _initState = true;

            RefreshItems();
        }

        /// <summary>
        /// 初始化Item
        /// </summary>
        /// <param name="index"></param>
        private void InitItem(int index)
        {
            // The clone is placed at its mapped slot at once; RefreshItems later sets its scale,
            // alpha and draw order.
            var go = Instantiate(_item);
            go.SetActive(true);
            go.transform.SetParent(_root.transform);
            go.transform.localScale = _item.transform.localScale;
            go.transform.rotation = Quaternion.identity;

            //由距离当前索引的大小，替换索引
            var findIndex = GetMapIndex(index);
            UpdatePosition(go, findIndex);

            var canvas = go.GetComponent<Canvas>();

            // Unless _ignoreRaycaster is set, each clone gets an enabled GraphicRaycaster, which
            // is added if the template lacks one.
            if (!_ignoreRaycaster)
            {
                var gr = go.GetComponent<GraphicRaycaster>();
                if (null == gr)
                    gr = go.AddComponent<GraphicRaycaster>();

                gr.enabled = true;
            }

            // The same clone and data index pair is passed to onInitItem, so the caller can fill
            // in that item's content.
            _childDict[go] = index;

            if (onInitItem != null)
            {
                onInitItem(go, index);
            }
        }

        /// <summary>
        /// Cumulative: two calls with 2 leave the sensitivity at four times its serialized value.
        /// </summary>
        public void SetSensitive(float times)
        {
            _dragSensitive *= times;
        }
        #endregion

        #region animation
        /// <summary>
        /// Turns the ring the shorter way so that data item index comes to the front, then snaps
        /// and calls action and OnEndDrag; indexes outside 0.._count-1 are ignored.
        /// </summary>
        public void SelectIndex(int index, bool showTween = true, System.Action action = null)
        {
            if (_count <= index || index < 0) return;
            // From here on, index is a slot and is compared with _curIndex.
            index = GetMapIndex(index);

            if (_initState && _root && _root.activeSelf)
            {
                // 停掉所有动画
                StopTween();

                // OnStartDrag and OnEndDrag bracket this programmatic turn, just as they bracket a
                // drag.
                if (OnStartDrag != null)
                { OnStartDrag(); }

                var srcEular = _root.transform.localRotation.eulerAngles;

                // The step is wrapped into ±180°: at 72° per slot, going from slot 0 to slot 4
                // gives 288°, which becomes -72°, one step the other way.
                var delatIndex = index - _curIndex;
                var deltaAngle = delatIndex * _angle;

                if (deltaAngle < -180)
                    deltaAngle = 360 + deltaAngle;
                if (deltaAngle > 180)
                    deltaAngle = -360 + deltaAngle;
                var targetEullar = srcEular + new Vector3(0, deltaAngle, 0);

                if (showTween)
                {
                    // The completion callback clears _tweenId before it updates the indexes; until
                    // then Update refreshes the clones every frame.
                    _tweenId = MUITweenHelper.TweenRotationByEuler(
                        _root,
                        srcEular,
                        targetEullar,
                        _tweenTime,
                        () =>
                        {
                            _tweenId = -1;
                            UpdateCurIndex();

                            // snap
                            SnapList(false, () =>
                            {
                                if (action != null)
                                    action();
                                if (OnEndDrag != null)
                                { OnEndDrag(); }
                            });
                        }
                    );
                }
                else
                {
                    // Without a tween, the root jumps straight to the target, and the same index
                    // update and snap follow at once.
                    _tweenId = -1;

                    _root.transform.localEulerAngles = targetEullar;
                    UpdateCurIndex();

                    // snap
                    SnapList(false, () =>
                    {
                        if (action != null)
                            action();
                        if (OnEndDrag != null)
                        { OnEndDrag(); }
                    });
                }
            }
        }

        /// <summary>
        /// If a select tween is cut short, the front index is recomputed from wherever the root
        /// stopped.
        /// </summary>
        private void StopTween()
        {
            if (_tweenId != -1)
            {
                MUITweenHelper.KillTweenDeleteCallBack(_tweenId);
                _tweenId = -1;

                UpdateCurIndex();
            }

            if (_snapTweenId != -1)
            {
                MUITweenHelper.KillTweenDeleteCallBack(_snapTweenId);
                _snapTweenId = -1;
            }
        }
        #endregion

        #region lifecircle

        private void Awake()
        {
            // The drag handler turns the root live, and the drag-end handler snaps it to the
            // nearest slot.
            var listener = MUIEventListener.Get(gameObject);
            listener.onDrag = delegate (GameObject go, BaseEventData eventData)
            {
                if (_initState && _root && _root.activeSelf)
                {
                    // 停掉所有动画
                    StopTween();

                    if (OnStartDrag != null)
                    { OnStartDrag(); }
                    var pointEvent = eventData as PointerEventData;

                    // The start point is 0 when a drag begins, so the first event only records x
                    // and turns nothing.
                    if (MCommonFunctions.IsEqual(0, _dragStartPoint))
                    {
                        _dragStartPoint = pointEvent.position.x;
                        return;
                    }

                    // Moving the pointer 4 px to the left gives a delatPoint of 4 and, at
                    // sensitivity 5, a 20° turn.
                    var delatPoint = _dragStartPoint - pointEvent.position.x;
                    _dragStartPoint = pointEvent.position.x;

                    var srcEular = _root.transform.localRotation.eulerAngles;

                    var deltaAngle = _dragSensitive * delatPoint;
                    var targetEullar = srcEular + new Vector3(0, deltaAngle, 0);

                    // && binds tighter than ||, so a circular ring always turns; a non-circular
                    // one turns only if the target angle, rounded up to a slot, is below _count.
                    // With 5 items at 72°, a y of 290 gives 4.03 + 0.99, truncated to 5, so the
                    // turn is refused.
                    if ((int)((targetEullar.y + 360) % 360 / _angle + 0.99) < _count && !_isCircle || _isCircle)
                    {
                        _root.transform.localEulerAngles = targetEullar;
                        UpdateCurIndex();
                        RefreshItems();
                    }

                }
            };
            listener.onDragEnd = delegate (GameObject go, BaseEventData eventData)
            {
                // Only a circular ring snaps on release; otherwise only the drag start point is
                // cleared.
                if (_initState && _root && _root.activeSelf && _isCircle)
                {
                    UpdateCurIndex();

                    // snap
                    SnapList(true, () =>
                    {
                        _dragStartPoint = 0;
                        if (OnEndDrag != null)
                        { OnEndDrag(); }
                        RefreshItems();
                    });
                }
                else
                {
                    _dragStartPoint = 0;
                }
            };
        }

        private void Update()
        {
            // Tweens rotate the root without calling RefreshItems, so the clones are re-placed,
            // scaled and re-ordered here each frame while one runs.
            if (_tweenId != -1 || _snapTweenId != -1)
            {
                RefreshItems();
            }
        }

        private void OnDestroy()
        {
            StopTween();
        }
        #endregion

        /// <summary>
        /// 刷新Item
        /// </summary>
        private void RefreshItems()
        {
            // Pairs of distance in slots from the front and clone, used to set the draw order.
            var keyValues = new List<KeyValuePair<int, GameObject>>();

            foreach (var i in _childDict.ToArray())
            {
                var go = i.Key;
                var index = i.Value;

                // Cancels the root's turn on each clone, so its local y becomes the opposite of
                // the root's angle, which UpdateScale relies on.
                go.transform.rotation = Quaternion.identity;
                UpdateScale(go);
                var tmpIdx = GetMapIndex(index);
                // Distance is wrapped around the ring: with 8 slots, slot 7 against front slot 0
                // gives 7, which is above 4 and so becomes 1.
                var dis = System.Math.Abs(tmpIdx - CurIndex);
                var count = _count >= _presetCount ? _count : _presetCount;
                if (dis > count / 2)
                {
                    // 优化
                    dis = System.Math.Abs(count - dis);
                }
                keyValues.Add(new KeyValuePair<int, GameObject>(dis, go));
                UpdatePosition(go, tmpIdx);
            }

            // Sorted nearest first; each SetAsFirstSibling pushes the earlier ones back, so the
            // farthest clone ends up first among its siblings and the front clone last.
            keyValues.Sort((KeyValuePair<int, GameObject> a, KeyValuePair<int, GameObject> b) => { return a.Key - b.Key; });
            foreach (var i in keyValues)
            {
                i.Value.transform.SetAsFirstSibling();
            }
        }

        private void UpdateScale(GameObject go)
        {
            int index = -1;
            // Clones missing from _childDict are left unchanged.
            if (_childDict.TryGetValue(go, out index))
            {
                index = GetMapIndex(index);
                var srcAngle = index * _angle;
                var curAngle = go.transform.localRotation.eulerAngles.y;
                // srcAngle is the clone's slot angle and curAngle is minus the root's turn, so the
                // sum is its angle from the front: 0 in front, 180 at the back.
                var angle = srcAngle + curAngle;

                var pi = (float)System.Math.Cos(2 * System.Math.PI * angle / 360);
                // pi runs from 1 at the front to -1 at the back; with _scaleProportion 0.2, the
                // scale runs from 1 down to 0.6, and z stays 1.
                var scale = (pi + 1) * _scaleProportion + (1 - 2 * _scaleProportion);
                go.transform.localScale = new Vector3(scale, scale, 1);

                if (!_ignoreAlpha)
                {
                    // 透明度
                    var groupAlpha = (pi + 1) * _groupAlpha + (1 - 2 * _groupAlpha);
                    var canvasGroup = go.GetComponent<CanvasGroup>();
                    if (null != canvasGroup)
                    {
                        canvasGroup.alpha = groupAlpha;
                    }
                }

                if (!_ignoreRaycaster)
                {
                    // 射线
                    var gr = go.GetComponent<GraphicRaycaster>();
                    if (null != gr)
                    {
                        gr.enabled = (pi < -10) ? false : true;
                    }
                }
            }
        }

        private void UpdatePosition(GameObject go, int index)
        {
            // Slot index times _angle is the slot's angle; slot 0 sits at x 0 and z -radius, and
            // at 72° with radius 100, slot 1 sits at about x 95.1 and z -30.9.
            float x = (float)System.Math.Sin(2 * System.Math.PI * _angle * index / 360) * _radius;
            float z = -(float)System.Math.Cos(2 * System.Math.PI * _angle * index / 360) * _radius;


            float y = _item.transform.localPosition.y;
            go.transform.localPosition = new Vector3(x, y, z);
        }

        #region common

        /// <summary>
        /// 获取对应序号，如果item总数和预先大小相等，默认不替换；
        /// </summary>
        /// <param name="itemIndex"></param>
        /// <returns></returns>
        private int GetMapIndex(int itemIndex)
        {
            // Example with 5 items, 8 slots, and front slot and item both 0: item 1 goes to slot
            // 1, item 3 exceeds 0 + 2 and goes to (0+3+3)%8 = 6, and item 4 goes to 7, so items
            // past half the count sit behind the front, across the 3 spare slots.
            int mapIndex = itemIndex;
            // With no spare slots, or on a non-circular ring, the data index and the slot are the
            // same.
            if (_count >= _presetCount || !_isCircle)
                return mapIndex;

            var deltacountDiffrent = _presetCount - _count;

            if (itemIndex > _curItemIndex + _count / 2)
            {
                mapIndex = (_curIndex + (itemIndex - _curItemIndex) + deltacountDiffrent) % _presetCount;
            }
            else if (itemIndex < _curItemIndex - _count / 2)
            {
                mapIndex = (_curIndex - (_curItemIndex - itemIndex) - deltacountDiffrent) % _presetCount;
            }
            else
            {
                mapIndex = (_curIndex + (itemIndex - _curItemIndex)) % _presetCount;
            }

            return mapIndex;
        }

        private void UpdateCurIndex()
        {
            var preCurIndex = _curIndex;
            var preCurItemIndex = _curItemIndex;

            // Rounds to the nearest slot: at 72°, a y of 100 gives 1.39 + 0.5, so slot 1; a y of
            // 350 gives 5.36, so 5, which the modulo below turns into 0.
            var crurentIndex = _root.transform.localRotation.eulerAngles.y % 360;
            _curIndex = (int)(crurentIndex / _angle + 0.5);

            var defaultCount = _count >= _presetCount ? _count : _presetCount;
            // 做一个循环
            _curIndex %= defaultCount;

            // The slot step is wrapped into ±half the slot count, so crossing 0 counts as one
            // step: with 5 slots, going from slot 0 to slot 4 gives 4, which is taken as -1.
            var diffIdx = _curIndex - preCurIndex;
            if (diffIdx > defaultCount / 2)
            {
                diffIdx -= defaultCount;
            }
            else if (diffIdx < -defaultCount / 2)
            {
                diffIdx += defaultCount;
            }

            // The data index moves by the same step; C# % keeps the sign of a negative step, so a
            // result of -1 is raised to _count - 1.
            _curItemIndex = (preCurItemIndex + diffIdx) % _count;
            if (_curItemIndex < 0)
                _curItemIndex += _count;

            // Only a change of the front data item refreshes the clones and raises
            // OnItemIndexChanged.
            if (preCurItemIndex != _curItemIndex)
            {
                RefreshItems();
                OnItemIndexChanged?.Invoke();
            }
        }

        private void SnapList(bool tween, System.Action action = null)
        {
            var srcEular = _root.transform.localRotation.eulerAngles;
            // The target is the exact angle of the front slot, with x and z kept.
            var newEular = new Vector3(srcEular.x, _angle * _curIndex, srcEular.z);
            if (tween)
            {
                // An angle near 360 snapping to slot 0 would differ by almost 360°; using 360
                // instead keeps the gap short, e.g. 350 to 360 rather than 350 to 0.
                if (System.Math.Abs(srcEular.y - newEular.y) >= 180 && (int)newEular.y == 0)
                    newEular.y = 360;
                _snapTweenId = MUITweenHelper.TweenRotationByEuler(
                    _root,
                    srcEular,
                    newEular,
                    _snapTweenTime,
                    () =>
                    {
                        _snapTweenId = -1;
                        action?.Invoke();
                    }
                );
            }
            else
            {
                _root.transform.localEulerAngles = newEular;
                action?.Invoke();
            }
        }
        #endregion

        #region Test
        /// <summary>
        /// Context-menu check: in Play mode, builds a 5-item ring and selects item 0 without a
        /// tween.
        /// </summary>
        [ContextMenu("TestComponent")]
        public void TestComponent()
        {
            if (Application.isPlaying)
            {
                SetCount(5);
                SelectIndex(0, false, null);
            }
        }
        #endregion
    }

}
