/*
 * Plays a typewriter effect on the sibling Text. ReplaceRichText splits the text into plain runs,
 * tag-wrapped runs and quad tags. The PlayFx enumerator reveals them one character at a time,
 * clearing the text and carrying on whenever the measured glyph width fills the box. PlayFx is not
 * passed to StartCoroutine: the play methods store it in _fx_coroutine and Update steps it once
 * per frame, so setting that field to null stops playback. Awake must run first, because the play
 * methods return early until the Text and the parsed text exist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DG.Tweening;
using ZalnoRel;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;
using static System.Text.RegularExpressions.Regex;
using System.Text.RegularExpressions;

/// <summary>
/// Holds one parsed segment. A tagged run keeps its opening tag in head, its closing tag in tail
/// and its inner text in data. A quad keeps its whole tag in head with data set to "quad". Plain
/// text sets only data. PlayFx reads only endindex minus startindex, which is the character count
/// minus one.
/// </summary>
public class Richinfo
{
    public bool isRich;
    public string head;
    public string tail;
    public string data;
    public int startindex;
    public int endindex;
}
public enum CHANGELINETYPE
{
    TEXT_SIZE,
    TEXT_WIDTH,
    TEXT_HEIGHT,
    TEXT_MAX_WIDTH_SIZE,
    TEXT_MAX_HEIGHT_SIZE
}

[DisallowMultipleComponent]
public class UITextTypeWriter : MonoBehaviour
{
    public CHANGELINETYPE CHANGELINE_TYPE = CHANGELINETYPE.TEXT_MAX_HEIGHT_SIZE;
    private Text _textComponent;
    private string _words;
    /// <summary>
    /// Seconds PlayFx waits before revealing each character or quad; PlayTypeWriter derives it from
    /// totalTime.
    /// </summary>
    private float charsPerSecond = 0.1f;
    public float totalTime = 2f;
    /// <summary>
    /// Pause in seconds when a page fills, and once more after the last segment.
    /// </summary>
    public float waitTime = 0.5f;
    private IEnumerator _fx_coroutine = null;
    private List<Richinfo> _AllRichtext = new List<Richinfo>();
    
    private static readonly Regex _Regex = new Regex(@"<quad spname=(.+?) atname=(.+?) size=(\d*\.?\d+%?) width=(\d*\.?\d+%?) anim=(.+?)/>", RegexOptions.Singleline);
    private static readonly char SpaceChat = ' ';
    private static readonly char nonBreakingSpace = '\u00A0';
    private static readonly char RichStartSt = '<';
    private static readonly string RichEndSt = ">";


    private void Awake()
    {
        InitData();
    }
    
    /// <summary>
    /// Steps the stored enumerator once per frame. The field is compared again after MoveNext
    /// because that step can invoke the callback, which may start a new playback and replace the
    /// field. Clearing the field only when it still holds the finished enumerator keeps the new one
    /// running.
    /// </summary>
    private void Update()
    {
        if(_fx_coroutine != null)
        {           
            IEnumerator current = _fx_coroutine;
            if (false == current.MoveNext() && _fx_coroutine == current)
            {
                _fx_coroutine = null;
            }
        }
    }

    private void InitData()
    {
        _textComponent = GetComponent<Text>();
        _AllRichtext.Clear();
        // ReplaceRichText returns its input unchanged, so _words keeps the raw text with its tags,
        // and its Length counts tag characters.
        _words = ReplaceRichText(_textComponent.text);
    }
    
    /// <summary>
    /// Fills _AllRichtext in two passes. The first pass makes each &lt;...&gt; tag one token and
    /// the text between tags another, turning spaces in that text into non-breaking spaces so
    /// layout does not wrap at them. The second pass pairs each non-quad tag with the next two
    /// tokens as its text and closing tag. For "ab &lt;b&gt;cd&lt;/b&gt;" the tokens are "ab" plus
    /// a non-breaking space, "&lt;b&gt;", "cd" and "&lt;/b&gt;", giving one plain segment and one
    /// tagged segment with data "cd". Returns content unchanged on every path.
    /// </summary>
    private string ReplaceRichText(string content)
    {
        _AllRichtext.Clear();
        StringBuilder words = new StringBuilder();
        List<string> wordslist = new List<string>();
        wordslist.Clear();
        try
        {
            int startsearch = 0;
            string tempstr = string.Empty;
            while (startsearch < content.Length)
            {
                int endIndex = content.IndexOf(RichEndSt, startsearch);
                if (endIndex < 0)
                {
                    tempstr = content.Substring(startsearch);
                    wordslist.Add(tempstr.Replace(SpaceChat, nonBreakingSpace));
                    words.Append(tempstr.Replace(SpaceChat, nonBreakingSpace));
                    break;
                }
                int everyStartIndex = -1;
                // Searches backward from the '>' only as far as startsearch, so a '<' consumed
                // earlier is never picked up.
                everyStartIndex = content.LastIndexOf(RichStartSt, endIndex, endIndex - startsearch + 1);

                if (everyStartIndex < 0)
                {
                    // A '>' with no '<' before it in this range stays in the text as plain
                    // characters, without space replacement.
                    tempstr = content.Substring(startsearch, endIndex - startsearch + RichEndSt.Length);
                    wordslist.Add(tempstr);
                    words.Append(tempstr);
                    startsearch = endIndex + RichEndSt.Length;
                }
                else
                {
                    if (everyStartIndex > startsearch)
                    {
                        tempstr = content.Substring(startsearch, everyStartIndex - startsearch);
                        wordslist.Add(tempstr.Replace(SpaceChat, nonBreakingSpace));
                        words.Append(tempstr.Replace(SpaceChat, nonBreakingSpace));
                    }
                    tempstr = content.Substring(everyStartIndex, endIndex - everyStartIndex + RichEndSt.Length);
                    wordslist.Add(tempstr);
                    startsearch = endIndex + RichEndSt.Length;
                }
            }
            words.Clear();
        }
        catch (Exception error)
        {
            words.Clear();
            MDebug.singleton.AddErrorLog("[MNonBreakingSpaceText]解析异常 => content={0}\nerror={1}", content, error.ToString());
        }

        int startingIndex = 0;
        for (int i = 0; i < wordslist.Count; i++)
        {
            Richinfo info = new Richinfo();
            if (wordslist[i].StartsWith( "<quad"))
            {
                info.isRich = true;
                info.startindex = startingIndex;
                info.endindex = startingIndex + wordslist[i].Length - 1;
                info.data = "quad";
                info.head = wordslist[i];
            }
            else if (wordslist[i].StartsWith( "<"))
            {
                info.isRich = true;
                info.startindex = startingIndex + wordslist[i].Length;
                // A tag must be followed by its text and its closing tag. With fewer than two
                // tokens left, the error is logged and the method returns, leaving _AllRichtext
                // with only the segments built so far.
                if (i + 1 >= wordslist.Count || !(i + 2 < wordslist.Count))
                {
                    MDebug.singleton.AddErrorLog("[MNonBreakingSpaceText]解析异常 => content={0}", content);
                    return content;
                }

                info.endindex = info.startindex + wordslist[i + 1].Length - 1;
                info.head = wordslist[i];
                info.tail = wordslist[i + 2];
                info.data = wordslist[i + 1];
                i += 2;
            }
            else
            {
                info.isRich = false;
                info.startindex = startingIndex + wordslist[i].Length;
                info.endindex = info.startindex + wordslist[i].Length - 1;                
                info.data = wordslist[i];                
            }
            _AllRichtext.Add(info);
        }

        return content;
    }


    private IEnumerator PlayFx(Action callback = null)
    {
        double wait_time = charsPerSecond;
        string now = "";
        double totalWidth = 0;
        // Capacity is treated as one long line: the box width times the whole number of rows,
        // using preferredHeight as one row's height when PlayFx first runs. For example, a 300×100
        // box with preferredHeight 30 gives 300 × 3 = 900.
        double textWidth = _textComponent.rectTransform.sizeDelta.x * (int)(_textComponent.rectTransform.sizeDelta.y / _textComponent.preferredHeight);
        int throwindex = 0;
        int canshowLength = 1;
        for(int i = 0;i < _AllRichtext.Count;i++)
        {
            if (_AllRichtext[i].isRich)
            {
                if (_AllRichtext[i].data == "quad")
                {
                    MatchCollection matchs = _Regex.Matches(_AllRichtext[i].head);
                    foreach (Match m in matchs)
                    {
                        // Only the first regex match is used, because of the break below. Its
                        // _size times its _width counts as the quad's width, and a tag that does
                        // not match leaves the text unchanged.
                        var richTextData = new RichTextRegexData(m);
                        totalWidth += richTextData._size * richTextData._width;
                        if(totalWidth >= textWidth)
                        {
                            wait_time = waitTime;
                            while (wait_time > 0)
                            {
                                yield return null;
                                wait_time -= Time.deltaTime;
                            }
                            totalWidth = richTextData._size * richTextData._width;
                            now = "";
                            canshowLength = 1;
                            throwindex = 0;
                        }
                        wait_time = charsPerSecond;
                        while (wait_time > 0)
                        {
                            yield return null;
                            wait_time -= Time.deltaTime;
                        }
                        _textComponent.text = now + _AllRichtext[i].head;
                        break;
                    }
                    now = _textComponent.text;
                }
                else
                {
                    throwindex = 0;
                    canshowLength = 1;
                    Font cacheFont = _textComponent.font;
                    cacheFont.RequestCharactersInTexture(_AllRichtext[i].data,_textComponent.fontSize,_textComponent.fontStyle);
                    for (int k = _AllRichtext[i].startindex; k <= _AllRichtext[i].endindex; k++)
                    {
                        cacheFont.GetCharacterInfo(_AllRichtext[i].data[k - _AllRichtext[i].startindex], out var characterInfo,_textComponent.fontSize, _textComponent.fontStyle);
                        totalWidth += characterInfo.advance;
                        // totalWidth already includes this glyph, so the page breaks when one more
                        // glyph of the same advance would reach capacity. After the pause, now is
                        // emptied and throwindex points at this character, so the new page starts
                        // with it.
                        if (totalWidth + characterInfo.advance >= textWidth)
                        {
                            wait_time = waitTime;
                            while (wait_time > 0)
                            {
                                yield return null;
                                wait_time -= Time.deltaTime;
                            }
                            totalWidth = characterInfo.advance;
                            now = "";
                            canshowLength = 1;
                            throwindex = k - _AllRichtext[i].startindex;
                        }
                        wait_time = charsPerSecond;
                        while (wait_time > 0)
                        {
                            yield return null;
                            wait_time -= Time.deltaTime;
                        }
                        // The opening and closing tags wrap the revealed prefix at every step, so
                        // the partial text always has a matching tag pair. canshowLength grows by
                        // one per character.
                        _textComponent.text = now + _AllRichtext[i].head + _AllRichtext[i].data.Substring(throwindex, canshowLength++) + _AllRichtext[i].tail;
                    }
                    now = _textComponent.text;
                }
            }
            else
            {
                throwindex = 0;
                canshowLength = 1;
                Font cacheFont = _textComponent.font;
                cacheFont.RequestCharactersInTexture(_AllRichtext[i].data, _textComponent.fontSize, _textComponent.fontStyle);
                for (int j = _AllRichtext[i].startindex; j <= _AllRichtext[i].endindex; j++)
                {
                    cacheFont.GetCharacterInfo(_AllRichtext[i].data[j - _AllRichtext[i].startindex], out var characterInfo,_textComponent.fontSize, _textComponent.fontStyle);
                    totalWidth += characterInfo.advance;
                    if (totalWidth + characterInfo.advance >= textWidth)
                    {
                        wait_time = waitTime;
                        while (wait_time > 0)
                        {
                            yield return null;
                            wait_time -= Time.deltaTime;
                        }
                        totalWidth = characterInfo.advance;
                        now = "";
                        canshowLength = 1;
                        throwindex = j - _AllRichtext[i].startindex;
                    }
                    wait_time = charsPerSecond;
                    while (wait_time > 0)
                    {
                        yield return null;
                        wait_time -= Time.deltaTime;
                    }
                    _textComponent.text = now + _AllRichtext[i].data.Substring(throwindex, canshowLength++);
                }
                now = _textComponent.text;
            }

        }
        // After the last segment, a final waitTime pause comes before the callback. If the
        // enumerator is dropped earlier, the callback never runs.
        wait_time = waitTime;
        while (wait_time > 0)
        {
            yield return null;
            wait_time -= Time.deltaTime;
        }
        callback?.Invoke();
    }
    
    private void OnFinish()
    {
        _fx_coroutine = null;
    }

    public void Release()
    {
        _fx_coroutine = null;
        _AllRichtext.Clear();
    }
    protected void OnDestroy()
    {
        Release();
    }

    [ContextMenu("TestTypeWrite")]
    public void TestTypeWrite()
    {
        if (Application.isPlaying)
        {
            PlayTypeWriter(null,totalTime,waitTime);
        }
    }

    public void PlayTypeWriterBySetcharsPerSecond(string typeWriteText = null, float setcharsPerSecond = 3, float setStayTime = 0.5f, Action callback = null)
    {
        if (_textComponent == null || _words == null)
            return;
        OnFinish();

        if (typeWriteText != null)
            _words = ReplaceRichText(typeWriteText);
        waitTime = setStayTime;
        charsPerSecond = setcharsPerSecond;
        Vector2 rectSize = _textComponent.rectTransform.sizeDelta;
        // Estimates the number of pages as the character count divided by box area over fontSize²
        // × lineSpacing. A 400×100 box with fontSize 20 and lineSpacing 1 fits 100 characters, so
        // 250 characters give 3 pages. With a 0.05 delay and waitTime 0.5, totalTime is 12.5 + 1.5
        // = 14. PlayFx measures glyph advances instead, so its real page count can differ.
        int validRows =   Mathf.CeilToInt(_words.Length / (rectSize.x * rectSize.y / (_textComponent.fontSize * _textComponent.fontSize * _textComponent.lineSpacing)));
        totalTime = charsPerSecond * _words.Length + (waitTime * validRows);
        _textComponent.text = "";
        _fx_coroutine = PlayFx(callback);
    }

    public void PlayTypeWriter(string typeWriteText = null, float setTotalTime = 3, float setStayTime = 0.5f)
    {
        if (_textComponent == null || _words == null)
            return;
        OnFinish();
        InitTypeWriteInfo(typeWriteText,setTotalTime,setStayTime);
    }

    /// <summary>
    /// Unlike the play methods, this neither checks that Awake has run nor stops a running
    /// playback, and it passes no callback to PlayFx.
    /// </summary>
    public void InitTypeWriteInfo(string typeWriteText = null, float setTotalTime = 3, float setStayTime = 0.5f)
    {
        if (typeWriteText != null)
            _words = ReplaceRichText(typeWriteText);
        waitTime = setStayTime;
        totalTime = setTotalTime;
        // Spreads totalTime evenly over _words.Length, tag characters included: 3 seconds over 60
        // characters gives 0.05 seconds per character. Page pauses and the final waitTime are
        // added on top of this.
        charsPerSecond =  totalTime / _words.Length;
        _textComponent.text = "";
        _fx_coroutine = PlayFx();
    }
    
    public float GetTypeWriterTotalTime()
    {
        return totalTime;
    }
}
