/*
 * Makes a UI element draggable and droppable into UIDragDropContainer slots. OnBeginDrag picks the
 * object to move, either this element or a new clone, lifts it to the top and lets raycasts pass
 * through it, so the container underneath receives OnDrop. The EventSystem delivers the drop
 * before end-drag, so the container's OnItemDrop call marks the object as placed before OnEndDrag
 * runs. OnEndDrag returns an unplaced original to its start, destroys an unplaced clone, and tells
 * any container left behind with THROW_AWAY. isInDraging lets only one drag per item run at a
 * time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;

namespace ZalnoRel
{
	[AddComponentMenu("UI/Extensions/Drag and Drop Item")]
    public class UIDragDropItem : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
	{
		/// <summary>
		/// 拖动限制方向
		/// </summary>
		public enum Restriction
		{
			None = 0,
			Horizontal,
			Vertical,
			PressAndHold
		}

		/// <summary>
		/// 忽略落下，用于直接忽略落下，以及拖拽一次后破坏
		/// </summary>
		public bool ignoreDrop = false;
		/// <summary>
		/// 限制拖拽的方向
		/// </summary>
		public Restriction restriction = Restriction.None;
		/// <summary>
		/// 是否拖拽时生成新物品，如果是则把生成的克隆体拖动起来
		/// </summary>
		public bool _cloneOnDrag = false;
		public float pressAndHoldDelay = 1f;
		/// <summary>
		/// 可拖拽
		/// </summary>
		public bool interactable = true;
		/// <summary>
		/// 拖动时把Item放置在这个节点下，如果为空则置于顶层
		/// </summary>
		public Transform dragDropRoot = null;
		/// <summary>
		/// 自定义数据
		/// </summary>
		public string _customData = "";

		/// <summary>
		/// 拖拽开始
		/// </summary>
		public MUIListenerBase.UIEventDelegate onBeginDrag;
		/// <summary>
		/// 拖拽中
		/// </summary>
		public MUIListenerBase.UIEventDelegate onDraging;
		/// <summary>
		/// 拖拽结束
		/// </summary>
		public MUIListenerBase.UIEventDelegate onEndDrag;


		/// <summary>
		/// 当前拖拽的物品
		/// </summary>
		private GameObject nowMoveObject = null;
		/// <summary>
		/// 当前拖拽的Drag物品
		/// </summary>
		private UIDragDropItem nowMoveItem = null;
		/// <summary>
		/// 拖动前的位置
		/// </summary>
		private Vector3 origionPos = Vector3.zero;
		/// <summary>
		/// 拖拽前的父对象
		/// </summary>
		private Transform origionParent = null;

		/// <summary>
		/// 自定义数据
		/// </summary>
		public string customData
		{
			get
			{
				return _customData;
			}
			set
			{
				_customData = value;
			}
		}

		/// <summary>
		/// 收集自己容器
		/// </summary>
		public UIDragDropContainer selfContainer
		{
			get
			{
				return myContainer;
			}
		}

		private bool _isClone = false;
		/// <summary>
		/// 是否为克隆的物品
		/// </summary>
		public bool isClone
		{
			get
			{
				return _isClone;
			}
			set
			{
				_isClone = value;
			}
		}


		protected virtual void Start()
		{
			origionPos = this.transform.position;
			origionParent = this.transform.parent;
		}

		/// <summary>
		/// Read on the moved object's component in OnEndDrag. It is cleared at drag start and set
		/// by OnItemDrop when a container accepts the drop.
		/// </summary>
		private bool isInContainer = false;
		private UIDragDropContainer myContainer = null;
		private bool isInDraging = false;

		/// <summary>
		/// 拖动前的处理，包含设置移动的对象、处理克隆、记录初始位置等
		/// </summary>
		/// <param name="eventData"></param>
		public void OnBeginDrag(PointerEventData eventData)
		{
		    //不支持多点拖拽，避免容器混乱
			if( !isInDraging)
			{
				//用于归位的记录
				isInDraging  = true;
				origionPos = this.transform.position;
				origionParent = this.transform.parent;

			    if (onBeginDrag != null)
			    {
			        onBeginDrag(this.gameObject, eventData);
			    }

				//处理克隆
				if (_cloneOnDrag)
				{
					// The clone is created under the same parent, with the same scale and
					// position, so it starts exactly over the original. It is marked as a clone
					// and cannot clone itself in turn.
					nowMoveObject = GameObject.Instantiate(this.gameObject) as GameObject;
					nowMoveObject.transform.SetParent(this.transform.parent);
					nowMoveObject.transform.localScale = this.gameObject.transform.localScale;
					nowMoveObject.transform.position = this.gameObject.transform.position;
					
					nowMoveItem = nowMoveObject.GetComponent<UIDragDropItem>();
					nowMoveItem._cloneOnDrag = false;
					nowMoveItem._isClone = true;
				}
				else
				{
					nowMoveObject = this.gameObject;
					nowMoveItem = this;
				}

				// Moving under dragDropRoot, when set, and to the last sibling draws the object
				// above its neighbours during the drag.
				if (dragDropRoot != null) nowMoveObject.transform.SetParent(dragDropRoot);
				nowMoveObject.transform.SetAsLastSibling();
				SetDraggedPosition(eventData);

				// The CanvasGroup exists only for the drag; OnEndDrag destroys it.
				CanvasGroup canvasGroup = nowMoveObject.AddComponent<CanvasGroup>();

                //拖动的物品不响应事件，否则会影响判定
                canvasGroup.blocksRaycasts = false;

				// Cleared so that only a drop during this drag can mark the object as placed.
				nowMoveItem.isInContainer = false;
			}
		}

		public void OnDrag(PointerEventData eventData)
		{
			SetDraggedPosition(eventData);

		    if (onDraging != null)
		    {
		        onDraging(eventData.pointerDrag, eventData);
		    }
		}

        /// <summary>
        /// 拖动结束后，如果没有放到容器里，则直接放回原位置，如果放到了容器里，则执行容器的放入机制
        /// </summary>
        /// <param name="eventData"></param>
		public void OnEndDrag(PointerEventData eventData)
		{
            // Returns early because nothing is being dragged when no drag began.
            if (nowMoveObject == null) return;

            if (onEndDrag != null)
            {
                onEndDrag(this.gameObject, eventData);
            }
            CanvasGroup canvasGroup = nowMoveObject.GetComponent<CanvasGroup>();
            if (canvasGroup != null)
            {
                UnityEngine.Object.Destroy(canvasGroup);
            }

            //检查依附容器是否存在，是否忽略掉落
			UIDragDropItem tempItem = nowMoveObject.GetComponent<UIDragDropItem>();
			// Handles a drop outside any container, or a drop with ignoreDrop set: the moved
			// object's container, if there is one, reports THROW_AWAY and is emptied.
			if (!tempItem.isInContainer  || ignoreDrop)
			{
				if (tempItem.myContainer != null)
				{
					tempItem.myContainer.OnItemLeave(nowMoveObject, _isClone, LeaveStateEnum.THROW_AWAY, eventData);
					tempItem.myContainer.DropedItem = null;
					tempItem.myContainer = null;
				}

				// A clone is discarded, while the original goes back to its recorded position and
				// parent as the first sibling.
				if (tempItem._isClone)
				{
					UnityEngine.Object.Destroy(nowMoveObject);
					nowMoveObject = null;
				}
				else
				{
                    //如果失败了，则复原
					nowMoveObject.transform.position = origionPos;
					if (origionParent != null)
					{
						nowMoveObject.transform.SetParent(origionParent);
                        nowMoveObject.transform.SetAsFirstSibling();
                    }
				}
			}

			// Cleared so that GetMoveObject returns null until the next drag begins.
			nowMoveObject = null;

			//允许多点分配前提条件，避免出问题
			isInDraging = false;
		}


		/// <summary>
		/// true marks the object currently dragged from this item, which may be a clone. false
		/// marks this item itself, which is used for the item swapped into the other container.
		/// </summary>
		public void OnItemDrop(UIDragDropContainer container, bool isMoveItem)
		{
			if (isMoveItem)
			{
				nowMoveItem.isInContainer = true;
				nowMoveItem.myContainer = container;
			}
			else
			{
				this.isInContainer = true;
				this.myContainer = container;
			}
		}

		/// <summary>
		/// 获取拖动对象
		/// 自己不是克隆的时候获取自己，获取克隆对象
		/// </summary>
		/// <returns></returns>
		public GameObject GetMoveObject()
		{
			return nowMoveObject;
		}

		/// <summary>
		/// 依照指针位置定义拖动的方法
		/// </summary>
		/// <param name="eventData"></param>
		private void SetDraggedPosition(PointerEventData eventData)
		{
			if (nowMoveObject != null)
			{
				var rt = nowMoveObject.GetComponent<RectTransform>();
				var globalMousePos = new Vector3();

				//这个方法计算point到Rect的3d映射
				if (RectTransformUtility.ScreenPointToWorldPointInRectangle(rt, eventData.position, eventData.pressEventCamera, out globalMousePos))
				{
					// The position changes only when the screen point maps onto the rect's plane;
					// otherwise the object stays where it was.
					rt.position = globalMousePos;
				}
			}
		}

        /// <summary>
        /// Binds the item to the nearest UIDragDropContainer on this object or its parents and
        /// registers it as that container's held item, so the slot starts out occupied.
        /// </summary>
        public void InitItem(bool isClone, bool cloneOnDrag, string customData)
		{
			_isClone = isClone;
			_cloneOnDrag = cloneOnDrag;
			_customData = customData;

			var container = this.gameObject.GetComponentInParent<UIDragDropContainer>();
			if(container != null)
            {
                myContainer = container;
                container.DropedItem = this;
            }
        }

		public void Release()
		{
			onBeginDrag = null;
			onDraging = null;
			onEndDrag = null;
		}

		protected void OnDestroy()
		{
			Release();
		}
    }
}
