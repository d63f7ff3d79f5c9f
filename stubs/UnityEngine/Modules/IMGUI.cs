// Stands in for the Unity engine (immediate-mode GUI: Event, GUI, GUILayout, GUIStyle, GUIContent): nothing is shown, controls report no input.
using System;

namespace UnityEngine
{
    public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8, DragUpdated = 9, DragPerform = 10, DragExited = 15, Ignore = 11, Used = 12, ValidateCommand = 13, ExecuteCommand = 14, ContextClick = 16, MouseEnterWindow = 20, MouseLeaveWindow = 21 }
    [Flags] public enum EventModifiers { None = 0, Shift = 1, Control = 2, Alt = 4, Command = 8, Numeric = 16, CapsLock = 32, FunctionKey = 64 }

    public sealed class Event
    {
        public Event() { }
        /// <summary>
        /// Only type, key, character, modifiers and mouse position are copied; delta and button
        /// keep their defaults, while Unity copies the whole event.
        /// </summary>
        public Event(Event other) { type = other.type; keyCode = other.keyCode; character = other.character; modifiers = other.modifiers; mousePosition = other.mousePosition; }
        public static Event current { get; set; }
        public EventType type { get; set; } = EventType.Ignore;
        /// <summary>
        /// rawType follows type, so after Use it reads Used, whereas Unity's rawType keeps the
        /// original type.
        /// </summary>
        public EventType rawType { get { return type; } }
        public Vector2 mousePosition { get; set; }
        public Vector2 delta { get; set; }
        public int button { get; set; }
        public EventModifiers modifiers { get; set; }
        public char character { get; set; }
        public KeyCode keyCode { get; set; }
        public bool shift { get { return (modifiers & EventModifiers.Shift) != 0; } }
        public bool control { get { return (modifiers & EventModifiers.Control) != 0; } }
        public bool command { get { return (modifiers & EventModifiers.Command) != 0; } }
        public bool numeric { get { return (modifiers & EventModifiers.Numeric) != 0; } }
        public void Use() { type = EventType.Used; }
        public static bool PopEvent(Event outEvent) { return false; }
    }

    public class GUIContent
    {
        public static GUIContent none { get { return new GUIContent(""); } }
        public GUIContent() { text = ""; }
        public GUIContent(string text) { this.text = text; }
        public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
        public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
        public GUIContent(Texture image) { this.image = image; text = ""; }
        public GUIContent(GUIContent src) { text = src.text; image = src.image; tooltip = src.tooltip; }
        public string text { get; set; }
        public Texture image { get; set; }
        public string tooltip { get; set; } = "";
    }

    public class GUIStyleState { public Color textColor { get; set; } = Color.black; public Texture2D background { get; set; } }

    public class GUIStyle
    {
        public GUIStyle() { }
        /// <summary>
        /// Only size, alignment, font style, rich text, word wrap and the normal state object
        /// itself are copied; font, padding, margin and the other states keep their defaults,
        /// whereas Unity copies every setting.
        /// </summary>
        public GUIStyle(GUIStyle other) { fontSize = other.fontSize; alignment = other.alignment; fontStyle = other.fontStyle; richText = other.richText; wordWrap = other.wordWrap; normal = other.normal; }
        public static GUIStyle none { get { return new GUIStyle(); } }
        public string name { get; set; } = "";
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public bool wordWrap { get; set; }
        public bool richText { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState active { get; set; } = new GUIStyleState();
        public RectOffset padding { get; set; } = new RectOffset();
        public RectOffset margin { get; set; } = new RectOffset();
        public RectOffset border { get; set; } = new RectOffset();
        /// <summary>
        /// A string gives a new empty style carrying that name, whereas Unity looks the name up in
        /// the current skin.
        /// </summary>
        public static implicit operator GUIStyle(string str) { return new GUIStyle { name = str }; }
    }

    public sealed class GUISkin : ScriptableObject
    {
        public Font font { get; set; }
        public GUIStyle box { get; set; } = new GUIStyle();
        public GUIStyle label { get; set; } = new GUIStyle();
        public GUIStyle button { get; set; } = new GUIStyle();
        public GUIStyle toggle { get; set; } = new GUIStyle();
        public GUIStyle window { get; set; } = new GUIStyle();
    }

    public sealed class GUILayoutOption { }

    public class GUI
    {
        public static GUISkin skin { get; set; } = ScriptableObject.CreateInstance<GUISkin>();
        public static Color color { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static bool enabled { get; set; } = true;
        public static bool changed { get; set; }
        public static int depth { get; set; }
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static string tooltip { get; set; } = "";
        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        public static void Label(Rect position, GUIContent content) { }
        public static void Label(Rect position, GUIContent content, GUIStyle style) { }
        public static void Label(Rect position, Texture image) { }
        public static void Box(Rect position, string text) { }
        public static void Box(Rect position, string text, GUIStyle style) { }
        public static void Box(Rect position, GUIContent content) { }
        public static void Box(Rect position, Texture image) { }
        public static bool Button(Rect position, string text) { return false; }
        public static bool Button(Rect position, string text, GUIStyle style) { return false; }
        public static bool Button(Rect position, GUIContent content) { return false; }
        public static bool Button(Rect position, Texture image) { return false; }
        public static bool Toggle(Rect position, bool value, string text) { return value; }
        public static bool Toggle(Rect position, bool value, string text, GUIStyle style) { return value; }
    }

    public class GUILayout
    {
        public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
        public static GUILayoutOption MaxHeight(float maxHeight) { return new GUILayoutOption(); }
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { }
        public static void Label(GUIContent content, params GUILayoutOption[] options) { }
        public static void Label(Texture image, params GUILayoutOption[] options) { }
        public static void Box(string text, params GUILayoutOption[] options) { }
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return false; }
        public static bool Button(GUIContent content, params GUILayoutOption[] options) { return false; }
        public static bool Button(Texture image, params GUILayoutOption[] options) { return false; }
        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return value; }
        public static bool Toggle(bool value, string text, GUIStyle style, params GUILayoutOption[] options) { return value; }
        public static void Space(float pixels) { }
    }

    public class GUIUtility
    {
        /// <summary>
        /// The copy buffer is just this in-memory string; Unity reads and writes the system
        /// clipboard.
        /// </summary>
        public static string systemCopyBuffer { get; set; } = "";
    }
    public enum FocusType { Native, Keyboard, Passive }
}
