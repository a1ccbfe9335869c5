using UnityEngine;
using Framework;
using XLua;

/// <summary>
/// Empty; it holds no state or members.
/// </summary>
public class SDKManager
{
}
