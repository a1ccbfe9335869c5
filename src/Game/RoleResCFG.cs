/*
 * Maps a role's action numbers to ActionResCFG rows and builds asset-bundle paths for each action
 * and direction. The action map is parsed lazily from "action|actionResID" entries. The URL cache
 * is created in the same step, so GetAction and GetActionUrl both go through the actions property
 * first.
 */
using System;
namespace Game
{
    public class RoleResCFG : RoleResCFG_Generate
    {
        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new RoleResCFG();
        }

        private System.Collections.Generic.Dictionary<int, ActionResCFG> _actions;
        public System.Collections.Generic.Dictionary<int, ActionResCFG> actions
        {
            get
            {
                if (_actions == null)
                {
                    _actions = new System.Collections.Generic.Dictionary<int, ActionResCFG>();
                    // _actionUrls is created only here, which is why GetActionUrl reads actions
                    // before it touches the URL cache.
                    _actionUrls = new System.Collections.Generic.Dictionary<int, string>();
                    foreach (string item in _Actions)
                    {
                        string[] substrs = item.Split(new char[] { '|' });
                        ActionResCFG actionResCfg = Framework.App.tableManager.GetTxtDataTable<ActionResCFG>("ActionResCFG", int.Parse(substrs[1]));
                        // An entry whose ActionResCFG row is missing is left out, so GetAction
                        // later logs that action as a missing resource.
                        if (actionResCfg != null)
                        {
                            _actions[int.Parse(substrs[0])] = actionResCfg;
                        }
                    }
                }
                return _actions;
            }
        }
        private System.Collections.Generic.Dictionary<int/*action*1000+direction*/, string> _actionUrls;
        public ActionResCFG GetAction(int action)
        {
            ActionResCFG cfg;
            if (actions.TryGetValue(action, out cfg))
            {
                return cfg;
            }
            Framework.App.logManager.Error("动作资源不存在！ID:" + _ID + "，action:" + action);
            return null;
        }

        public string GetActionUrl(int action, Framework.ActionDirection direction)
        {
            ActionResCFG cfg;
            if (actions.TryGetValue(action, out cfg))
            {
                // Action 3 with direction 2 gives key 3002; keys stay distinct as long as
                // direction values are below 1000.
                int key = action * 1000 + (int)direction;
                string actionUrl;
                if (!_actionUrls.TryGetValue(key, out actionUrl))
                {
                    // For Type 2, ID 1001, action 3 and direction 2, this is the action folder
                    // plus "2/1001/1001_3_2.ab". Each key's path is built only once.
                    actionUrl = new System.Text.StringBuilder(Framework.App.pathManager.action).Append(this._Type).Append("/").Append(this._ID).Append("/").Append(this._ID).Append("_").Append(action).Append("_").Append((int)direction).Append(".ab").ToString();
                    _actionUrls[key] = actionUrl;
                }
                return actionUrl;
            }
            Framework.App.logManager.Error("动作资源不存在！ID:" + _ID + "，action:" + action + "，direction:" + direction);
            return null;
        }
    }
}
