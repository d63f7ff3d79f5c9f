/*
 * Provides a numeric stepper. It keeps a value between MinValue and MaxValue that moves by
 * ChangeInterval on add and subtract clicks, repeats while either button is held, and jumps to
 * MaxValue from an optional button. It also takes digits from the keyboard while selected and can
 * open a pop-up MNumberKeypad that is loaded on demand. Every change goes through setValue, which
 * clamps the value, writes the formatted number into NumberText, optionally mirrors it into the
 * keypad and then raises OnValueChange. The keypad reports back through onNumberKeypadChange,
 * which skips the mirror step. Pointer down and up listeners set the press flags that Update reads
 * each frame for hold-to-repeat.
 */
using DG.Tweening;
using MoonCommonLib;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class MInputNumber : MonoBehaviour, IUpdateSelectedHandler
    {
        // 显示数字的框框
        public Button ClickButton;
        // 增加按钮
        public Button AddButton;
        // 减少按钮
        public Button SubtractButton;
        // 直接写入最大值
        public Button MaxButton;
        // 显示数字的文本
        public Text NumberText;
        // 数字键盘父物体
        public Transform NumberKeypadParent;
        // 变化的间隔
        public long ChangeInterval = 1;
        // 最大数值
        public long MaxValue = Int64.MaxValue;
        // 最小数值
        public long MinValue;
        // 点击是否能弹出数字键盘
        public bool isCanChange = true;
        // 数字改变的回调
        public Action<long> OnValueChange;
        // 不能改变数值的时候调用的方法
        public Action CantChangeMethod;

        /// <summary>
        /// Raised whenever a requested value is capped at MaxValue, either here or by the keypad,
        /// which forwards its own cap to this action.
        /// </summary>
        public Action OnMaxValueMethod;
        /// <summary>
        /// 点击添加按钮对应的方法
        /// </summary>
        public Action OnAddButtonClick;

        /// <summary>
        /// 点击减少按钮对应的方法
        /// </summary>
        public Action OnSubtractButtonClick;

        /// <summary>
        /// 加载任务ID
        /// </summary>
        private uint _loadTaskId = 0;
        /// <summary>
        /// 数值（外部不可见，服务器可能给出负数，便于扩展做了long处理）
        /// </summary>
        private long _value = Int64.MinValue;
        /// <summary>
        /// 长按时间计时器
        /// </summary>
        private float _timer = 0;
        /// <summary>
        /// 多久后进行长按
        /// </summary>
        private float _startUpdateTime = 0.2f;
        /// <summary>
        /// 长按时的变化时间间隔
        /// </summary>
        private float _preChangeTime;
        /// <summary>
        /// 数字键盘
        /// </summary>
        private MNumberKeypad _numberKeypad;

        /// <summary>
        /// 用于读取键盘事件
        /// </summary>
        private Event _processingEvent = new Event();
        /// <summary>
        /// 是否已经按下
        /// </summary>
        private bool _isPress = false;
        /// <summary>
        /// 是否是增加按钮
        /// </summary>
        private bool _isAdd = false;
        /// <summary>
        /// 是否已经开始连续增加或者减少
        /// </summary>
        private bool _isStartUpdate = false;
        /// <summary>
        /// Added to NumberText in Awake; shown while the keypad holds a nonzero entry and hidden
        /// when the keypad closes.
        /// </summary>
        private MUICursor _uiCursor;
        /// <summary>
        /// Listeners are registered once here. The number box and the add button check isCanChange
        /// and call CantChangeMethod when it is false, and OnAddButtonClick runs after either
        /// outcome.
        /// </summary>
        private void Awake()
        {
            ClickButton.onClick.AddListener(() =>
            {
                if (isCanChange)
                {
                    showNumberKeypad();
                }
                else
                {
                    CantChangeMethod?.Invoke();
                }
            });
            AddButton.onClick.AddListener(() =>
            {
                if (isCanChange)
                {
                    changeValue(ChangeInterval);
                }
                else
                {
                    CantChangeMethod?.Invoke();
                }
                OnAddButtonClick?.Invoke();
            });
            SubtractButton.onClick.AddListener(() =>
            {
                changeValue(-ChangeInterval);
                OnSubtractButtonClick?.Invoke();
            });
            if(MaxButton != null)
            {
                MaxButton.onClick.AddListener(() =>
                {
                    this.SetValue(MaxValue);
                });
            }
            // Press flags come from pointer down and up rather than from click, so Update can
            // repeat while the button is held; _isAdd records which button started the press.
            MCsUIListener.Get(AddButton.gameObject).onDown = ((GameObject a, PointerEventData b) =>
            {
                _isAdd = true;
                _isPress = true;
            });
            // Releasing either button stops repeating and resets the timer, so the next hold waits
            // the full delay again.
            MCsUIListener.Get(AddButton.gameObject).onUp = ((GameObject a, PointerEventData b) =>
            {
                _isPress = false;
                _isStartUpdate = false;
                _timer = 0f;
            });
            MCsUIListener.Get(SubtractButton.gameObject).onDown = ((GameObject a, PointerEventData b) =>
            {
                _isAdd = false;
                _isPress = true;

            });
            MCsUIListener.Get(SubtractButton.gameObject).onUp = ((GameObject a, PointerEventData b) =>
            {
                _isPress = false;
                _isStartUpdate = false;
                _timer = 0f;
            });
            // Int64.MinValue marks that no value was set yet. A SetValue made before Awake is
            // kept; otherwise the value starts at MinValue.
            if (_value == Int64.MinValue)
            {
                SetValue(MinValue);
            }
            // The cursor component is added at runtime rather than expected on the prefab.
            _uiCursor = NumberText.gameObject.AddComponent<MUICursor>();
        }

        private void Update()
        {
            // Hold-to-repeat: once the press lasts longer than _startUpdateTime (0.2 s), a step is
            // taken each time the timer passes _preChangeTime, and the timer restarts after each
            // step.
            if (_isPress)
            {
                _timer += Time.deltaTime;
                if (_timer > _startUpdateTime)
                {
                    _isStartUpdate = true;
                }
                if (_isStartUpdate)
                {
                    if (_timer > _preChangeTime)
                    {
                        _timer = 0;
                        if (_isAdd)
                        {
                            // Repeated adding respects isCanChange like the click does, but calls
                            // no CantChangeMethod.
                            if (isCanChange)
                            {
                                changeValue(ChangeInterval);
                            }
                        }
                        else
                        {
                            changeValue(-ChangeInterval);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 显示数字键盘
        /// </summary>
        private void showNumberKeypad()
        {
            // A nonzero _loadTaskId means a load is in flight, so clicks during loading start no
            // second load.
            if (_loadTaskId == 0 && !_numberKeypad)
            {
                _loadTaskId = MSingleton<MResLoader>.singleton.CreateObjAsync("UI/Prefabs/KeyboardNumber", (UnityEngine.Object obj, object cbObj, uint taskId) =>
                {
                    _loadTaskId = 0;
                    GameObject keypad = obj as GameObject;
                    if (keypad)
                    {
                        if (NumberKeypadParent)
                        {
                            // Passing false to SetParent keeps the prefab's local position and
                            // size instead of its world position.
                            keypad.transform.SetParent(NumberKeypadParent, false);
                        }
                        else
                        {
                            keypad.transform.SetParent(transform, false);
                        }
                        _numberKeypad = keypad.GetComponent<MNumberKeypad>();
                        _numberKeypad.OnValueChange = onNumberKeypadChange;
                        _numberKeypad.OnClose = () =>
                        {
                            _uiCursor.ShowCursor(false);
                        };
                        _numberKeypad.OnMaxValueMethod = () =>
                        {
                            OnMaxValueMethod?.Invoke();
                        };
                        _numberKeypad.MaxValue = MaxValue;
                        // ChangeValue(0) resets the keypad's entry, so typing starts from an empty
                        // number rather than from the current value.
                        _numberKeypad.ChangeValue(0);
                        _numberKeypad.gameObject.SetActive(true);
                    }
                }, null, true);
            }
            // Runs also when the instance already exists, reopening it with the current MaxValue
            // and a cleared entry.
            if (_numberKeypad)
            {
                _numberKeypad.MaxValue = MaxValue;
                _numberKeypad.ChangeValue(0);
                _numberKeypad.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// 插入值
        /// </summary>
        /// <param name="changeValue"></param>
        private void insertValue(long changeValue)
        {
            // Appends a decimal digit: 12 with digit 3 becomes 123, which setValue then clamps.
            long data = _value * 10 + changeValue;
            SetValue(data);
            
        }

        /// <summary>
        /// 删除值
        /// </summary>
        private void deleteValue()
        {
            // Drops the last digit by integer division: 123 becomes 12 and 5 becomes 0, which is
            // raised to MinValue if MinValue is higher.
            SetValue(_value / 10);
        }

        /// <summary>
        /// 改变值
        /// </summary>
        /// <param name="changeValue"></param>
        private void changeValue(long changeValue)
        {
            long value = _value + changeValue;
            SetValue(value);
        }

        private void onNumberKeypadChange(long data)
        {
            // false keeps setValue from writing the value back into the keypad it came from, so a
            // MinValue clamp applied here is not reflected in the keypad's entry.
            setValue(data, false);
            if(data== 0)
            {
                _uiCursor.ShowCursor(false);
            }
            else
            {
                _uiCursor.ShowCursor(true);
            }
        }

        public long GetValue()
        {
            return _value;
        }
        public void SetValue(long _value)
        {
            setValue(_value, true);
        }

        private void setValue(long value, bool isSetKeypad)
        {
            // The equality check runs before clamping. Setting the current value again raises
            // nothing, but an out-of-range request still raises the callbacks; e.g. with value and
            // MaxValue both 99, SetValue(100) clamps to 99 and raises OnMaxValueMethod and
            // OnValueChange(99).
            if (_value == value)
            {
                return;
            }
            if (value < MinValue)
            {
                value = MinValue;
            }
            if (value > MaxValue)
            {
                value = MaxValue;
                OnMaxValueMethod?.Invoke();
            }
            _value = value;
            if (NumberText)
            {
                // The number is formatted by MNumberFormat, e.g. 1234567 as 1,234,567 with the
                // default N0 format, and is set through the MLuaUICom on the text object.
                string valueString = MNumberFormat.GetNumberFormat(_value);
                MLuaUICom luaCom = MLuaClientHelper.GetOrCreateMLuaUICom(NumberText.gameObject);
                luaCom.LabText = valueString;
            }
            // Mirroring only happens for calls that pass true and only once the keypad has been
            // loaded.
            if (isSetKeypad && _numberKeypad)
            {
                _numberKeypad.ChangeValue(_value);
            }
            OnValueChange?.Invoke(_value);
        }

        private void OnDestroy()
        {
            // A pending load is cancelled first. The loaded keypad may sit under
            // NumberKeypadParent outside this object, so it is destroyed explicitly through the
            // loader.
            if (_loadTaskId != 0)
            {
                MSingleton<MResLoader>.singleton.CancelAsyncTask(_loadTaskId);
                _loadTaskId = 0;
            }
            if (_numberKeypad != null)
            {
                MSingleton<MResLoader>.singleton.DestroyObj(_numberKeypad.gameObject, true);
                _numberKeypad = null;
            }
            OnValueChange = null;
            CantChangeMethod = null;
            OnMaxValueMethod = null;
        }

        public virtual void OnUpdateSelected(BaseEventData eventData)
        {
            // Drains every queued IMGUI event each time the selected object is updated and acts
            // only on key-down events; eventData.Use then marks the event as consumed.
            while (Event.PopEvent(_processingEvent))
            {
                if (_processingEvent.rawType == EventType.KeyDown)
                {
                    keyPressed(_processingEvent);
                }
            }
            eventData.Use();
        }

        /// <summary>
        /// 按键按下的处理。后面处理完字符处理前面的也忽略掉。主要是支持手柄缓冲导致的短时间输入。
        /// </summary>
        /// <param name="evt"></param>
        private void keyPressed(Event evt)
        {
            // Backspace and Delete remove the last digit. Any other key counts only if its
            // character is 0-9; e.g. '7' - '0' gives 7, which insertValue appends.
            switch (evt.keyCode)
            {
                case KeyCode.Backspace:
                case KeyCode.Delete:
                    deleteValue();
                    break;
                default:
                    char c = evt.character;
                    if (c >= '0' && c <= '9')
                    {
                        int outData = c - '0';
                        insertValue(outData);
                    }
                    break;
            }
        }

        public void CloseInputNumber()
        {
            // Cancels a keypad that is still loading and hides an existing one; hiding goes
            // through the keypad's CloseInputNumber, which does not raise its OnClose.
            if (_loadTaskId != 0)
            {
                MSingleton<MResLoader>.singleton.CancelAsyncTask(_loadTaskId);
                _loadTaskId = 0;
            }
            if (_numberKeypad)
            {
                _numberKeypad.CloseInputNumber();
            }
        }

        /// <summary>
        /// 设置最大按钮是否显示
        /// </summary>
        /// <param name="visible"></param>
        public void SetMaxButtonDisplay(bool visible)
        {
            if (MaxButton != null)
            {
                //显示或隐藏按钮
                MLuaCommonHelper.SetActiveEx(MaxButton.gameObject, visible);
                //修改宽度，来实现布局效果
                MLuaCommonHelper.SetRectTransformWidth(this.gameObject, visible ? 187 : 221);
            }
        }
    }
}
