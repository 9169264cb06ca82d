using System;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// A pair of values of any type, for places that carry two related objects in one slot
    /// (for example a ListViewItem.Tag: a mode value and its description).
    /// </summary>
    public class AppGenericObject
    {
        object _object1;
        object _object2;

        public AppGenericObject()
        {
            _object1 = null;
            _object2 = null;
        }

        public object Object1
        {
            get { return _object1; }
            set { _object1 = value; }
        }

        public object Object2
        {
            get { return _object2; }
            set { _object2 = value; }
        }
    }
}
