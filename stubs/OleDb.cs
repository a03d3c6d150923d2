// Stand-in for System.Data.OleDb, whose Microsoft.ACE.OLEDB.12.0 provider (the Access engine) runs
// only on Windows. It holds only what the HeroStats table adapter calls. The Access file is not
// opened: the table named after FROM is read from <Table>.csv in the folder of the connection
// string's Data Source (|DataDirectory| is the program's base directory), whose first line holds
// the column names.
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }
    }

    public class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection selectConnection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            this.selectConnection = selectConnection;
        }

        /// <summary>
        /// Adds one row to the table for each line of the CSV file and returns how many were added;
        /// the table's typed columns convert the text.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            Match select = Regex.Match(selectCommandText, @"^\s*SELECT\s+(.+?)\s+FROM\s+(\w+)",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string[] columns = select.Groups[1].Value.Split(',').Select(c => c.Trim()).ToArray();

            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = selectConnection.ConnectionString;
            string dataSource = ((string)builder["Data Source"])
                .Replace("|DataDirectory|", AppContext.BaseDirectory)
                .Replace('\\', Path.DirectorySeparatorChar);
            string file = Path.Combine(Path.GetDirectoryName(dataSource), select.Groups[2].Value + ".csv");

            string[] lines = File.ReadAllLines(file);
            string[] header = lines[0].Split(',');
            int[] positions = columns.Select(column => Array.IndexOf(header, column)).ToArray();
            int added = 0;
            foreach (string line in lines.Skip(1).Where(l => l.Length > 0))
            {
                string[] fields = line.Split(',');
                DataRow row = dataTable.NewRow();
                for (int i = 0; i < columns.Length; i++)
                {
                    row[columns[i]] = fields[positions[i]];
                }
                dataTable.Rows.Add(row);
                added++;
            }
            return added;
        }
    }
}
