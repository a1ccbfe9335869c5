// Stand-in for Mono.Xml.SecurityParser (Mono's internal XML reader): parses XML text into a SecurityElement tree.
using System;
using System.Security;

namespace Mono.Xml
{
    public class SecurityParser
    {
        private string _text;
        private int _pos;
        private SecurityElement _root;

        public void LoadXml(string xml)
        {
            _text = xml;
            _pos = 0;
            SkipMisc();
            _root = ReadElement();
            SkipMisc();
            if (_pos < _text.Length)
            {
                throw Error("content after the root element");
            }
        }

        public SecurityElement ToXml()
        {
            return _root;
        }

        // Skips blanks, the <?xml ...?> declaration and comments.
        private void SkipMisc()
        {
            while (true)
            {
                SkipBlanks();
                if (Skip("<?", "?>") || Skip("<!--", "-->"))
                {
                    continue;
                }
                return;
            }
        }

        private bool Skip(string open, string close)
        {
            if (string.CompareOrdinal(_text, _pos, open, 0, open.Length) != 0)
            {
                return false;
            }
            int end = _text.IndexOf(close, _pos + open.Length, StringComparison.Ordinal);
            if (end < 0)
            {
                throw Error("missing " + close);
            }
            _pos = end + close.Length;
            return true;
        }

        private SecurityElement ReadElement()
        {
            Expect('<');
            SecurityElement element = new SecurityElement(ReadName());
            while (true)
            {
                SkipBlanks();
                if (Peek() == '/')
                {
                    _pos++;
                    Expect('>');
                    return element;
                }
                if (Peek() == '>')
                {
                    _pos++;
                    break;
                }
                string name = ReadName();
                SkipBlanks();
                Expect('=');
                SkipBlanks();
                char quote = Peek();
                if (quote != '"' && quote != '\'')
                {
                    throw Error("attribute value without quotes");
                }
                int end = _text.IndexOf(quote, ++_pos);
                if (end < 0)
                {
                    throw Error("unclosed attribute value");
                }
                element.AddAttribute(name, _text.Substring(_pos, end - _pos).Replace(">", "&gt;").Replace("\"", "&quot;"));
                _pos = end + 1;
            }
            string text = string.Empty;
            while (true)
            {
                int lt = _text.IndexOf('<', _pos);
                if (lt < 0)
                {
                    throw Error("missing </" + element.Tag + ">");
                }
                text += _text.Substring(_pos, lt - _pos);
                _pos = lt;
                if (Skip("<!--", "-->"))
                {
                    continue;
                }
                if (string.CompareOrdinal(_text, _pos, "</", 0, 2) == 0)
                {
                    _pos += 2;
                    if (ReadName() != element.Tag)
                    {
                        throw Error("end tag does not match <" + element.Tag + ">");
                    }
                    SkipBlanks();
                    Expect('>');
                    break;
                }
                element.AddChild(ReadElement());
            }
            text = text.Trim();
            if (text.Length > 0)
            {
                element.Text = text.Replace(">", "&gt;");
            }
            return element;
        }

        private string ReadName()
        {
            int start = _pos;
            while (_pos < _text.Length && (char.IsLetterOrDigit(_text[_pos]) || "_-.:".IndexOf(_text[_pos]) >= 0))
            {
                _pos++;
            }
            if (_pos == start)
            {
                throw Error("name expected");
            }
            return _text.Substring(start, _pos - start);
        }

        private void SkipBlanks()
        {
            while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos]))
            {
                _pos++;
            }
        }

        private char Peek()
        {
            if (_pos >= _text.Length)
            {
                throw Error("unexpected end");
            }
            return _text[_pos];
        }

        private void Expect(char c)
        {
            if (Peek() != c)
            {
                throw Error("'" + c + "' expected");
            }
            _pos++;
        }

        private Exception Error(string message)
        {
            return new System.Xml.XmlException(string.Format("{0} at {1}", message, _pos));
        }
    }
}
