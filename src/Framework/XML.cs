/*
 * Wraps Mono's SecurityParser. SetText parses a string and keeps the resulting SecurityElement
 * tree, which element exposes and ToString turns back into text. Until SetText runs, element is
 * null and ToString returns an empty string.
 */
using System.Security;
using Mono.Xml;

namespace Framework
{
    /// <summary>
    /// XML
    /// </summary>
    public class XML
    {
        private SecurityParser _parser;
        private SecurityElement _element;

        public XML() 
        {
            _parser = new SecurityParser();
        }

        public XML(string text) : this()
        {
            this.SetText(text);
        }

        public SecurityParser parser
        {
            get
            {
                return _parser;
            }
        }

        public SecurityElement element
        {
            get
            {
                return _element;
            }
        }

        public void SetText(string text)
        {
            // One parser instance is reused for every SetText call, and element is replaced by the
            // tree from the latest parse.
            _parser.LoadXml(text);
            _element = _parser.ToXml();
        }

        public override string ToString()
        {
            if (_element != null)
            {
                return _element.ToString();
            }
            return string.Empty;
        }
    }
}
