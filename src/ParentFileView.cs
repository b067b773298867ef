// The duplicate finder's list entry for one group: its header row, shown by name and size.
namespace RegCleaner
{
    public class ParentFileView
    {
        public DsDuplicates.ParentFilesRow Row;

        public ParentFileView(DsDuplicates.ParentFilesRow row)
        {
            Row = row;
        }

        public string Name
        {
            get { return Row.Name; }
        }

        public long Size
        {
            get { return Row.Size; }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
