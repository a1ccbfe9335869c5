/*
 * A pooled command bound to a Role can be started, ticked, stopped or finished, and it reports a
 * resultID. It tells its IActionCommandListener when it completes.
 */
using UnityEngine;

namespace Game
{
public interface IActionCommand : IRoleActionListener, Framework.IPooledObject {
    Role role { get; set; }
    bool canStop { get; }
    int resultID { get; }
    void SetListener( IActionCommandListener listener );
    void RemoveTarget( Role target );
    void Start();
    void Stop( bool immediate = false );
    void Finish();
    void Update( float deltaTime );
}

public interface IActionCommandListener {
    void OnActionCommandComplete( IActionCommand command );
}
}
