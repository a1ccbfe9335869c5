/*
 * Holds the three shared game models as static fields; Init creates them and must run before
 * Reset, which clears each model's state in turn.
 */
using UnityEngine;

namespace Game
{
    public class GameModels
    {
        public static ModelMap map;
        public static ModelRole role;
        public static ModelSkill skill;

        public GameModels()
        {

        }

        public static void Init()
        {
            map = new ModelMap();
            role = new ModelRole();
            skill = new ModelSkill();
        }

        public static void Reset()
        {
            map.Reset();
            role.Reset();
            skill.Reset();
        }
    }
}
