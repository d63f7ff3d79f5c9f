// Stands in for the Unity UI package (UnityEngine.UI.Selectable, Button, Toggle, ToggleGroup, Navigation, ColorBlock).
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [Serializable]
    public struct Navigation : IEquatable<Navigation>
    {
        [Flags] public enum Mode { None = 0, Horizontal = 1, Vertical = 2, Automatic = 3, Explicit = 4 }
        public Mode mode { get; set; }
        public Selectable selectOnUp { get; set; }
        public Selectable selectOnDown { get; set; }
        public Selectable selectOnLeft { get; set; }
        public Selectable selectOnRight { get; set; }
        public static Navigation defaultNavigation { get { return new Navigation { mode = Mode.Automatic }; } }
        public bool Equals(Navigation o) { return mode == o.mode && selectOnUp == o.selectOnUp && selectOnDown == o.selectOnDown && selectOnLeft == o.selectOnLeft && selectOnRight == o.selectOnRight; }
    }

    [Serializable]
    public struct ColorBlock : IEquatable<ColorBlock>
    {
        public Color normalColor { get; set; }
        public Color highlightedColor { get; set; }
        public Color pressedColor { get; set; }
        public Color selectedColor { get; set; }
        public Color disabledColor { get; set; }
        public float colorMultiplier { get; set; }
        public float fadeDuration { get; set; }
        public static ColorBlock defaultColorBlock { get { return new ColorBlock { normalColor = new Color32(255, 255, 255, 255), highlightedColor = new Color32(245, 245, 245, 255), pressedColor = new Color32(200, 200, 200, 255), selectedColor = new Color32(245, 245, 245, 255), disabledColor = new Color32(200, 200, 200, 128), colorMultiplier = 1f, fadeDuration = 0.1f }; } }
        public bool Equals(ColorBlock o) { return normalColor == o.normalColor && highlightedColor == o.highlightedColor && pressedColor == o.pressedColor && disabledColor == o.disabledColor && colorMultiplier == o.colorMultiplier && fadeDuration == o.fadeDuration; }
    }

    [Serializable]
    public struct SpriteState : IEquatable<SpriteState>
    {
        public Sprite highlightedSprite { get; set; }
        public Sprite pressedSprite { get; set; }
        public Sprite selectedSprite { get; set; }
        public Sprite disabledSprite { get; set; }
        public bool Equals(SpriteState o) { return highlightedSprite == o.highlightedSprite && pressedSprite == o.pressedSprite && disabledSprite == o.disabledSprite; }
    }

    [Serializable]
    public class AnimationTriggers
    {
        public string normalTrigger { get; set; } = "Normal";
        public string highlightedTrigger { get; set; } = "Highlighted";
        public string pressedTrigger { get; set; } = "Pressed";
        public string selectedTrigger { get; set; } = "Selected";
        public string disabledTrigger { get; set; } = "Disabled";
    }

    [DisallowMultipleComponent]
    public class Selectable : UIBehaviour, IMoveHandler, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler, ISelectHandler, IDeselectHandler
    {
        public enum Transition { None, ColorTint, SpriteSwap, Animation }
        protected enum SelectionState { Normal, Highlighted, Pressed, Selected, Disabled }
        static readonly List<Selectable> s_List = new List<Selectable>();
        [SerializeField] Navigation m_Navigation = Navigation.defaultNavigation;
        [SerializeField] Transition m_Transition = Transition.ColorTint;
        [SerializeField] ColorBlock m_Colors = ColorBlock.defaultColorBlock;
        [SerializeField] SpriteState m_SpriteState;
        [SerializeField] AnimationTriggers m_AnimationTriggers = new AnimationTriggers();
        [SerializeField] bool m_Interactable = true;
        [SerializeField] Graphic m_TargetGraphic;
        bool m_GroupsAllowInteraction = true, m_PointerInside, m_PointerDown, m_HasSelection;

        public static List<Selectable> allSelectables { get { return s_List; } }
        public static int allSelectableCount { get { return s_List.Count; } }
        public Navigation navigation { get { return m_Navigation; } set { m_Navigation = value; } }
        public Transition transition { get { return m_Transition; } set { m_Transition = value; OnSetProperty(); } }
        public ColorBlock colors { get { return m_Colors; } set { m_Colors = value; OnSetProperty(); } }
        public SpriteState spriteState { get { return m_SpriteState; } set { m_SpriteState = value; OnSetProperty(); } }
        public AnimationTriggers animationTriggers { get { return m_AnimationTriggers; } set { m_AnimationTriggers = value; OnSetProperty(); } }
        public Graphic targetGraphic { get { return m_TargetGraphic; } set { m_TargetGraphic = value; OnSetProperty(); } }
        public bool interactable
        {
            get { return m_Interactable; }
            set
            {
                if (m_Interactable == value) return;
                m_Interactable = value;
                if (!m_Interactable && EventSystem.current != null && EventSystem.current.currentSelectedGameObject == gameObject) EventSystem.current.SetSelectedGameObject(null);
                OnSetProperty();
            }
        }
        public Image image { get { return m_TargetGraphic as Image; } set { m_TargetGraphic = value; } }
        public Animator animator { get { return GetComponent<Animator>(); } }
        protected SelectionState currentSelectionState
        {
            get
            {
                if (!IsInteractable()) return SelectionState.Disabled;
                if (m_PointerDown && m_PointerInside) return SelectionState.Pressed;
                if (m_HasSelection) return SelectionState.Selected;
                return m_PointerInside ? SelectionState.Highlighted : SelectionState.Normal;
            }
        }
        protected Selectable() { }
        protected override void Awake() { if (m_TargetGraphic == null) m_TargetGraphic = GetComponent<Graphic>(); }
        protected override void OnCanvasGroupChanged()
        {
            bool allow = true;
            for (var t = transform; t != null; t = t.parent) { var g = t.GetComponent<CanvasGroup>(); if (g != null && g.enabled) { if (!g.interactable) { allow = false; break; } if (g.ignoreParentGroups) break; } }
            if (allow != m_GroupsAllowInteraction) { m_GroupsAllowInteraction = allow; OnSetProperty(); }
        }
        public virtual bool IsInteractable() { return m_GroupsAllowInteraction && m_Interactable; }
        protected override void OnDidApplyAnimationProperties() { OnSetProperty(); }
        protected override void OnEnable() { base.OnEnable(); s_List.Add(this); OnCanvasGroupChanged(); DoStateTransition(currentSelectionState, true); }
        protected override void OnTransformParentChanged() { base.OnTransformParentChanged(); OnCanvasGroupChanged(); }
        void OnSetProperty() { DoStateTransition(currentSelectionState, false); }
        protected override void OnDisable() { s_List.Remove(this); InstantClearState(); base.OnDisable(); }
        protected virtual void InstantClearState() { m_PointerInside = false; m_PointerDown = false; m_HasSelection = false; DoStateTransition(SelectionState.Normal, true); }
        protected virtual void DoStateTransition(SelectionState state, bool instant)
        {
            if (!gameObject.activeInHierarchy) return;
            if (m_Transition == Transition.ColorTint && m_TargetGraphic != null)
            {
                Color c = state == SelectionState.Disabled ? m_Colors.disabledColor : state == SelectionState.Pressed ? m_Colors.pressedColor : state == SelectionState.Highlighted ? m_Colors.highlightedColor : state == SelectionState.Selected ? m_Colors.selectedColor : m_Colors.normalColor;
                m_TargetGraphic.CrossFadeColor(c * m_Colors.colorMultiplier, instant ? 0f : m_Colors.fadeDuration, true, true);
            }
            else if (m_Transition == Transition.SpriteSwap && image != null)
                image.overrideSprite = state == SelectionState.Disabled ? m_SpriteState.disabledSprite : state == SelectionState.Pressed ? m_SpriteState.pressedSprite : state == SelectionState.Highlighted ? m_SpriteState.highlightedSprite : null;
        }
        public Selectable FindSelectable(Vector3 dir)
        {
            dir = dir.normalized; Selectable best = null; float bestScore = float.NegativeInfinity;
            var pos = transform.position;
            foreach (var s in s_List)
            {
                if (s == this || s == null || !s.IsInteractable() || s.navigation.mode == Navigation.Mode.None) continue;
                var v = s.transform.position - pos; float dot = Vector3.Dot(dir, v);
                if (dot <= 0) continue;
                float score = dot / v.sqrMagnitude;
                if (score > bestScore) { bestScore = score; best = s; }
            }
            return best;
        }
        public virtual Selectable FindSelectableOnLeft() { return m_Navigation.mode == Navigation.Mode.Explicit ? m_Navigation.selectOnLeft : (m_Navigation.mode & Navigation.Mode.Horizontal) != 0 ? FindSelectable(transform.rotation * Vector3.left) : null; }
        public virtual Selectable FindSelectableOnRight() { return m_Navigation.mode == Navigation.Mode.Explicit ? m_Navigation.selectOnRight : (m_Navigation.mode & Navigation.Mode.Horizontal) != 0 ? FindSelectable(transform.rotation * Vector3.right) : null; }
        public virtual Selectable FindSelectableOnUp() { return m_Navigation.mode == Navigation.Mode.Explicit ? m_Navigation.selectOnUp : (m_Navigation.mode & Navigation.Mode.Vertical) != 0 ? FindSelectable(transform.rotation * Vector3.up) : null; }
        public virtual Selectable FindSelectableOnDown() { return m_Navigation.mode == Navigation.Mode.Explicit ? m_Navigation.selectOnDown : (m_Navigation.mode & Navigation.Mode.Vertical) != 0 ? FindSelectable(transform.rotation * Vector3.down) : null; }
        public virtual void OnMove(AxisEventData eventData)
        {
            Selectable s = null;
            switch (eventData.moveDir) { case MoveDirection.Right: s = FindSelectableOnRight(); break; case MoveDirection.Up: s = FindSelectableOnUp(); break; case MoveDirection.Left: s = FindSelectableOnLeft(); break; case MoveDirection.Down: s = FindSelectableOnDown(); break; }
            if (s != null && s.IsActive()) eventData.selectedObject = s.gameObject;
        }
        protected bool IsHighlighted() { return IsActive() && IsInteractable() && m_PointerInside && !m_PointerDown && !m_HasSelection; }
        [Obsolete] protected bool IsHighlighted(BaseEventData eventData) { return IsHighlighted(); }
        protected bool IsPressed() { return IsActive() && IsInteractable() && m_PointerDown; }
        [Obsolete] protected bool IsPressed(BaseEventData eventData) { return IsPressed(); }
        protected void UpdateSelectionState(BaseEventData eventData) { DoStateTransition(currentSelectionState, false); }
        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            if (IsInteractable() && navigation.mode != Navigation.Mode.None && EventSystem.current != null) EventSystem.current.SetSelectedGameObject(gameObject, eventData);
            m_PointerDown = true; DoStateTransition(currentSelectionState, false);
        }
        public virtual void OnPointerUp(PointerEventData eventData) { if (eventData.button != PointerEventData.InputButton.Left) return; m_PointerDown = false; DoStateTransition(currentSelectionState, false); }
        public virtual void OnPointerEnter(PointerEventData eventData) { m_PointerInside = true; DoStateTransition(currentSelectionState, false); }
        public virtual void OnPointerExit(PointerEventData eventData) { m_PointerInside = false; DoStateTransition(currentSelectionState, false); }
        public virtual void OnSelect(BaseEventData eventData) { m_HasSelection = true; DoStateTransition(currentSelectionState, false); }
        public virtual void OnDeselect(BaseEventData eventData) { m_HasSelection = false; DoStateTransition(currentSelectionState, false); }
        public virtual void Select() { if (EventSystem.current == null || EventSystem.current.alreadySelecting) return; EventSystem.current.SetSelectedGameObject(gameObject); }
    }

    public class Button : Selectable, IPointerClickHandler, ISubmitHandler
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        [SerializeField] ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
        protected Button() { }
        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }
        void Press() { if (!IsActive() || !IsInteractable()) return; m_OnClick.Invoke(); }
        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button != PointerEventData.InputButton.Left) return; Press(); }
        public virtual void OnSubmit(BaseEventData eventData) { Press(); if (!IsActive() || !IsInteractable()) return; DoStateTransition(SelectionState.Pressed, false); }
    }

    public class Toggle : Selectable, IPointerClickHandler, ISubmitHandler, ICanvasElement
    {
        public enum ToggleTransition { None, Fade }
        [Serializable] public class ToggleEvent : UnityEvent<bool> { }
        public ToggleTransition toggleTransition = ToggleTransition.Fade;
        public Graphic graphic;
        [SerializeField] ToggleGroup m_Group;
        public ToggleEvent onValueChanged = new ToggleEvent();
        [SerializeField] bool m_IsOn;
        protected Toggle() { }
        public ToggleGroup group { get { return m_Group; } set { SetToggleGroup(value, true); PlayEffect(true); } }
        public virtual void Rebuild(CanvasUpdate executing) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        protected override void OnDestroy() { if (m_Group != null) m_Group.EnsureValidState(); base.OnDestroy(); }
        protected override void OnEnable() { base.OnEnable(); SetToggleGroup(m_Group, false); PlayEffect(true); }
        protected override void OnDisable() { SetToggleGroup(null, false); base.OnDisable(); }
        protected override void OnDidApplyAnimationProperties() { base.OnDidApplyAnimationProperties(); }
        void SetToggleGroup(ToggleGroup newGroup, bool setMemberValue)
        {
            if (m_Group != null) m_Group.UnregisterToggle(this);
            if (setMemberValue) m_Group = newGroup;
            if (newGroup != null && IsActive()) newGroup.RegisterToggle(this);
            if (newGroup != null && isOn && IsActive()) newGroup.NotifyToggleOn(this);
        }
        public bool isOn { get { return m_IsOn; } set { Set(value, true); } }
        public void SetIsOnWithoutNotify(bool value) { Set(value, false); }
        void Set(bool value, bool sendCallback)
        {
            if (m_IsOn == value) return;
            m_IsOn = value;
            if (m_Group != null && IsActive())
            {
                if (m_IsOn || (!m_Group.AnyTogglesOn() && !m_Group.allowSwitchOff)) { m_IsOn = true; m_Group.NotifyToggleOn(this, sendCallback); }
            }
            PlayEffect(toggleTransition == ToggleTransition.None);
            if (sendCallback) onValueChanged.Invoke(m_IsOn);
        }
        void PlayEffect(bool instant) { if (graphic != null) graphic.CrossFadeAlpha(m_IsOn ? 1f : 0f, instant ? 0f : 0.1f, true); }
        protected override void Start() { PlayEffect(true); }
        void InternalToggle() { if (!IsActive() || !IsInteractable()) return; isOn = !isOn; }
        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button != PointerEventData.InputButton.Left) return; InternalToggle(); }
        public virtual void OnSubmit(BaseEventData eventData) { InternalToggle(); }
    }

    [DisallowMultipleComponent]
    public class ToggleGroup : UIBehaviour
    {
        [SerializeField] bool m_AllowSwitchOff;
        readonly List<Toggle> m_Toggles = new List<Toggle>();
        protected ToggleGroup() { }
        public bool allowSwitchOff { get { return m_AllowSwitchOff; } set { m_AllowSwitchOff = value; } }
        protected override void Start() { EnsureValidState(); base.Start(); }
        public void NotifyToggleOn(Toggle toggle) { NotifyToggleOn(toggle, true); }
        public void NotifyToggleOn(Toggle toggle, bool sendCallback)
        {
            foreach (var t in m_Toggles.ToArray()) { if (t == toggle) continue; if (sendCallback) t.isOn = false; else t.SetIsOnWithoutNotify(false); }
        }
        public void UnregisterToggle(Toggle toggle) { m_Toggles.Remove(toggle); }
        public void RegisterToggle(Toggle toggle) { if (!m_Toggles.Contains(toggle)) m_Toggles.Add(toggle); }
        public void EnsureValidState() { if (!allowSwitchOff && !AnyTogglesOn() && m_Toggles.Count != 0) m_Toggles[0].isOn = true; }
        public bool AnyTogglesOn() { return m_Toggles.Find(x => x.isOn) != null; }
        public IEnumerable<Toggle> ActiveToggles() { return m_Toggles.FindAll(x => x.isOn); }
        public Toggle GetFirstActiveToggle() { return m_Toggles.Find(x => x.isOn); }
        public void SetAllTogglesOff() { SetAllTogglesOff(true); }
        public void SetAllTogglesOff(bool sendCallback)
        {
            bool old = m_AllowSwitchOff; m_AllowSwitchOff = true;
            foreach (var t in m_Toggles.ToArray()) { if (sendCallback) t.isOn = false; else t.SetIsOnWithoutNotify(false); }
            m_AllowSwitchOff = old;
        }
    }
}
