/*
 * Acts as a slot holding at most one UIDragDropItem, tracked by dropedItem. OnDrop accepts an item
 * only while the pointer is inside and the optional Lua check passes. DropItem then reparents the
 * item here and settles the other side: it swaps with the item's previous container, destroys an
 * item displaced by one coming from no container, or empties the container the item left. onDrop
 * and onLeave report each change with the items' customData and a LeaveStateEnum.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System;

namespace ZalnoRel
{
	[AddComponentMenu("UI/Extensions/Drag and Drop Container")]
    public class UIDragDropContainer : MonoBehaviour, IDropHandler, IPointerEnterHandler, IPointerExitHandler
	{
		/// <summary>
		/// 用于放置落下的Item物品的父节点，如果为空则默认Container
		/// </summary>
		public Transform reparentTarget = null;
		/// <summary>
		/// 这个容器中存在的落下Item物品
		/// </summary>
		public Transform dropedItem = null;

		/// <summary>
		/// 落下后的处理方法
		/// </summary>
		public DropDelegate onDrop;
		/// <summary>
		/// 脱离后的处理方法
		/// </summary>
		public LeaveDelegate onLeave;
		/// <summary>
		/// 通过lua检查是否可以落下
		/// </summary>
		public string dropCheckFunc;

		/// <summary>
		/// Set by pointer enter and exit; OnDrop ignores drops while it is false.
		/// </summary>
		private bool m_isIn = false;
		/// <summary>
		/// 实际存在于容器中的Item
		/// </summary>
		public UIDragDropItem DropedItem
		{
			get
			{
				if (dropedItem != null)
					return dropedItem.GetComponent<UIDragDropItem>();
				return null;
			}
			set
			{
				dropedItem = value == null ? null : value.transform;
			}
		}

		protected virtual void Start()
		{
            if (reparentTarget == null)
                reparentTarget = this.transform;
        }

		/// <summary>
		/// 落下时调用DropItem进行实际的落下
		/// </summary>
		/// <param name="data"></param>
		public void OnDrop(PointerEventData data)
		{
			if (m_isIn)
			{
				var moveObj = data.pointerDrag;
				if (moveObj != null)
				{
					var item = moveObj.GetComponent<UIDragDropItem>();
					if (item != null && CanDirectDrop(item))
					{
						DropItem(item, data);
					}
				}
			}
		}

		/// <summary>
		/// 将一个Item写入进该容器
		/// </summary>
		/// <param name="dragItem"></param>
		public void DropItem(UIDragDropItem dragItem, PointerEventData data)
		{
			// This is the item itself or its clone, and it is the object that ends up placed in
			// this container.
			var moveObj = dragItem.GetMoveObject();

			string oldCustomData = null;

			if (dragItem != null && dragItem.GetMoveObject() != null)
			{
				if (dragItem.selfContainer != null)
				{
					//如果这个容器里有物品，而且移动的物品不是自己，则交换
					if (dropedItem != null && dropedItem != dragItem.transform)
					{
						// In a swap, the item held here moves to the dragged item's container.
						// That container's onDrop receives it, with its own previous item's
						// customData as the old data, and then this container reports its item
						// leaving. dropedItem stays non-null afterward, so the empty-source branch
						// below is skipped.
						var selfDragItem = dragItem.selfContainer;
						//脱离前的事件处理，用于通知Item客户端拿走了物品
						selfDragItem.OnItemLeave(dragItem.gameObject, dragItem.isClone, LeaveStateEnum.INTERNAL_EXCHANGE, data);
						//交换的事件处理，用于通知Item容器中的对象已经被换走了
						dropedItem.SetParent(selfDragItem.reparentTarget);
						//让被交换下去的item放到self容器里
						dropedItem.position = selfDragItem.transform.position;
					
						var exchangeDropedItem = dropedItem.GetComponent<UIDragDropItem>();
						// Kept so the final onDrop can report the data of the item this container
						// held before.
						oldCustomData = exchangeDropedItem.customData;
						exchangeDropedItem.OnItemDrop(selfDragItem,false);

						//变更self容器的物品
						var oldItem = selfDragItem.DropedItem.customData;
						selfDragItem.DropedItem = exchangeDropedItem;

						if (selfDragItem.onDrop != null)
						{
							var cData = exchangeDropedItem.customData;
							selfDragItem.onDrop(DropedItem, cData, oldItem, true, data);
						}

						//通知被交换下去的Item已离开
						OnItemLeave(dropedItem.gameObject, exchangeDropedItem.isClone, LeaveStateEnum.INTERNAL_EXCHANGE, data);
					}
				}

				//脱离老容器
				if (dragItem.selfContainer == null && dropedItem != null)
				{
					//脱离前的事件处理，用于通知Item客户端拿走了物品
					var dragItem2 = dropedItem.GetComponent<UIDragDropItem>();
					//脱离后的事件处理，用于通知Item客户端真正拿走了物品
					OnItemLeave(dropedItem.gameObject, dragItem2.isClone, LeaveStateEnum.EXTERNAL_EXCHANGE, data);
					// The displaced item is destroyed only after onLeave has seen it.
					UnityEngine.Object.Destroy(dropedItem.gameObject);
					dropedItem = null;
				}

				// Reached when this container is empty and the item itself, not a clone, comes
				// from another container. That container reports SELF_CHANGE_POS and is emptied.
				if(dropedItem == null && dragItem.selfContainer != null && moveObj.transform == dragItem.transform)
                {
					var tempItem = dragItem.selfContainer.DropedItem.GetComponent<UIDragDropItem>();
					dragItem.selfContainer.OnItemLeave(tempItem.gameObject, tempItem.isClone, LeaveStateEnum.SELF_CHANGE_POS, data);
					dragItem.selfContainer.DropedItem = null;
				}

				//加入新容器
				var t = moveObj.transform;
				t.SetParent(reparentTarget);
				t.position = this.transform.position;

				// Marks the moved object as placed; UIDragDropItem.OnEndDrag checks this flag to
				// decide whether to send the object back.
				dragItem.OnItemDrop(this.GetComponent<UIDragDropContainer>(), true);
				dropedItem = moveObj.transform;

				if (onDrop != null)
				{
					var cData = dragItem.customData;
					onDrop(dragItem, cData, oldCustomData, true, data);
				}
			}
		}

		private bool CanDirectDrop(UIDragDropItem dragItem)
		{
			var retValue = true;
			if (!string.IsNullOrEmpty(this.dropCheckFunc))
			{
				// The Lua function receives the item's customData, and its bool result decides the
				// drop. With no function set, every item is accepted.
				retValue = MGame.singleton.LuaEngine.InvokeFunc<bool, string>(this.dropCheckFunc, dragItem.customData);
			}
			return retValue;
		}

		public void OnPointerEnter(PointerEventData data)
		{
			m_isIn = true;
		}

		public void OnPointerExit(PointerEventData data)
		{
			m_isIn = false;
		}

		public void OnItemLeave(GameObject go, bool isClone, LeaveStateEnum state, PointerEventData data)
		{
			if (onLeave != null)
			{
				var cData = go.GetComponent<UIDragDropItem>().customData;
				onLeave(go, cData, state, data);
			}
		}

		/// <summary>
		/// Destroys the held item's object without calling onLeave.
		/// </summary>
		public void RemoveDropedItem()
        {
			if (dropedItem != null)
			{
				var dragItem = dropedItem.GetComponent<UIDragDropItem>();
				Destroy(dropedItem.gameObject);
				dropedItem = null;
			}
		}

		public void Release()
		{
			onDrop = null;
			onLeave = null;
		}

		protected void OnDestroy()
		{
			Release();
		}

		public delegate void DropDelegate(UIDragDropItem item, string customData, string oldCustomData, bool dropSucc, PointerEventData data);

		public delegate void LeaveDelegate(GameObject gameObject, string customData, LeaveStateEnum state, PointerEventData data);
	}
}
