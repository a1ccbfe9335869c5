// Stand-in for FairyGUI's Controller: a component's page switch (selected page out of its page count).
using System;

namespace FairyGUI
{
    public class Controller
    {
        private readonly int _pageCount;
        private int _selectedIndex;

        internal Controller(string name, int pageCount)
        {
            this.name = name;
            _pageCount = pageCount;
        }

        public string name { get; }

        public int selectedIndex
        {
            get { return _selectedIndex; }
            // Only stores the index: unlike FairyGUI, this stub neither applies the page nor
            // dispatches onChanged.
            set
            {
                if (value < -1 || value >= _pageCount)
                {
                    throw new ArgumentOutOfRangeException(nameof(value), "Invalid selected index " + value + " of controller " + name);
                }
                _selectedIndex = value;
            }
        }
    }
}
