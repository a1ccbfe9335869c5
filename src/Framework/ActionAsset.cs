using UnityEngine;

namespace Framework
{
    public class ActionAsset : AbstractAsset
    {
        private ActionData _actionData;

        /// <summary>
        /// Read from the bundle's "action" entry on first use.
        /// </summary>
        public ActionData actionData
        {
            get
            {
                if (_actionData == null)
                {
                    _actionData = new ActionData(assetBundle.LoadAsset<TextAsset>("action").text);
                }
                return _actionData;
            }
        }
    }
}
