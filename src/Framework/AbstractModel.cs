/*
 * Base model with event dispatch; the constructor calls the virtual Init before any subclass
 * constructor body runs.
 */
namespace Framework
{
    public abstract class AbstractModel : EventDispatcher
    {
        protected AbstractModel()
        {
            Init();
        }

        protected virtual void Init()
        {
        }

        public virtual void Reset()
        {
        }
    }
}
