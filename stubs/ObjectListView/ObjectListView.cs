// Stand-in for ObjectListView (BrightIdeasSoftware), which no package registry serves for this build:
// a plain ListView whose AddObject shows the object's ToString() and keeps the object in the item's Tag.
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView
    {
        private readonly List<object> objects = new List<object>();

        /// <summary>The objects added so far, in order.</summary>
        public IList<object> Objects
        {
            get { return objects.AsReadOnly(); }
        }

        public void AddObject(object modelObject)
        {
            ListViewItem item = new ListViewItem(modelObject == null ? string.Empty : modelObject.ToString());
            item.Tag = modelObject;
            Items.Add(item);
            objects.Add(modelObject);
        }
    }
}
