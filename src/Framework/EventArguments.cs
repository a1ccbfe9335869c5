/*
 * Carries an event's type string and an untyped payload. Both can be given to a constructor or set
 * later, and the parameterless constructor leaves both null.
 */
namespace Framework
{
    /// <summary>
    /// EventArguments
    /// </summary>
    public class EventArguments
    {
        protected string _type;
        protected object _data;

        public EventArguments() 
        {

        }

        public EventArguments(string type) 
        {
            _type = type;
        }

        public EventArguments(string type, object data) 
        {
            _type = type;
            _data = data;
        }

        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        public object data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
