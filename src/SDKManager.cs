/*
 * Declares SDKManager, a class with no members or behavior.
 */
using UnityEngine;
using Framework;

public class SDKManager
{
}
