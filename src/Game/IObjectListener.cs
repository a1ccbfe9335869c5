/*
 * These callbacks report an object's int action starting, completing and changing its frame index.
 */
namespace Game
{
public interface IObjectListener {
    void OnObjectActionStart( int action );
    void OnObjectActionComplete( int action );
    void OnObjectFrameChanged( int action, int frameIndex );
}
}
