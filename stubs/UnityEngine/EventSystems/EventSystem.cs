// Stands in for the Unity engine (UnityEngine.EventSystems): event data, handler interfaces, ExecuteEvents dispatch; no input arrives.
using System;
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IInitializePotentialDragHandler : IEventSystemHandler { void OnInitializePotentialDrag(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }
    public interface IDropHandler : IEventSystemHandler { void OnDrop(PointerEventData eventData); }
    public interface IScrollHandler : IEventSystemHandler { void OnScroll(PointerEventData eventData); }
    public interface IUpdateSelectedHandler : IEventSystemHandler { void OnUpdateSelected(BaseEventData eventData); }
    public interface ISelectHandler : IEventSystemHandler { void OnSelect(BaseEventData eventData); }
    public interface IDeselectHandler : IEventSystemHandler { void OnDeselect(BaseEventData eventData); }
    public interface IMoveHandler : IEventSystemHandler { void OnMove(AxisEventData eventData); }
    public interface ISubmitHandler : IEventSystemHandler { void OnSubmit(BaseEventData eventData); }
    public interface ICancelHandler : IEventSystemHandler { void OnCancel(BaseEventData eventData); }

    public enum MoveDirection { Left, Up, Right, Down, None }

    public abstract class AbstractEventData
    {
        protected bool m_Used;
        public virtual bool used { get { return m_Used; } }
        public virtual void Reset() { m_Used = false; }
        public virtual void Use() { m_Used = true; }
    }

    public class BaseEventData : AbstractEventData
    {
        readonly EventSystem m_EventSystem;
        public BaseEventData(EventSystem eventSystem) { m_EventSystem = eventSystem; }
        public BaseInputModule currentInputModule { get { return m_EventSystem != null ? m_EventSystem.currentInputModule : null; } }
        public GameObject selectedObject { get { return m_EventSystem != null ? m_EventSystem.currentSelectedGameObject : null; } set { if (m_EventSystem != null) m_EventSystem.SetSelectedGameObject(value, this); } }
    }

    public class AxisEventData : BaseEventData
    {
        public AxisEventData(EventSystem eventSystem) : base(eventSystem) { }
        public MoveDirection moveDir { get; set; }
    }

    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
        public BaseRaycaster module;
        public float distance;
        public float index;
        public int depth;
        public int sortingLayer;
        public int sortingOrder;
        public Vector3 worldPosition;
        public Vector3 worldNormal;
        public Vector2 screenPosition;
        public int displayIndex;
        public bool isValid { get { return module != null && gameObject != null; } }
        public void Clear() { this = new RaycastResult(); }
        public override string ToString() { return gameObject != null ? gameObject.name : "(none)"; }
    }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left, Right, Middle }
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { eligibleForClick = false; pointerId = -1; clickCount = 0; hovered = new List<GameObject>(); }
        public GameObject pointerEnter { get; set; }
        GameObject m_Press;
        public GameObject lastPress { get; private set; }
        public GameObject rawPointerPress { get; set; }
        public GameObject pointerPress { get { return m_Press; } set { if (m_Press == value) return; lastPress = m_Press; m_Press = value; } }
        public GameObject pointerClick { get; set; }
        public Vector2 pressPosition { get; set; }
        public Vector3 worldNormal { get; set; }
        public float clickTime { get; set; }
        public bool IsPointerMoving() { return delta.sqrMagnitude > 0f; }
        public bool IsScrolling() { return scrollDelta.sqrMagnitude > 0f; }
        public Camera enterEventCamera { get { return pointerCurrentRaycast.module != null ? pointerCurrentRaycast.module.eventCamera : null; } }
        public GameObject pointerDrag { get; set; }
        public RaycastResult pointerCurrentRaycast { get; set; }
        public RaycastResult pointerPressRaycast { get; set; }
        public List<GameObject> hovered;
        public bool eligibleForClick { get; set; }
        public int pointerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public Vector3 worldPosition { get; set; }
        public int clickCount { get; set; }
        public Vector2 scrollDelta { get; set; }
        /// <summary>
        /// The constructor leaves this false, while Unity's PointerEventData constructor sets it to
        /// true.
        /// </summary>
        public bool useDragThreshold { get; set; }
        public bool dragging { get; set; }
        public InputButton button { get; set; }
        public Camera pressEventCamera { get { return pointerPressRaycast.module != null ? pointerPressRaycast.module.eventCamera : null; } }
        public override string ToString() { return "Position: " + position + " button: " + button; }
    }

    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }
        protected virtual void OnEnable() { }
        protected virtual void Start() { }
        protected virtual void OnDisable() { }
        protected virtual void OnDestroy() { }
        public virtual bool IsActive() { return isActiveAndEnabled; }
        protected virtual void OnValidate() { }
        protected virtual void Reset() { }
        protected virtual void OnRectTransformDimensionsChange() { }
        protected virtual void OnBeforeTransformParentChanged() { }
        protected virtual void OnTransformParentChanged() { }
        protected virtual void OnDidApplyAnimationProperties() { }
        protected virtual void OnCanvasGroupChanged() { }
        protected virtual void OnCanvasHierarchyChanged() { }
        public bool IsDestroyed() { return this == null; }
    }

    public abstract class BaseRaycaster : UIBehaviour
    {
        public abstract void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList);
        public abstract Camera eventCamera { get; }
        public virtual int sortOrderPriority { get { return int.MinValue; } }
        public virtual int renderOrderPriority { get { return int.MinValue; } }
        public BaseRaycaster rootRaycaster { get { var r = GetComponentsInParent<BaseRaycaster>(); return r.Length > 0 ? r[r.Length - 1] : null; } }
        protected override void OnEnable() { EventSystem.s_Raycasters.Add(this); }
        protected override void OnDisable() { EventSystem.s_Raycasters.Remove(this); }
    }

    public class PhysicsRaycaster : BaseRaycaster
    {
        public override Camera eventCamera { get { return GetComponent<Camera>(); } }
        /// <summary>
        /// In this stub the method appends no results, while Unity's PhysicsRaycaster casts a ray
        /// from its camera through the pointer position against 3D colliders.
        /// </summary>
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList) { }
    }

    public abstract class BaseInput : UIBehaviour
    {
        public virtual Vector2 mousePosition { get { return Input.mousePosition; } }
        public virtual int touchCount { get { return Input.touchCount; } }
        public virtual bool GetMouseButtonDown(int button) { return Input.GetMouseButtonDown(button); }
        public virtual bool GetMouseButtonUp(int button) { return Input.GetMouseButtonUp(button); }
        public virtual bool GetMouseButton(int button) { return Input.GetMouseButton(button); }
        public virtual Touch GetTouch(int index) { return Input.GetTouch(index); }
        public virtual bool GetButtonDown(string buttonName) { return Input.GetButtonDown(buttonName); }
    }
    public class DefaultInput : BaseInput { }

    public abstract class BaseInputModule : UIBehaviour
    {
        protected List<RaycastResult> m_RaycastResultCache = new List<RaycastResult>();
        BaseInput m_Input;
        public BaseInput input { get { if (m_Input == null) m_Input = GetComponent<BaseInput>() ?? gameObject.AddComponent<DefaultInput>(); return m_Input; } }
        protected EventSystem eventSystem { get { return GetComponent<EventSystem>(); } }
        public abstract void Process();
        public virtual bool IsPointerOverGameObject(int pointerId) { return false; }
        public virtual bool ShouldActivateModule() { return enabled && gameObject.activeInHierarchy; }
    }

    public abstract class PointerInputModule : BaseInputModule
    {
        public const int kMouseLeftId = -1, kMouseRightId = -2, kMouseMiddleId = -3, kFakeTouchesId = -4;
        protected Dictionary<int, PointerEventData> m_PointerData = new Dictionary<int, PointerEventData>();
        protected bool GetPointerData(int id, out PointerEventData data, bool create)
        {
            if (!m_PointerData.TryGetValue(id, out data) && create) { data = new PointerEventData(eventSystem) { pointerId = id }; m_PointerData[id] = data; return true; }
            return false;
        }
        protected PointerEventData GetLastPointerEventData(int id) { PointerEventData d; GetPointerData(id, out d, false); return d; }
        public override bool IsPointerOverGameObject(int pointerId) { var d = GetLastPointerEventData(pointerId); return d != null && d.pointerEnter != null; }
    }

    public class StandaloneInputModule : PointerInputModule
    {
        /// <summary>
        /// This is empty, so no pointer, drag, click or navigation events are ever produced, while
        /// Unity's module reads input and dispatches them.
        /// </summary>
        public override void Process() { }
    }

    public class EventSystem : UIBehaviour
    {
        internal static readonly List<BaseRaycaster> s_Raycasters = new List<BaseRaycaster>();
        static readonly List<EventSystem> s_Systems = new List<EventSystem>();
        GameObject m_Selected;
        bool m_Selecting;
        /// <summary>
        /// The setter inserts a system even if it is not in the enabled list, while Unity only
        /// moves an already registered system to the front and logs an error otherwise.
        /// </summary>
        public static EventSystem current { get { return s_Systems.Count > 0 ? s_Systems[0] : null; } set { if (value != null) { s_Systems.Remove(value); s_Systems.Insert(0, value); } } }
        public int pixelDragThreshold { get; set; } = 10;
        /// <summary>
        /// The module is read from the component on each call, while Unity keeps the module it
        /// chose during its update among all modules that want to activate.
        /// </summary>
        public BaseInputModule currentInputModule { get { return GetComponent<BaseInputModule>(); } }
        public GameObject currentSelectedGameObject { get { return m_Selected; } }
        public GameObject lastSelectedGameObject { get; private set; }
        /// <summary>
        /// This is always true in this stub, while Unity tracks application focus and reports false
        /// while the player window is unfocused.
        /// </summary>
        public bool isFocused { get { return true; } }
        public bool alreadySelecting { get { return m_Selecting; } }
        protected override void OnEnable() { s_Systems.Add(this); }
        protected override void OnDisable() { s_Systems.Remove(this); }
        /// <summary>
        /// The module is processed every frame whether or not this system is current, unlike Unity,
        /// which updates only the current system and calls UpdateModule on every module before
        /// switching.
        /// </summary>
        protected virtual void Update() { var m = currentInputModule; if (m != null && m.ShouldActivateModule()) m.Process(); }
        public void SetSelectedGameObject(GameObject selected) { SetSelectedGameObject(selected, new BaseEventData(this)); }
        public void SetSelectedGameObject(GameObject selected, BaseEventData pointer)
        {
            // A nested selection made inside a deselect or select callback is dropped silently
            // here, while Unity logs an error before returning.
            if (m_Selecting || selected == m_Selected) return;
            m_Selecting = true;
            ExecuteEvents.Execute(m_Selected, pointer, ExecuteEvents.deselectHandler);
            lastSelectedGameObject = m_Selected; m_Selected = selected;
            ExecuteEvents.Execute(m_Selected, pointer, ExecuteEvents.selectHandler);
            m_Selecting = false;
        }
        public bool IsPointerOverGameObject() { return IsPointerOverGameObject(PointerInputModule.kMouseLeftId); }
        public bool IsPointerOverGameObject(int pointerId) { var m = currentInputModule; return m != null && m.IsPointerOverGameObject(pointerId); }
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            // Results stay in raycaster order, while Unity sorts them afterwards by module
            // priority, sorting layer, sorting order, depth and distance.
            foreach (var r in s_Raycasters.ToArray()) if (r != null && r.IsActive()) r.Raycast(eventData, raycastResults);
        }
    }

    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);
        public static T ValidateEventData<T>(BaseEventData data) where T : class { var r = data as T; if (r == null) throw new ArgumentException("Invalid type: " + typeof(T) + " passed to event expecting " + (data == null ? "null" : data.GetType().ToString())); return r; }
        public static EventFunction<IPointerEnterHandler> pointerEnterHandler { get { return (h, e) => h.OnPointerEnter(ValidateEventData<PointerEventData>(e)); } }
        public static EventFunction<IPointerExitHandler> pointerExitHandler { get { return (h, e) => h.OnPointerExit(ValidateEventData<PointerEventData>(e)); } }
        public static EventFunction<IPointerDownHandler> pointerDownHandler { get { return (h, e) => h.OnPointerDown(ValidateEventData<PointerEventData>(e)); } }
        public static EventFunction<IPointerUpHandler> pointerUpHandler { get { return (h, e) => h.OnPointerUp(ValidateEventData<PointerEventData>(e)); } }
        public static EventFunction<IPointerClickHandler> pointerClickHandler { get { return (h, e) => h.OnPointerClick(ValidateEventData<PointerEventData>(e)); } }
        public static EventFunction<IInitializePotentialDragHandler> initializePotentialDrag { get { return (h, e) => h.OnInitializePotentialDrag(ValidateEventData<PointerEventData>(e)); } }
        public static EventFunction<IBeginDragHandler> beginDragHandler { get { return (h, e) => h.OnBeginDrag(ValidateEventData<PointerEventData>(e)); } }
        public static EventFunction<IDragHandler> dragHandler { get { return (h, e) => h.OnDrag(ValidateEventData<PointerEventData>(e)); } }
        public static EventFunction<IEndDragHandler> endDragHandler { get { return (h, e) => h.OnEndDrag(ValidateEventData<PointerEventData>(e)); } }
        public static EventFunction<IDropHandler> dropHandler { get { return (h, e) => h.OnDrop(ValidateEventData<PointerEventData>(e)); } }
        public static EventFunction<IScrollHandler> scrollHandler { get { return (h, e) => h.OnScroll(ValidateEventData<PointerEventData>(e)); } }
        public static EventFunction<ISelectHandler> selectHandler { get { return (h, e) => h.OnSelect(e); } }
        /// <summary>
        /// Select and deselect pass the event data unvalidated, as Unity does, but the stub has no
        /// updateSelected, move, submit or cancel functions, so those handlers can only be reached
        /// by calling them directly.
        /// </summary>
        public static EventFunction<IDeselectHandler> deselectHandler { get { return (h, e) => h.OnDeselect(e); } }

        static List<T> Handlers<T>(GameObject go) where T : IEventSystemHandler
        {
            var r = new List<T>();
            if (go == null || !go.activeInHierarchy) return r;
            foreach (var c in go.GetComponents<Component>()) { var b = c as Behaviour; if (c is T && (b == null || b.isActiveAndEnabled)) r.Add((T)(object)c); }
            return r;
        }
        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            var hs = Handlers<T>(target);
            foreach (var h in hs) { try { functor(h, eventData); } catch (Exception e) { Debug.LogException(e); } }
            return hs.Count > 0;
        }
        public static bool CanHandleEvent<T>(GameObject go) where T : IEventSystemHandler { return Handlers<T>(go).Count > 0; }
    }

    public enum EventTriggerType { PointerEnter, PointerExit, PointerDown, PointerUp, PointerClick, Drag, Drop, Scroll, UpdateSelected, Select, Deselect, Move, InitializePotentialDrag, BeginDrag, EndDrag, Submit, Cancel }

    public class EventTrigger : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler, IInitializePotentialDragHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, IDropHandler, IScrollHandler, IUpdateSelectedHandler, ISelectHandler, IDeselectHandler, IMoveHandler, ISubmitHandler, ICancelHandler
    {
        [Serializable] public class TriggerEvent : Events.UnityEvent<BaseEventData> { }
        [Serializable] public class Entry { public EventTriggerType eventID = EventTriggerType.PointerClick; public TriggerEvent callback = new TriggerEvent(); }
        List<Entry> m_Delegates;
        public List<Entry> triggers { get { return m_Delegates ?? (m_Delegates = new List<Entry>()); } set { m_Delegates = value; } }
        public List<Entry> delegates { get { return triggers; } set { triggers = value; } }
        void Run(EventTriggerType id, BaseEventData e) { foreach (var en in triggers.ToArray()) if (en.eventID == id && en.callback != null) en.callback.Invoke(e); }
        public virtual void OnPointerEnter(PointerEventData eventData) { Run(EventTriggerType.PointerEnter, eventData); }
        public virtual void OnPointerExit(PointerEventData eventData) { Run(EventTriggerType.PointerExit, eventData); }
        public virtual void OnPointerDown(PointerEventData eventData) { Run(EventTriggerType.PointerDown, eventData); }
        public virtual void OnPointerUp(PointerEventData eventData) { Run(EventTriggerType.PointerUp, eventData); }
        public virtual void OnPointerClick(PointerEventData eventData) { Run(EventTriggerType.PointerClick, eventData); }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { Run(EventTriggerType.InitializePotentialDrag, eventData); }
        public virtual void OnBeginDrag(PointerEventData eventData) { Run(EventTriggerType.BeginDrag, eventData); }
        public virtual void OnDrag(PointerEventData eventData) { Run(EventTriggerType.Drag, eventData); }
        public virtual void OnEndDrag(PointerEventData eventData) { Run(EventTriggerType.EndDrag, eventData); }
        public virtual void OnDrop(PointerEventData eventData) { Run(EventTriggerType.Drop, eventData); }
        public virtual void OnScroll(PointerEventData eventData) { Run(EventTriggerType.Scroll, eventData); }
        public virtual void OnUpdateSelected(BaseEventData eventData) { Run(EventTriggerType.UpdateSelected, eventData); }
        public virtual void OnSelect(BaseEventData eventData) { Run(EventTriggerType.Select, eventData); }
        public virtual void OnDeselect(BaseEventData eventData) { Run(EventTriggerType.Deselect, eventData); }
        public virtual void OnMove(AxisEventData eventData) { Run(EventTriggerType.Move, eventData); }
        public virtual void OnSubmit(BaseEventData eventData) { Run(EventTriggerType.Submit, eventData); }
        public virtual void OnCancel(BaseEventData eventData) { Run(EventTriggerType.Cancel, eventData); }
    }
}
