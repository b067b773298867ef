// The duplicate finder's results, a typed DataSet written by hand: one table of rows, a header row
// (parent id 0) for each group followed by a row for each of its files.
using System;
using System.Data;

namespace RegCleaner
{
    /// <summary>
    /// Holds a single table, created with the set and added to Tables in the constructor, so
    /// GetParentFilesTable and GetTableCollection reach the same table object.
    /// </summary>
    public class DsDuplicates : DataSet
    {
        private ParentFilesDataTable parentFiles;

        public DsDuplicates()
        {
            parentFiles = new ParentFilesDataTable();
            Tables.Add(parentFiles);
        }

        public DataTableCollection GetTableCollection()
        {
            return Tables;
        }

        public ParentFilesDataTable GetParentFilesTable()
        {
            return parentFiles;
        }

        /// <summary>
        /// A typed table whose rows come out as ParentFilesRow through the two overrides below.
        /// </summary>
        public class ParentFilesDataTable : DataTable
        {
            // Columns in the order DuplicateScanForm's DoWork adds the values.
            public ParentFilesDataTable() : base(ResourceStrings.bri(2091622642))
            {
                // Id and ParentId are typed uint and Size long; the getters of ParentFilesRow cast
                // back to exactly these types.
                Columns.Add("Id", typeof(uint));
                Columns.Add("ParentId", typeof(uint));
                Columns.Add("Name", typeof(string));
                Columns.Add("Size", typeof(long));
                Columns.Add("Created", typeof(DateTime));
                Columns.Add("Modified", typeof(DateTime));
                // Checked and Deleted are plain flags with no typed getter; they are read and
                // written through the row indexer.
                Columns.Add("Checked", typeof(bool));
                Columns.Add("Deleted", typeof(bool));
            }

            /// <summary>
            /// Both overrides are needed together: rows from NewRow and from Rows.Add then come out
            /// as ParentFilesRow instances, which callers can cast to.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(ParentFilesRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ParentFilesRow(builder);
            }
        }

        public class ParentFilesRow : DataRow
        {
            internal ParentFilesRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each getter unboxes the cell directly, so a DBNull cell throws InvalidCastException
            /// instead of returning a default.
            /// </summary>
            public uint Id
            {
                get { return (uint)this["Id"]; }
            }

            public uint ParentId
            {
                get { return (uint)this["ParentId"]; }
            }

            public string Name
            {
                get { return (string)this["Name"]; }
            }

            public long Size
            {
                get { return (long)this["Size"]; }
            }
        }
    }
}
