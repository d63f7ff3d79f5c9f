// Stands in for the Unity UI package (UnityEngine.UI.InputField, Dropdown): text and value changes with their events; no keyboard arrives.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class InputField : Selectable, IUpdateSelectedHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerClickHandler, ISubmitHandler, ICanvasElement, ILayoutElement
    {
        public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }
        public enum InputType { Standard, AutoCorrect, Password }
        public enum CharacterValidation { None, Integer, Decimal, Alphanumeric, Name, EmailAddress }
        public enum LineType { SingleLine, MultiLineSubmit, MultiLineNewline }
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }
        [SerializeField] protected Text m_TextComponent;
        [SerializeField] protected Graphic m_Placeholder;
        [SerializeField] protected string m_Text = string.Empty;
        [SerializeField] SubmitEvent m_OnEndEdit = new SubmitEvent();
        [SerializeField] OnChangeEvent m_OnValueChanged = new OnChangeEvent();
        [SerializeField] OnValidateInput m_OnValidateInput;
        protected int m_CaretPosition, m_CaretSelectPosition;
        bool m_HasFocus;
        protected InputField() { }
        public bool shouldActivateOnSelect { get; set; } = true;
        public string text { get { return m_Text; } set { SetText(value, true); } }
        /// <summary>
        /// Unity also validates each character of an assigned string when validation is set, but
        /// this stub only cuts the string down to characterLimit.
        /// </summary>
        void SetText(string value, bool sendCallback)
        {
            if (m_Text == value) return;
            value = value ?? "";
            if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
            m_Text = value;
            m_CaretPosition = m_CaretSelectPosition = Math.Min(m_CaretPosition, m_Text.Length);
            if (sendCallback) SendOnValueChanged();
            UpdateLabel();
        }
        public void SetTextWithoutNotify(string input) { SetText(input, false); }
        public bool isFocused { get { return m_HasFocus; } }
        public int caretPosition { get { return m_CaretSelectPosition; } set { selectionAnchorPosition = value; selectionFocusPosition = value; } }
        public int selectionAnchorPosition { get { return m_CaretPosition; } set { m_CaretPosition = Mathf.Clamp(value, 0, m_Text.Length); } }
        public int selectionFocusPosition { get { return m_CaretSelectPosition; } set { m_CaretSelectPosition = Mathf.Clamp(value, 0, m_Text.Length); } }
        public void MoveTextEnd(bool shift) { if (!shift) selectionAnchorPosition = m_Text.Length; selectionFocusPosition = m_Text.Length; UpdateLabel(); }
        public void MoveTextStart(bool shift) { if (!shift) selectionAnchorPosition = 0; selectionFocusPosition = 0; UpdateLabel(); }
        public void ForceLabelUpdate() { UpdateLabel(); }
        public bool multiLine { get { return lineType == LineType.MultiLineNewline || lineType == LineType.MultiLineSubmit; } }
        public bool shouldHideMobileInput { get; set; }
        public TouchScreenKeyboard touchScreenKeyboard { get; private set; }
        public TouchScreenKeyboardType keyboardType { get; set; }
        public float caretBlinkRate { get; set; } = 0.85f;
        public int caretWidth { get; set; } = 1;
        public Color caretColor { get; set; } = new Color(50f / 255f, 50f / 255f, 50f / 255f, 1f);
        public bool customCaretColor { get; set; }
        public Color selectionColor { get; set; } = new Color(168f / 255f, 206f / 255f, 1f, 192f / 255f);
        public Text textComponent { get { return m_TextComponent; } set { m_TextComponent = value; UpdateLabel(); } }
        public Graphic placeholder { get { return m_Placeholder; } set { m_Placeholder = value; } }
        public SubmitEvent onEndEdit { get { return m_OnEndEdit; } set { m_OnEndEdit = value; } }
        [Obsolete] public OnChangeEvent onValueChange { get { return onValueChanged; } set { onValueChanged = value; } }
        public OnChangeEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public OnValidateInput onValidateInput { get { return m_OnValidateInput; } set { m_OnValidateInput = value; } }
        public int characterLimit { get; set; }
        public ContentType contentType { get; set; }
        public LineType lineType { get; set; }
        public InputType inputType { get; set; }
        public CharacterValidation characterValidation { get; set; }
        public bool readOnly { get; set; }
        public char asteriskChar { get; set; } = '*';
        public bool wasCanceled { get; private set; }
        protected virtual void LateUpdate() { }
        /// <summary>
        /// Unity defers activation to the next LateUpdate and may open a touch keyboard, but this
        /// stub takes focus at once, and touchScreenKeyboard stays null.
        /// </summary>
        public void ActivateInputField() { m_HasFocus = true; wasCanceled = false; }
        public void DeactivateInputField() { if (!m_HasFocus) return; m_HasFocus = false; SendOnSubmit(); }
        public override void OnSelect(BaseEventData eventData) { base.OnSelect(eventData); if (shouldActivateOnSelect) ActivateInputField(); }
        public override void OnDeselect(BaseEventData eventData) { DeactivateInputField(); base.OnDeselect(eventData); }
        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) ActivateInputField(); }
        public virtual void OnSubmit(BaseEventData eventData) { if (IsActive() && IsInteractable() && !isFocused) ActivateInputField(); }
        public virtual void OnUpdateSelected(BaseEventData eventData) { }
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnEndDrag(PointerEventData eventData) { }
        public override void OnPointerDown(PointerEventData eventData) { base.OnPointerDown(eventData); }
        protected virtual void Append(string input) { if (readOnly) return; foreach (var c in input) Append(c); }
        protected virtual void Append(char input)
        {
            if (readOnly || characterLimit > 0 && m_Text.Length >= characterLimit) return;
            if (m_OnValidateInput != null) input = m_OnValidateInput(m_Text, m_CaretPosition, input);
            else if (characterValidation != CharacterValidation.None) input = Validate(m_Text, m_CaretPosition, input);
            if (input == 0) return;
            m_Text = m_Text.Insert(Math.Min(m_CaretPosition, m_Text.Length), input.ToString()); m_CaretPosition = m_CaretSelectPosition = m_CaretPosition + 1;
            SendOnValueChanged(); UpdateLabel();
        }
        /// <summary>
        /// Unity also filters Name and EmailAddress input, but this stub passes those through
        /// unchanged, the same as None.
        /// </summary>
        protected char Validate(string text, int pos, char ch)
        {
            switch (characterValidation)
            {
                case CharacterValidation.Integer: return char.IsDigit(ch) || ch == '-' && pos == 0 && text.IndexOf('-') < 0 ? ch : '\0';
                case CharacterValidation.Decimal: return char.IsDigit(ch) || ch == '.' && text.IndexOf('.') < 0 || ch == '-' && pos == 0 ? ch : '\0';
                case CharacterValidation.Alphanumeric: return char.IsLetterOrDigit(ch) ? ch : '\0';
                default: return ch;
            }
        }
        void SendOnValueChanged() { if (m_OnValueChanged != null) m_OnValueChanged.Invoke(m_Text); }
        protected void SendOnSubmit() { if (m_OnEndEdit != null) m_OnEndEdit.Invoke(m_Text); }
        protected void UpdateLabel()
        {
            if (m_TextComponent == null) return;
            m_TextComponent.text = inputType == InputType.Password || contentType == ContentType.Password || contentType == ContentType.Pin ? new string(asteriskChar, m_Text.Length) : m_Text;
            if (m_Placeholder != null) m_Placeholder.enabled = string.IsNullOrEmpty(m_Text);
        }
        protected override void OnEnable() { base.OnEnable(); UpdateLabel(); }
        protected override void OnDisable() { m_HasFocus = false; base.OnDisable(); }
        public virtual void Rebuild(CanvasUpdate update) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return 0; } }
        public virtual float preferredWidth { get { return m_TextComponent != null ? m_TextComponent.preferredWidth : 0; } }
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return 0; } }
        public virtual float preferredHeight { get { return m_TextComponent != null ? m_TextComponent.preferredHeight : 0; } }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return 1; } }
    }

    public class Dropdown : Selectable, IPointerClickHandler, ISubmitHandler, ICancelHandler
    {
        [Serializable] public class OptionData
        {
            public OptionData() { }
            public OptionData(string text) { this.text = text; }
            public OptionData(Sprite image) { this.image = image; }
            public OptionData(string text, Sprite image) { this.text = text; this.image = image; }
            public string text { get; set; }
            public Sprite image { get; set; }
        }
        [Serializable] public class OptionDataList { public List<OptionData> options { get; set; } = new List<OptionData>(); }
        [Serializable] public class DropdownEvent : UnityEvent<int> { }
        [SerializeField] RectTransform m_Template;
        [SerializeField] Text m_CaptionText, m_ItemText;
        [SerializeField] Image m_CaptionImage, m_ItemImage;
        [SerializeField] int m_Value;
        [SerializeField] OptionDataList m_Options = new OptionDataList();
        [SerializeField] DropdownEvent m_OnValueChanged = new DropdownEvent();
        GameObject m_Dropdown;
        protected Dropdown() { }
        public RectTransform template { get { return m_Template; } set { m_Template = value; } }
        public Text captionText { get { return m_CaptionText; } set { m_CaptionText = value; RefreshShownValue(); } }
        public List<OptionData> options { get { return m_Options.options; } set { m_Options.options = value; RefreshShownValue(); } }
        public DropdownEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public int value { get { return m_Value; } set { Set(value, true); } }
        void Set(int v, bool sendCallback)
        {
            if (Application.isPlaying && (v == m_Value || options.Count == 0)) return;
            m_Value = Mathf.Clamp(v, 0, options.Count - 1); RefreshShownValue();
            if (sendCallback) m_OnValueChanged.Invoke(m_Value);
        }
        public void RefreshShownValue()
        {
            var data = options.Count > 0 ? options[Mathf.Clamp(m_Value, 0, options.Count - 1)] : new OptionData();
            if (m_CaptionText != null) m_CaptionText.text = data.text ?? "";
            if (m_CaptionImage != null) { m_CaptionImage.sprite = data.image; m_CaptionImage.enabled = m_CaptionImage.sprite != null; }
        }
        public void AddOptions(List<OptionData> options) { this.options.AddRange(options); RefreshShownValue(); }
        public void AddOptions(List<string> options) { foreach (var s in options) this.options.Add(new OptionData(s)); RefreshShownValue(); }
        public void AddOptions(List<Sprite> options) { foreach (var s in options) this.options.Add(new OptionData(s)); RefreshShownValue(); }
        public void ClearOptions() { options.Clear(); m_Value = 0; RefreshShownValue(); }
        public virtual void OnPointerClick(PointerEventData eventData) { Show(); }
        public virtual void OnSubmit(BaseEventData eventData) { Show(); }
        public virtual void OnCancel(BaseEventData eventData) { Hide(); }
        /// <summary>
        /// Unity builds a list of items from the template, but this stub only creates an empty
        /// Blocker child under the dropdown, so no options are shown and none can be picked by
        /// clicking.
        /// </summary>
        public void Show() { if (!IsActive() || !IsInteractable() || m_Dropdown != null) return; m_Dropdown = CreateBlocker(null); }
        public void Hide() { if (m_Dropdown != null) { DestroyBlocker(m_Dropdown); m_Dropdown = null; } }
        protected virtual GameObject CreateBlocker(Canvas rootCanvas) { var go = new GameObject("Blocker"); go.transform.SetParent(transform, false); return go; }
        protected virtual void DestroyBlocker(GameObject blocker) { Destroy(blocker); }
    }
}
