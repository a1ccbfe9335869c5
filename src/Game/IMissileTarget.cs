/*
 * This contract sets, and later removes, the Role that a missile component aims at.
 */
using UnityEngine;

namespace Game
{
public interface IMissileTarget {
    void SetTarget( Role target );
    void RemoveTarget( Role target );
}
}
