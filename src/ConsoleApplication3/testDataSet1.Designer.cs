using System.Data;
using System.Data.OleDb;
using ConsoleApplication3.Properties;

namespace ConsoleApplication3
{
    /// <summary>
    /// Typed data set over test.accdb, holding the HeroStats table.
    /// </summary>
    public partial class testDataSet1 : DataSet
    {
        public partial class HeroStatsDataTable : DataTable
        {
            public HeroStatsDataTable() : base("HeroStats")
            {
                IDColumn = Columns.Add("ID", typeof(double));
                HeroNameColumn = Columns.Add("HeroName", typeof(string));
                CarryColumn = Columns.Add("Carry", typeof(double));
                DisablerColumn = Columns.Add("Disabler", typeof(double));
                DurableColumn = Columns.Add("Durable", typeof(double));
                EscapeColumn = Columns.Add("Escape", typeof(double));
                InitiatorColumn = Columns.Add("Initiator", typeof(double));
                JunglerColumn = Columns.Add("Jungler", typeof(double));
                Lane_SupportColumn = Columns.Add("Lane_Support", typeof(double));
                NukerColumn = Columns.Add("Nuker", typeof(double));
                PusherColumn = Columns.Add("Pusher", typeof(double));
                SupportColumn = Columns.Add("Support", typeof(double));
                RangeColumn = Columns.Add("Range", typeof(bool));
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DataColumn IDColumn { get; private set; }
            public DataColumn HeroNameColumn { get; private set; }
            public DataColumn CarryColumn { get; private set; }
            public DataColumn DisablerColumn { get; private set; }
            public DataColumn DurableColumn { get; private set; }
            public DataColumn EscapeColumn { get; private set; }
            public DataColumn InitiatorColumn { get; private set; }
            public DataColumn JunglerColumn { get; private set; }
            public DataColumn Lane_SupportColumn { get; private set; }
            public DataColumn NukerColumn { get; private set; }
            public DataColumn PusherColumn { get; private set; }
            public DataColumn SupportColumn { get; private set; }
            public DataColumn RangeColumn { get; private set; }
        }
    }
}

namespace ConsoleApplication3.testDataSet1TableAdapters
{
    public partial class HeroStatsTableAdapter
    {
        private bool clearBeforeFill = true;

        public bool ClearBeforeFill
        {
            get { return clearBeforeFill; }
            set { clearBeforeFill = value; }
        }

        /// <summary>
        /// Returns a new HeroStats table filled from the database named by testConnectionString1.
        /// </summary>
        public testDataSet1.HeroStatsDataTable GetData()
        {
            OleDbDataAdapter adapter = new OleDbDataAdapter(
                "SELECT ID, HeroName, Carry, Disabler, Durable, Escape, Initiator, Jungler, Lane_Support, " +
                "Nuker, Pusher, Support, Range FROM HeroStats",
                new OleDbConnection(Settings.Default.testConnectionString1));
            testDataSet1.HeroStatsDataTable dataTable = new testDataSet1.HeroStatsDataTable();
            adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
