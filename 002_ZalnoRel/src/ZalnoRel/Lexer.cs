using System.Collections.Generic;
using MoonCommonLib;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace ZalnoRel
{
    public class EOFToken : Token
    {
        //
        // 摘要:
        //     Constructs a new EOF token.
        public EOFToken()
            : base(-1)
        {
        }
    }

    /// <summary>
    /// Also used for symbols and the end-of-line marker, not only names.
    /// </summary>
    public class IdentifierToken : Token
    {
        private string text;

        //
        // 摘要:
        //     Creates a new identifier token with the given line number and text.
        public IdentifierToken(int line, string identifier)
            : base(line)
        {
            text = identifier;
        }
        //
        // 摘要:
        //     Indicates whether or not this token is an identifier token.
        //
        // 值:
        //     Always True.
        public override bool IsIdentifier
        {
            get
            {
                return true;
            }
        }
        //
        // 摘要:
        //     The string value of this token.
        public override string String
        {
            get
            {
                return text;
            }
        }
    }

    //解析lua
    public class Lexer
    {
        private bool _hasNextLine;
        private TextReader _reader;
        private int _currentLine;
        private bool _compiled;

        //匹配注释、匹配字符串、匹配数字、匹配标识符和匹配符号
        private string regexPat = @"(//.*)|(""(?:\\.|[^""\\])*"")|(\d+\.\d+|\d+)|([A-Z_a-z][A-Z_a-z0-9]*)|(==|>=|<=|&&|[~!@#$%^&*()+=|{}\[\]:;<,>?/""']|\p{P})";

        //
        // 摘要:
        //     Constructs a new lexer that reads code from the given reader.
        public Lexer(TextReader reader)
        {
            TokenQueue = new List<Token>();
            _hasNextLine = true;
            _currentLine = 1;
            _reader = reader;
            _compiled = false;
        }
        //
        // 摘要:
        //     Compiles all remaining lines of code that were not compiled in during
        //     initialization.
        public void Compile()
        {
            // Resets the cursor on every call. The text is read only once, and later calls only
            // rewind.
            Reset();
            if (_compiled) return;
            TokenQueue.Clear();
            while (_hasNextLine)
            {
                ReadLine();
                _compiled = true;
            }
        }
        //
        // 摘要:
        //     Gets the next Token in queue, but does not move the position of the current
        //     token.
        //
        // 返回结果:
        //     The next token in queue.
        public Token Peek(int number = 0)
        {
            // Gives null instead of throwing when past the end. A negative number reaching below 0
            // still throws.
            if (CurrentPosition + number >= TokenQueue.Count) return null;
            Token token = TokenQueue[CurrentPosition+number];
            return token;
        }
        //
        // 摘要:
        //     Gets the next Token in queue and advances the cursor by one.
        //
        // 返回结果:
        //     The next token in queue.
        public Token Next()
        {
            if (CurrentPosition >= TokenQueue.Count) return null;
            Token token = TokenQueue[CurrentPosition];
            CurrentPosition += 1;
            return token;
        }

        /// <summary>
        /// No bounds check. Peek and Next give null once the cursor is past the end.
        /// </summary>
        public void MoveNext(int number = 1)
        {
            CurrentPosition += number;
        }

        //
        // 摘要:
        //     Resets the cursor to the start of the command.
        public void Reset()
        {
            CurrentPosition = 0;
        }

        /// <summary>
        /// 每次读取一行，重复进行取得全部的token
        /// </summary>
        private void ReadLine()
        {
            string line;
            MatchCollection match;
            try
            {
                line = _reader.ReadLine();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            if (line == null)
            {
                _hasNextLine = false;
                return;
            }
            //里面存储lua文件中的每一个关键单词和符号，包括换行符和EOL
            //regexPat从网上找的，可以根据自己的语法特性修改
            match = Regex.Matches(line, regexPat);
            foreach (Match m in match)
            {
                AddToken(_currentLine, m);
            }

            // Each source line ends with an EOL identifier token, blank lines included, so a
            // parser can see line breaks.
            TokenQueue.Add(new IdentifierToken(_currentLine, Token.EOL));
            ++_currentLine;
        }

        protected void AddToken(int lineNo, Match match)
        {
            string mtch = match.Groups[0].Value;
            if (!string.IsNullOrEmpty(mtch))
            {
                // A match in group 1 is a comment and makes no token.
                if (string.IsNullOrEmpty(match.Groups[1].Value))//不包括注释
                {
                    Token token;
                    if (!string.IsNullOrEmpty(match.Groups[3].Value))//数字、浮点数
                        token = new NumberToken(lineNo, float.Parse(mtch, CultureInfo.InvariantCulture));
                    else if (!string.IsNullOrEmpty(match.Groups[2].Value))
                        token = new StringToken(lineNo, ToStringLiteral(mtch));//字符串包含该双引号等符号
                    else
                        token = new IdentifierToken(lineNo, mtch);//变量名
                    TokenQueue.Add(token);
                }
            }
        }

        /// <summary>
        /// 将字符串换成带双引号的这种形式
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        protected string ToStringLiteral(string s)
        {
            var builder = SharedStringBuilder.Get();
            // Leaves out the first and last characters, the quotes. The sequences \" \\ and \n are
            // unescaped, and any other backslash is kept as it is.
            for (int i = s.Length - 1, j = 1; j < i; j++)
            {
                char item = s[j];
                if (item == '\\' && j + 1 < i)
                {
                    int c = s[j + 1];
                    if (c == '"' || c == '\\')//双引号或者等于反斜杆
                        item = s[++j];
                    else if (c == 'n')//换行的话
                    {
                        j++;
                        item = '\n';
                    }
                }

                builder.Append(item);
            }

            return builder.ToString();
        }
        //
        // 摘要:
        //     Returns the current position of the token being compiled.
        public int CurrentPosition { get; private set; }
        //
        // 摘要:
        //     The complete token queue for this lexer.
        public List<Token> TokenQueue { get; private set; }
        //
        // 摘要:
        //     Whether or not this lexer has more Tokens.
        public bool HasNextToken
        {
            get { return CurrentPosition < TokenQueue.Count; }
        }
    }

    public class NumberToken : Token
    {
        private float value;

        //
        // 摘要:
        //     Constructs a new token for an integer value.
        public NumberToken(int line, float value)
            : base(line)
        {
            this.value = value;
        }
        //
        // 摘要:
        //     Indicates whether or not this token is a number token.
        //
        // 值:
        //     Always True.
        public override bool IsNumber
        {
            get
            {
                return true;
            }
        }
        //
        // 摘要:
        //     The number value of this token.
        public override float Number
        {
            get
            {
                return value;
            }
        }
        //
        // 摘要:
        //     The string value of this token.
        public override string String
        {
            get
            {
                // Formats with the current culture, unlike the invariant parse.
                return value.ToString();
            }
        }
    }

    public class StringToken : Token
    {
        private string value;

        //
        // 摘要:
        //     Constructs a new Token of type String.
        public StringToken(int line, string value)
            : base(line)
        {
            this.value = value;
        }
        //
        // 摘要:
        //     Indicates whether or not this token is a string token.
        //
        // 值:
        //     Always True.
        public override bool IsString
        {
            get
            {
                return true;
            }
        }
        //
        // 摘要:
        //     The string value of this token.
        public override string String
        {
            get
            {
                return value;
            }
        }
    }

    public class Token
    {
        //
        // 摘要:
        //     The end-of-file token.
        public static readonly Token EOF = new EOFToken();
        //
        // 摘要:
        //     The end-of-line token. Represents the "\\n" character.
        public static readonly string EOL = "\\n";

        //
        // 摘要:
        //     Constructs a new Token with the given line number.
        public Token(int line)
        {
            LineNumber = line;
        }

        //
        // 摘要:
        //     Indicates whether or not this token is an identifier token.
        public virtual bool IsIdentifier
        {
            get { return false; }
        }
        //
        // 摘要:
        //     Indicates whether or not this token is a number token.
        public virtual bool IsNumber
        {
            get { return false; }
        }
        //
        // 摘要:
        //     Indicates whether or not this token is a string token.
        public virtual bool IsString
        {
            get { return false; }
        }
        //
        // 摘要:
        //     Returns the number value of this token.
        public virtual float Number
        {
            // Only NumberToken gives a value here. Other tokens throw.
            get { throw new System.NotSupportedException(); }
        }
        //
        // 摘要:
        //     Returns the line number of this token.
        public int LineNumber { get; private set; }
        //
        // 摘要:
        //     Returns the text value of this token.
        public virtual string String
        {
            get { return string.Empty; }
        }

    }
}
