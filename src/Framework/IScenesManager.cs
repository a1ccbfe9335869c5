namespace Framework
{
    /// <summary>
    /// Contract for the scene manager. A scene must be registered before EnterScene is called on
    /// it. The manager is also an event dispatcher, so listeners can subscribe to it directly.
    /// </summary>
    public interface IScenesManager : IManager, IEventDispatcher
    {
		/// <summary>
		/// Scenes registry.
		/// This method register a new scene in the manager.
		/// In order to be entered, a scene must be previously registered.
		/// </summary> 
        /// <param name="scene"><see cref="Framework.IScene"/> to be registered to the manager</param>
        ///
        void RegisterScene(IScene scene);

        /// <summary>
		/// Unregister a scene.
		/// </summary>
        /// <param name="scene"><see cref="Framework.IScene"/> to be unregistered</param>
        ///
        void UnregisterScene(IScene scene);

		/// <summary>
		/// Enters the specified scene.
		/// Allow the scene to be run in the manager.
		/// </summary> 
        /// <param name="scene"><see cref="Framework.IScene"/> to be entered</param>
        /// 
        void EnterScene(IScene scene);
    }
}
