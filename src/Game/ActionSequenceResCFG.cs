/*
 * Reads sprite depth values from a sequence-frame row whose columns are exposed as properties
 * named Sprite1, Sprite2 and so on. Sprite numbers are turned into property names through a cached
 * string map. A static reflection helper, filled once from the property list of
 * ActionSequenceResCFG, reads those properties as ints. A number with no matching property gives 0
 * for a single lookup and is skipped when all depths are collected.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Game
{
    public class ActionSequenceResCFG : ActionSequenceResCFG_Generate
    {
        public ActionSequenceResCFG() { }
        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new ActionSequenceResCFG();
        }
        /// <summary>
        /// 获取序列帧中某一帧围绕精灵的深度index
        /// </summary>
        /// <param name="spriteIndex">序列帧中增减特效或挂载的位置，与编辑器挂载的精灵顺序不同</param>
        /// <returns></returns>
        public int GetSpriteDepth(int spriteIndex)
        {
            // The index becomes a property name such as "Sprite3", which is read by reflection; 0
            // comes back when no such property exists.
            return ActionSequenceReflection.GetPropertyValue(this, GetCachedSpriteIndex(spriteIndex));
        }
        // 将spriteIndex替换为属性名
        private static string _tmpStrForGC = null;
        /// <summary>
        /// This list is static and reused: every GetSpriteDepths call clears and refills it, so a
        /// caller must copy the result before the next call.
        /// </summary>
        private static List<int> _tmpListForGC = new List<int>();
        /// <summary>
        /// Names for 1 to 20 are prefilled, and other numbers are added on their first request in
        /// GetCachedSpriteIndex, so each name string is built at most once.
        /// </summary>
        private static Dictionary<int, string> _cacheSpriteIndexStrs = new Dictionary<int, string>() {
            {1, "Sprite1"},
            {2, "Sprite2"},
            {3, "Sprite3"},
            {4, "Sprite4"},
            {5, "Sprite5"},
            {6, "Sprite6"},
            {7, "Sprite7"},
            {8, "Sprite8"},
            {9, "Sprite9"},
            {10, "Sprite10"},
            {11, "Sprite11"},
            {12, "Sprite12"},
            {13, "Sprite13"},
            {14, "Sprite14"},
            {15, "Sprite15"},
            {16, "Sprite16"},
            {17, "Sprite17"},
            {18, "Sprite18"},
            {19, "Sprite19"},
            {20, "Sprite20"},};

        public static string GetCachedSpriteIndex(int i)
        {
            string name = null;
            _cacheSpriteIndexStrs.TryGetValue(i, out name);
            if (string.IsNullOrEmpty(name))
            {
                name = "Sprite" + i;
                _cacheSpriteIndexStrs.Add(i, name);
            }
            return name;
        }
        /// <summary>
        /// 获取序列帧中所有帧围绕精灵的深度index
        /// </summary>
        /// <returns></returns>
        public List<int> GetSpriteDepths()
        {
            // Depths are appended in sprite order, but numbers without a property are skipped, so
            // a list position equals the sprite number minus one only while there is no gap.
            _tmpListForGC.Clear();
            for (int i = 1; i <= MaxSprites; i++)
            {
                _tmpStrForGC = GetCachedSpriteIndex(i);
                if (ActionSequenceReflection.HasProperty(this, _tmpStrForGC))
                {
                    _tmpListForGC.Add(ActionSequenceReflection.GetPropertyValue(this, _tmpStrForGC));
                }
            }
            return _tmpListForGC;
        }
    }

    public static class ActionSequenceReflection
    {
        static private Dictionary<string/*propertyName*/, PropertyInfo> _name2properties;
        /// <summary>
        /// Every public property of ActionSequenceResCFG whose name begins with "Sprite" is cached
        /// by name when the class is first used, so later lookups never scan the type again.
        /// </summary>
        static ActionSequenceReflection()
        {
            _name2properties = new Dictionary<string, PropertyInfo>();
            Type type = typeof(ActionSequenceResCFG);
            foreach (var property in type.GetProperties())
            {
                if (property.Name.StartsWith("Sprite"))
                {
                    _name2properties.Add(property.Name, property);
                }
            }
        }
        /// <summary>
        /// obj is ignored: the answer depends only on the name cache, which is the same for every
        /// instance.
        /// </summary>
        public static bool HasProperty(object obj, string propertyName)
        {
            return _name2properties.ContainsKey(propertyName);
        }
        public static int GetPropertyValue(object obj, string propertyName)
        {
            if (!HasProperty(obj, propertyName))
            {
                return 0;
            }
            var property = _name2properties[propertyName];
            return GetPropertyValue(obj, property);
        }
        public static int GetPropertyValue(object obj, PropertyInfo property)
        {
            // The value is unboxed as int, so a matched property of any other type throws
            // InvalidCastException.
            return (int)property.GetValue(obj, null);
        }
    }
}
