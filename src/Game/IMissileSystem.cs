/*
 * A pooled missile emitter can be positioned, emit missiles, advance by deltaTime, report whether
 * it is alive and drop a target role.
 */
using UnityEngine;

namespace Game
{
public interface IMissileSystem : Framework.IPooledObject {
    bool isAlive { get; }
    void SetPosition( Vector3 position );
    void EmitMissiles();
    void Update( float deltaTime );
    void RemoveTarget( Role role );
}
}
