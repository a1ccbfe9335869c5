/*
 * Names the configuration tables as string constants, so lookups such as GetTxtDataTable share one
 * spelling, and gathers them all in allTables. Each constant's value equals its field name.
 */
using UnityEngine;
using Framework;

namespace Game
{
    public class Tables
    {
        public const string DeviceCFG = "DeviceCFG";
        public const string LaunchControlCFG = "LaunchControlCFG";
        public const string RoleResCFG = "RoleResCFG";
        public const string ActionResCFG = "ActionResCFG";
        public const string EffectResCFG = "EffectResCFG";
        public const string AudioResCFG = "AudioResCFG";
        public const string SkillResCFG = "SkillResCFG";
        public const string ActionSequenceResCFG = "ActionSequenceResCFG";
        public const string ChannelInfoCFG = "ChannelInfoCFG";
        public const string SkillCFG = "SkillCFG";
        public const string SkillEnhanceCFG = "SkillEnhanceCFG";
        public const string JobCFG = "JobCFG";
        public const string MapCFG = "MapCFG";
        public const string MapPointCFG = "MapPointCFG";
        public const string MapRuleCFG = "MapRuleCFG";
        public const string MapRelCFG = "MapRelCFG";
        public const string UnitCFG = "UnitCFG";
        public const string UnitAttrCFG = "UnitAttrCFG";
        public const string BuffCFG = "BuffCFG";

        /// <summary>
        /// Holds all 19 names in declaration order. The array is listed by hand, so a new table
        /// needs both a constant and an entry here.
        /// </summary>
        public static readonly string[] allTables = new string[]
        {
            DeviceCFG,
            LaunchControlCFG,
            RoleResCFG,
            ActionResCFG,
            EffectResCFG,
            AudioResCFG,
            SkillResCFG,
            ActionSequenceResCFG,
            ChannelInfoCFG,
            SkillCFG,
            SkillEnhanceCFG,
            JobCFG,
            MapCFG,
            MapPointCFG,
            MapRuleCFG,
            MapRelCFG,
            UnitCFG,
            UnitAttrCFG,
            BuffCFG,
        };
    }
}
