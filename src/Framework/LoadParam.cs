/*
 * Pairs a string key with an untyped value as one load option. The RETRY_COUNT, VERSION and WEIGHT
 * constants are ready-made strings for the id.
 */
namespace Framework
{
    public class LoadParam
    {
        public const string RETRY_COUNT = "RETRY_COUNT";
        public const string VERSION = "VERSION";
        public const string WEIGHT = "WEIGHT";

        protected string _id;
        protected object _value;
        public LoadParam(string id, object value)
        {
            _id = id;
            _value = value;
        }

        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        public object value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
