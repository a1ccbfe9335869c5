// Stand-in for FairyGUI's GComponent: a UI object holding named children and controllers.
using System.Collections.Generic;

namespace FairyGUI
{
    public class GComponent : GObject
    {
        internal readonly List<GObject> children = new List<GObject>();
        internal readonly List<Controller> controllers = new List<Controller>();

        public Container container { get; } = new Container();

        public override DisplayObject displayObject
        {
            get { return container; }
        }

        /// <summary>
        /// Always appends here, ignoring sortingOrder, which FairyGUI uses to place the child among
        /// sorted siblings.
        /// </summary>
        public GObject AddChild(GObject child)
        {
            child.RemoveFromParent();
            children.Add(child);
            child.parent = this;
            return child;
        }

        public GObject RemoveChild(GObject child)
        {
            if (children.Remove(child))
            {
                child.parent = null;
            }
            return child;
        }

        public GObject GetChild(string name)
        {
            return children.Find(c => c.name == name);
        }

        public Controller GetController(string name)
        {
            return controllers.Find(c => c.name == name);
        }

        public override void Dispose()
        {
            foreach (GObject child in children.ToArray())
            {
                child.Dispose();
            }
            base.Dispose();
        }
    }
}
