/*
 * Names of Unity sorting layers as string constants, such as MAP, which GameEngine.Init assigns to
 * MapSetting.sortingLayer. Unity matches sorting layers by name, so each value must equal a layer
 * defined in the project's tag and layer settings, including case.
 */
using UnityEngine;

namespace Game
{
    public class SortingLayers
    {
        public const string DEFAULT = "Default";
        public const string MAP = "Map";
        public const string MAP_EFFECT = "MapEffect";
        public const string BACK_EFFECTS = "BackEffects";
        public const string SHADOW = "Shadow";
        public const string BACK_OBJECTS = "BackObjects";

        public const string DROP_EFFECTS = "DropEffects";
        public const string DROP_OBJECTS = "DropObjects";

        public const string ROLE_OBJECTS = "RoleObjects";

        public const string FRONT_OBJECTS = "FrontObjects";

        public const string DROP_INFOS = "DropInfos";
        public const string ROLE_INFOS = "RoleInfos";
        public const string FRONT_EFFECTS = "FrontEffects"; 

        public const string DAMAGE_EFFECT = "DamageEffect"; 
        public const string FRONT_INFOS = "FrontInfos";

        
    }
}
