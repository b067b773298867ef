using System.Collections;
using System.Collections.Generic;

namespace RegCleaner
{
    /// <summary>
    /// The registry results as the view shows them: one root per category.
    /// </summary>
    public sealed class TreeModel
    {
        private readonly List<OptionSet> roots = new List<OptionSet>();

        public List<OptionSet> GetRoots()
        {
            return roots;
        }
    }

    /// <summary>
    /// The categories of one scan, in the order they were added.
    /// </summary>
    public sealed class ScanResultSet : IEnumerable
    {
        private readonly List<OptionSet> categories = new List<OptionSet>();

        public void Add(OptionSet category)
        {
            categories.Add(category);
        }

        public IEnumerator GetEnumerator()
        {
            return categories.GetEnumerator();
        }
    }

    public enum ScanMode
    {
        Registry
    }
}
