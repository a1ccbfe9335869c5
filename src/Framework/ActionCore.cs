/*
 * Holds two global static references, both null until something assigns them.
 */
using UnityEngine;
using Framework;
using Game;

namespace Framework
{
    public class ActionCore
    {
        public static ActionViewDepthChangeChecker actionViewDepthChangeChecker = null;
        public static ActionRendererDepthCalculator actionRendererDepthCalculator = null;
    }
}
