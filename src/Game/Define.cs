#region Usings

using UnityEngine;

#endregion

namespace Game
{
    /// <summary>
    /// 音频类型
    /// </summary>
    public class AudioType
    {
        /// <summary>
        /// 效果音
        /// </summary>
        public const int EFFECT = 1;
        /// <summary>
        /// 音乐
        /// </summary>
        public const int MUSIC = 2;
    }

    /// <summary>
    /// 技能中导弹到达的类型
    /// </summary>
    public class SkillEffectMissileType
    {
        /// <summary>
        /// 导弹
        /// </summary>
        public const int MISSILE = 1;
        /// <summary>
        /// 指定坐标
        /// </summary>
        public const int POSITION = 2;
        /// <summary>
        /// 锁定目标
        /// </summary>
        public const int LOCK = 3;
    }

    /// <summary>
    /// 技能中技能本身的类型
    /// </summary>
    public class SkillEffectType
    {
        /// <summary>
        /// 固定在技能发射者的特效
        /// </summary>
        public const int SELF = 1;
        /// <summary>
        /// 定向特效
        /// </summary>
        public const int DIRECTION = 2;
        /// <summary>
        /// 导弹类型技能发射的导弹体
        /// </summary>
        public const int MISSILE = 3;
    }

    /// <summary>
    /// 技能中特效的类型
    /// </summary>
    public class EffectCategory
    {
        /// <summary>
        /// 2D资源
        /// </summary>
        public const int EFFECT_2D = 1;
        /// <summary>
        /// 3D资源
        /// </summary>
        public const int EFFECT_3D = 2;
    }
}
