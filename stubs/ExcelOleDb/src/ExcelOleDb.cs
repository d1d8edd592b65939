// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0, Excel 8.0, HDR=YES) that SVImport's ImportDB reads workbooks through.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace ExcelOleDb
{
    public sealed class ExcelOleDbFactory : DbProviderFactory
    {
        public static readonly ExcelOleDbFactory Instance = new ExcelOleDbFactory();
        public override DbConnection CreateConnection() { return new ExcelConnection(); }
    }

    /// <summary>Errors carry Jet's HRESULTs: -2147217904 for an unknown column, -2147467259 for a missing tab or unreadable file.</summary>
    public class ExcelOleDbException : DbException
    {
        public const int UnknownColumn = -2147217904;
        public const int GeneralError = -2147467259;
        public ExcelOleDbException(string message, int errorCode) : base(message, errorCode) { }
    }

    public class ExcelConnection : DbConnection
    {
        ConnectionState state = ConnectionState.Closed;
        // Sheet name -> rows of cell values (row 0 holds the column names).
        internal Dictionary<string, List<object[]>> Sheets;

        public override string ConnectionString { get; set; }
        public override string Database { get { return ""; } }
        public override string DataSource { get { object source; new DbConnectionStringBuilder { ConnectionString = ConnectionString }.TryGetValue("Data Source", out source); return Convert.ToString(source); } }
        public override string ServerVersion { get { return "4.0"; } }
        public override ConnectionState State { get { return state; } }

        public override void Open()
        {
            Sheets = new Dictionary<string, List<object[]>>(StringComparer.OrdinalIgnoreCase);
            try
            {
                using (FileStream stream = File.Open(DataSource, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    do
                    {
                        List<object[]> rows = new List<object[]>();
                        while (reader.Read())
                        {
                            object[] row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            rows.Add(row);
                        }
                        Sheets[reader.Name] = rows;
                    } while (reader.NextResult());
                }
            }
            catch (Exception exc)
            {
                throw new ExcelOleDbException("Cannot open workbook '" + DataSource + "': " + exc.Message, ExcelOleDbException.GeneralError);
            }
            state = ConnectionState.Open;
        }

        public override void Close() { state = ConnectionState.Closed; Sheets = null; }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }
        protected override DbCommand CreateDbCommand() { return new ExcelCommand { Connection = this }; }
    }

    public class ExcelCommand : DbCommand
    {
        static readonly Regex Select = new Regex(@"^\s*SELECT\s+(.+?)\s+FROM\s+\[(.+)\$\]\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { throw new NotSupportedException(); } }

        /// <summary>Runs "SELECT a, b FROM [Tab$]" against the open workbook; columns match the header row ignoring case.</summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            ExcelConnection connection = (ExcelConnection)Connection;
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
            Match match = Select.Match(CommandText ?? "");
            if (!match.Success)
                throw new ExcelOleDbException("Syntax error in query: " + CommandText, ExcelOleDbException.GeneralError);
            string tab = match.Groups[2].Value;
            List<object[]> rows;
            if (!connection.Sheets.TryGetValue(tab, out rows))
                throw new ExcelOleDbException(string.Format("The Microsoft Jet database engine could not find the object '{0}$'. Make sure the object exists and that you spell its name and the path name correctly.", tab), ExcelOleDbException.GeneralError);

            string[] header = rows.Count == 0 ? new string[0] : rows[0].Select(c => Convert.ToString(c).Trim()).ToArray();
            string[] names = match.Groups[1].Value.Split(',').Select(n => n.Trim().Trim('[', ']')).ToArray();
            int[] ordinals = names.Select(n => Array.FindIndex(header, h => h.Equals(n, StringComparison.OrdinalIgnoreCase))).ToArray();
            int missing = Array.IndexOf(ordinals, -1);
            if (missing != -1)
                throw new ExcelOleDbException("No value given for one or more required parameters: " + names[missing], ExcelOleDbException.UnknownColumn);

            List<object[]> result = new List<object[]>();
            foreach (object[] row in rows.Skip(1))
            {
                if (row.All(c => c == null || Convert.ToString(c) == ""))
                    continue;
                result.Add(ordinals.Select(o => row[o] ?? (object)"").ToArray());
            }
            return new ExcelReader(names, result);
        }

        public override int ExecuteNonQuery() { throw new NotSupportedException(); }
        public override object ExecuteScalar() { using (DbDataReader r = ExecuteReader()) return r.Read() ? r.GetValue(0) : null; }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { throw new NotSupportedException(); }
    }

    public class ExcelReader : DbDataReader
    {
        readonly string[] names;
        readonly List<object[]> rows;
        int current = -1;
        bool closed;

        internal ExcelReader(string[] names, List<object[]> rows) { this.names = names; this.rows = rows; }

        public override bool Read() { return ++current < rows.Count; }
        public override object GetValue(int ordinal) { return rows[current][ordinal]; }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int GetOrdinal(string name)
        {
            int i = Array.FindIndex(names, n => n.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }
        public override string GetName(int ordinal) { return names[ordinal]; }
        public override int FieldCount { get { return names.Length; } }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            Array.Copy(rows[current], values, n);
            return n;
        }
        public override bool IsDBNull(int ordinal) { return false; }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return new Guid(GetString(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override Type GetFieldType(int ordinal) { return typeof(object); }
        public override string GetDataTypeName(int ordinal) { return "Variant"; }
        public override DataTable GetSchemaTable() { throw new NotSupportedException(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override bool HasRows { get { return rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int Depth { get { return 0; } }
        public override int RecordsAffected { get { return -1; } }
        public override bool NextResult() { return false; }
        public override void Close() { closed = true; }
    }
}
