namespace Framework
{
    public abstract class AbstractModule
    {
        protected AbstractModule(string moduleName)
        {
            Init();
        }

        protected virtual void Init()
        {
        }

        protected virtual void Show()
        {
        }

        protected virtual void Remove()
        {
        }

        /// <summary>
        /// Entry points for AbstractScene, since the overridden Show/Remove are protected.
        /// </summary>
        internal void ShowModule()
        {
            Show();
        }

        internal void RemoveModule()
        {
            Remove();
        }
    }
}
