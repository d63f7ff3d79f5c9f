/*
 * Recycles a small pool of clones of a template item inside a parent ScrollRect, so a long list
 * needs only enough objects to cover the viewport plus one line. InitContent must succeed first:
 * it finds the ScrollRect, pins the mask and content to the top-left, sizes the pool and
 * subscribes to scroll changes. SetContentCount then grows or trims the pool, lays it out as a
 * grid and runs a repeated wrap pass. On each scroll the viewport center is recomputed, any clone
 * farther than extents from it jumps a full pool span to the other side, and updateOneItem
 * receives its new list index.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
	[AddComponentMenu("UI/Extensions/UI Wrap Content")]
	[ExecuteInEditMode]
	public class UIWrapContent : MonoBehaviour
	{
		/// <summary>
		/// Horizontal puts FixedCount items in each row with rows stacking downward; Vertical puts
		/// FixedCount items in each column with columns stacking rightward.
		/// </summary>
		public enum FixedDirection
		{
			Horizontal,
			Vertical
		}

		public delegate void UpdateOneItem(GameObject item, int index);

        /// <summary>
        /// Receives a clone and its index in the whole list each time the clone is placed in a new
        /// slot.
        /// </summary>
        public UpdateOneItem updateOneItem;
        public GameObject Tpl;

		public Vector2 itemSize = new Vector2(100, 100);

		public Vector2 itemOffset = new Vector2(10, -10);

		public FixedDirection fixedDirection = FixedDirection.Horizontal;

		/// <summary>
		/// Items per row (Horizontal) or per column (Vertical); InitContent raises values below 1
		/// to 1.
		/// </summary>
		public int FixedCount = 0;

		List<RectTransform> mElements = new List<RectTransform>();

		/// <summary>
		/// Half the pool's length along the scroll axis; a clone farther than this from the
		/// viewport center is moved by twice this amount.
		/// </summary>
		float extents = 0;

		Vector2 mSrSize = new Vector2(10, 10);

		int mNeedCount;

		RectTransform mRectTrans;

		UnityEngine.UI.ScrollRect mScrollRect;

		RectTransform mScrollTrans;

		/// <summary>
		/// Viewport center in content coordinates; (-1,-1) marks it as not yet computed.
		/// </summary>
		private Vector2 mCenter = new Vector2(-1, -1);

		private int _ContentCount;

		private void Start()
		{
		}

		private void OnDestroy()
		{
			// Clones go back through the loader that made them, and the callback is dropped so no
			// Lua handler stays referenced.
			_DestroyElements();
			updateOneItem = null;
			MResLoader.singleton.ClearObjPool(Tpl);
		}

		private void _DestroyElements()
		{
            for (int i = 0; i < mElements.Count; i++)
			{
				if (null != mElements[i] && null != mElements[i].gameObject)
				{
					MResLoader.singleton.DestroyObj(mElements[i].gameObject, true);
				}
			}
			mElements.Clear();
		}

		[ContextMenu("TestScroll")]
		public void TestScroll()
        {
            if (!Application.isPlaying)
            {
                return;
            }

            InitContent();
            SetContentCount(100);
        }

        /// <summary>
        /// True only after InitContent finishes without an exception; SetContentCount and
        /// ForceUpdate do nothing until then.
        /// </summary>
        private bool _initState = false;
        public void InitContent()
        {
            try
            {
                if (Tpl == null && transform.childCount > 0)
                {
                    Tpl = transform.GetChild(0).gameObject;
                }
                if (FixedCount <= 0)
                {
                    FixedCount = 1;
                }

                if (mElements.Count > 0)
                {
                    MDebug.singleton.AddErrorLogF("UIWrapContent Repeatedly initialized, lua={0}", MLuaClientHelper.GetLuaStackTrace());
                }

                //获取scrollrect
                mScrollRect = this.transform.GetComponentInParent<UnityEngine.UI.ScrollRect>();
                mScrollTrans = mScrollRect.transform.GetComponent<RectTransform>();
                // Rebuilds the layout above the scroll view so the size read next is current.
                UnityEngine.UI.LayoutRebuilder.ForceRebuildLayoutImmediate(mScrollTrans.parent as RectTransform);//局部刷新布局
                mSrSize = mScrollTrans.rect.size;

                //设置mask大小
                var mask = this.transform.GetComponentInParent<UnityEngine.UI.Mask>();
                if (mask != null)
                {
                    var mRectTrans2 = mask.transform.GetComponent<RectTransform>();
                    mRectTrans2.pivot = new Vector2(0, 1);
                    mRectTrans2.anchorMin = new Vector2(0, 1);
                    mRectTrans2.anchorMax = new Vector2(0, 1);
                    mRectTrans2.sizeDelta = mSrSize;
                    mRectTrans2.anchoredPosition = new Vector3(0, 0, 0);
                }

                //这个用来放置content,根据item的长度变大变小
                mRectTrans = this.transform.GetComponent<RectTransform>();
                // A top-left pivot and anchors make every item position an offset from the
                // content's top-left corner; _UpdateRectsize grows the content from here.
                mRectTrans.pivot = new Vector2(0, 1);
                mRectTrans.anchorMin = new Vector2(0, 1);
                mRectTrans.anchorMax = new Vector2(0, 1);
                mRectTrans.sizeDelta = mSrSize;
                mRectTrans.anchoredPosition = new Vector3(0, 0, 0);

                Vector2 srSize = mScrollTrans.rect.size;

                if (fixedDirection == FixedDirection.Vertical)
                {
                    mNeedCount = (int)Mathf.Ceil(srSize.x / itemSize.x + 1) * FixedCount;
                }
                else if (fixedDirection == FixedDirection.Horizontal)
                {
                    // Example: a 450-high viewport with 100-high items gives Ceil(4.5 + 1) = 6
                    // rows, times FixedCount 3 = 18 clones.
                    mNeedCount = (int)Mathf.Ceil(srSize.y / itemSize.y + 1) * FixedCount;
                }

                mScrollRect.onValueChanged.AddListener(delegate (Vector2 a)
				{
					_UpdateWrapContent();
				});

				_ContentCount = 0;
				_DestroyElements();
			}
			catch (System.Exception ex)
			{
				// Any failure, such as no ScrollRect among the parents, leaves _initState false.
				MDebug.singleton.AddErrorLogF("[UIWrapContent]={0}", ex.ToString());
				_initState = false;
				return;
			}

			_initState = true;
		}

		public void SetContentCount(int num)
		{
			if (false == _initState) return;
			Tpl.SetActive(false);
			// Never more clones than mNeedCount, however long the list; the template itself stays
			// hidden.
			int cloneNum = Mathf.Min(num, mNeedCount); //需要克隆的个数

			int elementInListNum = mElements.Count; //已有的个数，如果已有的多余需要的，多余的就需要销毁了

			_ContentCount = num; //需要显示的个数

			//克隆master,放到列表里
			for (int i = elementInListNum; i < cloneNum; i++)
			{
				GameObject go = MResLoader.singleton.CloneObj(Tpl, true);
				go.SetActive(true);
				go.transform.SetParent(Tpl.transform.parent);
				go.transform.localScale = Tpl.transform.localScale;
                go.transform.localPosition = Tpl.transform.localPosition;

                // Top-left anchors and pivot let anchoredPosition act as the grid offset used by
                // the layout and wrap code.
                RectTransform rec = go.transform.GetComponent<RectTransform>();
				rec.anchorMin = new Vector2(0, 1);
				rec.anchorMax = new Vector2(0, 1);
				rec.pivot = new Vector2(0, 1);

				mElements.Add(rec);
			}

			//如果列表里的个数多余需要且克隆个数多余需要，多余的部分都销毁
			int shusa = Mathf.Min(mNeedCount, mElements.Count);
			// Trims from the end down to cloneNum when the list became shorter than the pool.
			for (int i = shusa - 1; i >= cloneNum; i--)
			{
				if (null != mElements[i] && null != mElements[i].gameObject)
				{
					MResLoader.singleton.DestroyObj(mElements[i].gameObject, true);
					mElements.Remove(mElements[i]);
				}
			}
			_InitWrapContent();
			// The manual pass keeps wrapping until nothing moves, so clones reach the slots around
			// the current scroll position.
			_RealUpdateWrapContent(true);
		}

		public void ForceUpdate()
		{
			if (false == _initState) return;
			_RealUpdateWrapContent();
		}

		//初始化所有的项
		private void _InitWrapContent()
		{
			int x = 1;
			int y = 1;
			Vector2 pos = new Vector2(itemOffset.x, itemOffset.y);
			int allElementCount = mElements.Count; //整个list的个数
			if (fixedDirection == FixedDirection.Vertical)
			{
				x = FixedCount;
				y = (int)Mathf.Ceil(allElementCount / (float)x);
				extents = (y * itemSize.x) * 0.5f;
			}
			else if (fixedDirection == FixedDirection.Horizontal)
			{
				y = FixedCount;
				x = (int)Mathf.Ceil(allElementCount / (float)y);
				// Example: 18 clones with FixedCount 3 give 6 rows, and 100-high items give
				// extents 300, a 600 span.
				extents = (x * itemSize.y) * 0.5f;
			}

			for (int i = 0; i < allElementCount; i++)
			{
				RectTransform rc = mElements[i];
				int posx = 0, posy = 0;
				if (fixedDirection == FixedDirection.Horizontal)
				{
					posx = i / y; posy = i % y;
				}
				else if (fixedDirection == FixedDirection.Vertical)
				{
					posx = i % x; posy = i / x;
				}
				rc.anchoredPosition = new Vector2(pos.x + posy * itemSize.x, pos.y - posx * itemSize.y);
				if (i <= _ContentCount)
				{
					rc.gameObject.SetActive(true);
					// A fresh layout puts clone i in slot i, so it is filled with index i and the
					// content is stretched to reach it.
					_UpdateRectsize(rc.anchoredPosition);
					_UpdateItem(rc, i, i); //先更新一遍所有克隆出来的项，刚克隆出来的项坐标都在初始化相应位置
				}
				else
				{
					rc.gameObject.SetActive(false);
				}
			}
		}

		private void _RealUpdateWrapContent(bool isManual = false)
		{
			try
			{
				// Scroll events always recompute the center from the content position and half the
				// viewport; a manual pass reuses the last center unless none exists yet.
				if (false == isManual || (Mathf.Abs(mCenter.x + 1) <= float.Epsilon && Mathf.Abs(mCenter.y + 1) <= float.Epsilon))
				{
					mCenter = -mRectTrans.anchoredPosition;
					mCenter.x += mSrSize.x / 2;
					mCenter.y -= mSrSize.y / 2;
				}
				bool notFinish = true;
				while (notFinish) //最里边的每次都是移动一个单位， 示：如果由5个itemA,1个itemB, 那么最里层的会被执行6遍，itemA的位置会移动相应的单位个itemB的大小
				{
					notFinish = false;
					for (int i = 0, imax = mElements.Count; i < imax; ++i)
					{
						RectTransform t = mElements[i];
						Vector2 vec = t.anchoredPosition;
						float tmp = 0;
						if (fixedDirection == FixedDirection.Vertical)
							tmp = t.anchoredPosition.x - mCenter.x; //负数为左 正数为右
						else
							tmp = t.anchoredPosition.y - mCenter.y;//负数为下 正数为上

						bool setRectSize = false;
						bool moved = true;
						// Example (Horizontal, extents 300, 100-high rows): center y -425 and a
						// row-0 clone at y -10 give tmp 415 > 300, so it moves to y -610, which
						// _GetRealIndex maps to row 6, index 18 in column 0.
						if (tmp < -extents)
						{
							if (fixedDirection == FixedDirection.Vertical)
							{
								vec.x += extents * 2;
								setRectSize = true;
							}
							else
							{
								vec.y += extents * 2;
							}
						}
						else if (tmp > extents)
						{
							if (fixedDirection == FixedDirection.Vertical)
							{
								vec.x -= extents * 2;
							}
							else
							{
								vec.y -= extents * 2;
								// Only forward moves (down or right) resize, so the content
								// reaches the farthest placed clone and is not shrunk when
								// scrolling back.
								setRectSize = true;
							}
						}
						else
						{
							moved = false;
						}

						if (moved)
						{
							int realIndex = _GetRealIndex(vec);
							// A slot outside the list leaves the clone where it is, which also
							// stops it from moving again.
							if (realIndex < _ContentCount && realIndex >= 0)
							{
								if (setRectSize) _UpdateRectsize(vec);
								t.anchoredPosition = vec;
								notFinish = true;
								_UpdateItem(t, i, realIndex);
							}
						}
					}
					// Scroll events make one pass per change; manual passes repeat, covering jumps
					// larger than one span.
					if (!isManual) notFinish = false;
				}
			}
			catch (System.Exception ex)
			{
				MDebug.singleton.AddErrorLogF("[UIWrapContent]_RealUpdateWrapContent:{0}", ex.ToString());
			}
		}

		private void _UpdateWrapContent()
		{
			_RealUpdateWrapContent();
		}

		private void _UpdateRectsize(Vector2 pos)
		{
			if (fixedDirection == FixedDirection.Vertical)
			{
				mRectTrans.sizeDelta = new Vector2(pos.x + itemSize.x, FixedCount * itemSize.y);
			}
			else
			{
				// Ends the content one item past pos on the scroll axis; pos.y -610 with 100-high
				// items gives height 710.
				mRectTrans.sizeDelta = new Vector2(FixedCount * itemSize.x, -pos.y + itemSize.y);
			}
		}

		//获取真实的在整个列表里的下标位置，比如说5个item，2行多列，最下面一列是2个item的时候，最下面一列是 itemUsed = 1 3 5，
		//但是在list[1]里的时候，vec.y一直是-itemSpace.y，导致_GetRealIndex获取下标不对，这个方法就是用来修正这个不对的地方的
		private int _GetRealIndex(Vector2 pos)
		{
			int xml = (int)Mathf.Ceil(-(pos.y - itemOffset.y) / itemSize.y); //修正的下标符号，如果坐标是从左上到右下那么修正为负的
			int xxl = (int)Mathf.Ceil((pos.x - itemOffset.x) / itemSize.x);
			int realIndex;
			if (fixedDirection == FixedDirection.Horizontal)
				realIndex = xml * FixedCount + xxl;
			else
				realIndex = xml + FixedCount * xxl;
			return realIndex;
		}

		private void _UpdateItem(Transform item, int index, int realIndex)
		{
			if (updateOneItem != null)
			{
				updateOneItem(item.gameObject, realIndex);
			}
		}
	}
}
