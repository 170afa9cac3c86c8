// Stand-in for the securities back office (ORADB, MSSQLDB, OnlineTradingWcf, LogOnService), which
// can't be had here. A plain stand-in, not a rebuilt back office: its state is read from seed.xml
// at start, reads answer the rows that match their inputs, writes check their inputs and change
// that state in memory. Usage: BackOffice.exe [port] (8731 by default), served on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.ServiceModel;
using System.Text;
using System.Xml;

namespace BackOffice
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8731";
            State.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));
            var hosts = new List<ServiceHost>
            {
                Host(typeof(SqlService), typeof(ISqlService), port, "ORADB"),
                Host(typeof(SqlService), typeof(ISqlService), port, "MSSQLDB"),
                Host(typeof(OnlineTradingService), typeof(IOnlineTradingWcf), port, "OnlineTrading"),
                Host(typeof(LogOnService), typeof(ILogOnService), port, "LogOn"),
            };
            Console.WriteLine("back office stand-in listening on http://127.0.0.1:" + port + "/");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        static ServiceHost Host(Type service, Type contract, string port, string name)
        {
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, new BasicHttpBinding(), "http://127.0.0.1:" + port + "/" + name);
            host.Open();
            return host;
        }
    }

    /// <summary>The back office's data: one table per data set, all values kept as text.</summary>
    public static class State
    {
        public static readonly object Lock = new object();
        public static DataSet Data = new DataSet();

        /// <summary>The seed; a value @N stands for the date N days from today, so its dates move with the calendar.</summary>
        public static void Load(string path)
        {
            Data.ReadXml(path);
            foreach (DataTable t in Data.Tables)
                foreach (DataRow r in t.Rows)
                    foreach (DataColumn c in t.Columns)
                    {
                        int days;
                        string v = Text(r, c.ColumnName);
                        if (v.StartsWith("@") && int.TryParse(v.Substring(1), out days))
                            r[c] = DateTime.Today.AddDays(days).ToString("yyyy-MM-dd");
                    }
        }

        /// <summary>A date as the project sends it: dd/MM/yyyy, or any form DateTime reads (dd-MMM-yyyy, yyyy-MM-dd).</summary>
        public static DateTime Date(string text)
        {
            DateTime d;
            if (DateTime.TryParseExact(text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>The rows whose date column falls within from..to, both included.</summary>
        public static List<DataRow> InPeriod(IEnumerable<DataRow> rows, string column, string from, string to)
        {
            DateTime f = Date(from), t = Date(to);
            return rows.Where(r => Date(Text(r, column)).Date >= f.Date && Date(Text(r, column)).Date <= t.Date).ToList();
        }

        /// <summary>Moves cash into (or, negative, out of) a sub-account: every balance the reports show as cash.</summary>
        public static void Cash(string afacctno, decimal amount)
        {
            DataRow ci = Row("CIACCOUNTS", "AFACCTNO", afacctno);
            if (ci == null) throw new BOException("-200010", "Tài khoản không tồn tại");
            if (Number(ci, "BALANCE") + amount < 0) throw new BOException("-400101", "Số dư tiền không đủ");
            foreach (string c in new[] { "BALANCE", "CIBALANCE", "CIBALANCE2", "BALDEFOVD", "AVLWITHDRAW", "WITH_BALANCE", "PP", "PP0", "NETASSVAL", "ACCOUNTVALUE" })
                Set(ci, c, Number(ci, c) + amount);
        }

        public static DataTable Table(string name)
        {
            return Data.Tables[name];
        }

        /// <summary>Rows whose columns equal the given values; a value left empty matches all.</summary>
        public static List<DataRow> Rows(string table, IDictionary<string, string> match)
        {
            DataTable t = Table(table);
            return t.Rows.Cast<DataRow>().Where(r => match.All(m =>
                string.IsNullOrEmpty(m.Value) || !t.Columns.Contains(Key(m.Key)) ||
                string.Equals(Text(r, Key(m.Key)), m.Value, StringComparison.OrdinalIgnoreCase))).ToList();
        }

        public static DataRow Row(string table, string column, string value)
        {
            return Rows(table, new Dictionary<string, string> { { column, value ?? "" } }).FirstOrDefault(r => !string.IsNullOrEmpty(value));
        }

        /// <summary>A parameter's column: its name without the p_ / pv_ / @ prefix.</summary>
        public static string Key(string parameter)
        {
            string k = parameter.TrimStart('@');
            foreach (string prefix in new[] { "pv_", "p_" })
                if (k.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) k = k.Substring(prefix.Length);
            return k.ToUpperInvariant();
        }

        public static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? (string)row[column] : "";
        }

        public static decimal Number(DataRow row, string column)
        {
            decimal d;
            decimal.TryParse(Text(row, column), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d);
            return d;
        }

        public static void Set(DataRow row, string column, object value)
        {
            if (!row.Table.Columns.Contains(column)) row.Table.Columns.Add(column);
            row[column] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static DataRow Add(string table, IDictionary<string, object> values)
        {
            return Add(Table(table), values);
        }

        /// <summary>A computed row, kept in no table.</summary>
        public static DataRow Values(IDictionary<string, object> values)
        {
            return Add(new DataTable("VALUES"), values);
        }

        static DataRow Add(DataTable table, IDictionary<string, object> values)
        {
            DataRow row = table.NewRow();
            table.Rows.Add(row);
            foreach (var v in values) Set(row, v.Key, v.Value);
            return row;
        }

        /// <summary>A T whose string properties are set from the row's columns of the same name.</summary>
        public static T Fill<T>(DataRow row) where T : new()
        {
            T item = new T();
            foreach (var p in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string) && row.Table.Columns.Contains(p.Name)))
                p.SetValue(item, Text(row, p.Name));
            return item;
        }

        /// <summary>Rows as &lt;RECORDS&gt;&lt;RECORD&gt;&lt;COLUMN&gt;value...: the record set of an XResult.</summary>
        public static string Records(IEnumerable<DataRow> rows)
        {
            var sb = new StringBuilder("<RECORDS>");
            foreach (DataRow r in rows)
            {
                sb.Append("<RECORD>");
                foreach (DataColumn c in r.Table.Columns)
                    if (r[c] != DBNull.Value) sb.Append("<" + c.ColumnName + ">" + SecurityElement.Escape((string)r[c]) + "</" + c.ColumnName + ">");
                sb.Append("</RECORD>");
            }
            return sb.Append("</RECORDS>").ToString();
        }

        /// <summary>Rows as a DataSet's XML with its schema (ObjectData/ObjData), as ExecBOReport and getDataFromBO
        /// answer: no rows still make a table.</summary>
        public static string DataSetXml(IEnumerable<DataRow> rows)
        {
            var table = new DataTable("ObjData");
            foreach (DataRow r in rows)
            {
                foreach (DataColumn c in r.Table.Columns)
                    if (!table.Columns.Contains(c.ColumnName)) table.Columns.Add(c.ColumnName);
                table.Rows.Add(table.Columns.Cast<DataColumn>().Select(c => r.Table.Columns.Contains(c.ColumnName) ? r[c.ColumnName] : DBNull.Value).ToArray());
            }
            var data = new DataSet("ObjectData");
            data.Tables.Add(table);
            var xml = new StringWriter();
            data.WriteXml(xml, XmlWriteMode.WriteSchema);
            return xml.ToString();
        }
    }
}
