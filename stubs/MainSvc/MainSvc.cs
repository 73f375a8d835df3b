// Stands in for the web-service proxy DormeVan.Client.WebSvc.MainSvc.MainSvc and the server behind it: the same calls, done
// in-process on a SQLite database (Mono.Data.Sqlite) that is created from the embedded script MainSvc.sql when its file is missing.
// The forms' WHERE fragments are appended as given; new SQL takes its values as parameters.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace DormeVan.Client.WebSvc.MainSvc
{
	public class MainSvc
	{
		static readonly object gate = new object();
		static readonly string[] codeTables = { "JobMode", "JobSource", "TransitType", "TransitItem", "PayMode", "CustomMode", "TruckMode", "TransitMode",
			"JobBLType", "JobStatus", "BalanceDirection", "FeeType", "StatType", "CJobSite", "CJobType" };
		const string busiColumns = "BAgent:AgentID BCustomer:CustomerID BBranch:BranchID BOP:Principal BSales:SalesID";
		const string fileHead = "TO ATTN BeginDate EndDate SchePerson SchePersonTEL SchePersonFAX SchePersonMobile SchePersonEMail SchePersonMsn";
		const string salesTail = "CompanyName BranchShort BranchName BranchNameEN BranchAddress BranchAddressEN BranchManager BranchTel BranchFax BranchMobile"
			+ " BranchEmail OperatorID OperatorName OperatorTel OperatorFax OperatorMobile OperatorEmail OperatorMsn PrintDate";

		public DateTime GetSysTime() { return DateTime.Now; }

		public void ReportException(string text)
		{
			using (var c = Open())
				Exec(c, "INSERT INTO ExceptionLog(LogTime, ExceptionText) VALUES(@p0, @p1)", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), text);
		}

		public DataSet GetLoginData(string operatorID)
		{
			return Set(Query("Operator", "SELECT * FROM Operator WHERE OperatorID=@p0", true, operatorID),
				Query("Branch", "SELECT b.* FROM Branch b JOIN Operator o ON o.BranchID=b.BranchID WHERE o.OperatorID=@p0", true, operatorID),
				Query("Company", "SELECT * FROM Company LIMIT 1", true));
		}

		public DataSet GetMemoryDB()
		{
			var ds = Set(Query("SecuObj", "SELECT * FROM SecuObj ORDER BY SN", true),
				Query("Template", "SELECT TemplateID, TemplateTypeID, SecuObjID, TemplateDesc, IsDefault, CoagentID, VersionNumber, Memo FROM Template", true));
			foreach (string t in "TemplateType Branch Coagent Operator Port MoneyType".Split(' ').Concat(codeTables))
				ds.Tables.Add(Query(t, "SELECT * FROM " + t, true));
			return ds;
		}

		public DataSet GetSecuObjData() { return Set(Query("SecuObj", "SELECT * FROM SecuObj ORDER BY SN", true)); }

		public string GetSecuString(string operatorID, string key)
		{
			using (var c = Open())
				return Convert.ToString(Scalar(c, "SELECT Predicate FROM SecuString WHERE OperatorID=@p0 AND SecuKey=@p1", operatorID, key));
		}

		// mode "2": the view's rows WHERE (cond1) AND (cond2) AND (last); mode "1": the StatFilter list of column `last` among rows matching cond1 and cond2.
		public DataSet GetStatReport(string mode, string spName, string cond1, string cond2, string last)
		{
			Ident(spName);
			using (var c = Open())
				if (Convert.ToInt64(Scalar(c, "SELECT COUNT(*) FROM sqlite_master WHERE type='view' AND name=@p0", spName)) == 0)
					throw new ArgumentException("No report view " + spName);
			string where = " WHERE (" + Or1(cond1) + ") AND (" + Or1(cond2) + ")";
			if (mode == "1")
				return Filters(spName, where, last);
			if (mode == "2")
				return Set(Query("StatReport", "SELECT * FROM " + spName + where + " AND (" + Or1(last) + ")", false));
			throw new ArgumentException("Unknown mode " + mode);
		}

		// The filter values of a column among the accounts (a FundDate condition) or the jobs that the WHERE fragment selects.
		public DataSet GetStatVAccountFilters(string where, string filterColumn)
		{
			return Filters(Regex.IsMatch(where ?? "", @"\bFundDate\b") ? "VAccount" : "StatJob", Where(where), filterColumn);
		}

		// Table "File": containers (TEU), air weight, LCL volume and profit per branch and sales of the selected jobs; ProfitRate/TRate = share of the total in %.
		public DataSet GetStatSales(string where, DataSet filter)
		{
			var args = new List<object>();
			string src = "(SELECT * FROM StatJob " + Where(where) + FilterCond(filter, args) + ")";
			var t = Query("File", "SELECT b.BranchShort AS Branch, o.OperatorName AS Sales, j.BranchID, j.SalesID, SUM(j.ContainerSumT) AS T,"
				+ " TOTAL(CASE WHEN j.TransitTypeID='Air' THEN j.GrossWeight END) AS GrossWeight,"
				+ " TOTAL(CASE WHEN j.TransitTypeID<>'Air' AND j.TransitModeID='LCL' THEN j.Measurement END) AS Measurement, round(SUM(j.GrossProfit),2) AS ProfitCONVERT,"
				+ " round(100.0*SUM(j.GrossProfit)/NULLIF(s.P,0),2) AS ProfitRate, round(100.0*SUM(j.ContainerSumT)/NULLIF(s.T,0),2) AS TRate"
				+ " FROM " + src + " j CROSS JOIN (SELECT SUM(GrossProfit) AS P, SUM(ContainerSumT) AS T FROM " + src + ") s"
				+ " LEFT JOIN Branch b ON b.BranchID=j.BranchID LEFT JOIN Operator o ON o.OperatorID=j.SalesID"
				+ " GROUP BY j.BranchID, j.SalesID ORDER BY j.BranchID, j.SalesID", false, args.ToArray());
			return Set(AddColumns(AddColumns(t, fileHead, true), salesTail, false));
		}

		// Table "File": the account rows (view VAccount) that the WHERE fragment and the checked filter rows select.
		public DataSet GetStatVAccount(string where, DataSet filter)
		{
			var args = new List<object>();
			var t = Query("File", "SELECT * FROM VAccount " + Where(where) + FilterCond(filter, args) + " ORDER BY SettleFlagDate, JobID, AccountID", false, args.ToArray());
			return Set(AddColumns(t, fileHead, true));
		}

		// Table "StatBusi": per agent, customer, branch, operator or sales of the selected jobs, the columns in the pie chart's order.
		public DataSet GetBusiStat(string statType, string where)
		{
			string col = busiColumns.Split(' ').Select(s => s.Split(':')).Where(p => p[0] == statType).Select(p => p[1]).FirstOrDefault();
			if (col == null)
				throw new ArgumentException("Unknown statistics type " + statType);
			return Set(Query("StatBusi", "SELECT " + col + " AS StatName, COUNT(*) AS JobAmount, IFNULL(SUM(Container20Amount),0) AS Container20Amount,"
				+ " IFNULL(SUM(Container40Amount),0) AS Container40Amount, IFNULL(SUM(Container40HQAmount),0) AS Container40HQAmount,"
				+ " IFNULL(SUM(ContainerSumT),0) AS ContainerSumT, IFNULL(SUM(GrossProfit),0) AS GrossProfit, IFNULL(SUM(Pieces),0) AS Pieces,"
				+ " IFNULL(SUM(GrossWeight),0) AS GrossWeight, IFNULL(SUM(Measurement),0) AS Measurement FROM StatJob " + where
				+ " GROUP BY " + col + " ORDER BY JobAmount DESC, StatName", false));
		}

		// Table "StatTrend": rows 作业数, T, 毛重, 体积, 毛利; one column 'yyyy-MM' per month of the SettleFlagDate range (else of the rows found).
		public DataSet GetTrendStat(string where)
		{
			var src = Query("Month", "SELECT substr(SettleFlagDate,1,7) AS M, COUNT(*) AS N, SUM(ContainerSumT) AS T, SUM(GrossWeight) AS W,"
				+ " SUM(Measurement) AS V, SUM(GrossProfit) AS P FROM StatJob " + where + " GROUP BY 1 ORDER BY 1", false);
			var t = new DataTable("StatTrend");
			t.Columns.Add("StatName", typeof(string));
			if (src.Rows.Count == 0)
				return Set(t);
			DateTime from, to;
			Match m = Regex.Match(where ?? "", @"SettleFlagDate\s+BETWEEN\s+'([^']*)'\s+AND\s+'([^']*)'", RegexOptions.IgnoreCase);
			if (!m.Success || !DateTime.TryParse(m.Groups[1].Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out from)
				|| !DateTime.TryParse(m.Groups[2].Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out to) || to < from || to > from.AddYears(10))
			{
				from = DateTime.ParseExact(Convert.ToString(src.Rows[0]["M"]), "yyyy-MM", CultureInfo.InvariantCulture);
				to = DateTime.ParseExact(Convert.ToString(src.Rows[src.Rows.Count - 1]["M"]), "yyyy-MM", CultureInfo.InvariantCulture);
			}
			for (var d = new DateTime(from.Year, from.Month, 1); d <= to; d = d.AddMonths(1))
				t.Columns.Add(d.ToString("yyyy-MM"), typeof(decimal)).DefaultValue = 0m;
			string[] names = { "作业数", "T", "毛重", "体积", "毛利" }, keys = { "N", "T", "W", "V", "P" };
			for (int i = 0; i < names.Length; i++)
			{
				DataRow r = t.Rows.Add(names[i]);
				foreach (DataRow s in src.Rows)
					if (t.Columns.Contains(Convert.ToString(s["M"])) && !(s[keys[i]] is DBNull))
						r[Convert.ToString(s["M"])] = Convert.ToDecimal(s[keys[i]]);
			}
			t.AcceptChanges();
			return Set(t);
		}

		public DataSet GetStatJob(string where) { return Set(Query("StatJob", "SELECT * FROM StatJob " + where, false)); }

		public DataSet GetStatJobBalance(string where) { return Set(Query("StatJobBalance", "SELECT * FROM StatJobBalance " + where, false)); }

		public DataSet GetJobBalanceByCondition(string where) { return Set(Query("JobBalance", "SELECT * FROM JobBalance " + where, false)); }

		public DataSet GetTemplateByCondition(string where) { return Templates("SELECT * FROM Template " + where); }

		public DataSet GetTemplateByTemplateID(string templateID) { return Templates("SELECT * FROM Template WHERE TemplateID=@p0", templateID); }

		// Inserts or updates the rows of table "Template" (a row without TemplateID gets 'T' + the next number) and deletes deleted ones.
		public bool SaveTemplate(ref DataSet ds)
		{
			DataTable t = ds == null ? null : ds.Tables["Template"];
			if (t == null || !t.Columns.Contains("TemplateID"))
				return false;
			using (var c = Open())
			using (var tx = c.BeginTransaction())
			{
				var known = new HashSet<string>(Query(c, "Cols", "PRAGMA table_info(Template)", false).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["name"])));
				var names = t.Columns.Cast<DataColumn>().Select(x => x.ColumnName).Where(known.Contains).ToList();
				foreach (DataRow r in t.Rows)
				{
					if (r.RowState == DataRowState.Deleted)
					{
						Exec(c, "DELETE FROM Template WHERE TemplateID=@p0", r["TemplateID", DataRowVersion.Original]);
						continue;
					}
					if (Convert.ToString(r["TemplateID"]) == "")
						r["TemplateID"] = "T" + (Convert.ToInt64(Scalar(c, "SELECT IFNULL(MAX(CAST(substr(TemplateID,2) AS INTEGER)),0) FROM Template WHERE TemplateID GLOB 'T[0-9]*'")) + 1);
					object[] args = names.Select(n => r[n] is bool ? ((bool)r[n] ? 1 : 0) : n == "IsDefault" && r[n] is DBNull ? 0 : r[n]).ToArray();
					if (Exec(c, "UPDATE Template SET " + string.Join(", ", names.Select((n, i) => n + "=@p" + i)) + " WHERE TemplateID=@p" + names.IndexOf("TemplateID"), args) == 0)
						Exec(c, "INSERT INTO Template(" + string.Join(", ", names) + ") VALUES(" + string.Join(", ", names.Select((n, i) => "@p" + i)) + ")", args);
				}
				tx.Commit();
			}
			ds.AcceptChanges();
			return true;
		}

		// Template rows; one without content gets its type's start layout Templates/<TemplateTypeFile>, zipped, where that file exists.
		static DataSet Templates(string sql, params object[] args)
		{
			DataTable t = Query("Template", sql, false, args), types = Query("TemplateType", "SELECT TemplateTypeID, TemplateTypeFile FROM TemplateType", false);
			foreach (DataRow r in t.Rows)
			{
				DataRow type = types.Rows.Cast<DataRow>().FirstOrDefault(x => Equals(x["TemplateTypeID"], r["TemplateTypeID"]));
				string file = type == null ? "" : Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates"), Convert.ToString(type["TemplateTypeFile"]));
				if (r["TemplateContent"] is DBNull && type != null && File.Exists(file))
				{
					var ms = new MemoryStream();
					using (var zip = new GZipStream(ms, CompressionMode.Compress, true))
					using (var f = File.OpenRead(file))
						f.CopyTo(zip);
					r["TemplateContent"] = ms.ToArray();
				}
			}
			t.AcceptChanges();
			return Set(t);
		}

		// Table "StatFilter" (Checked, FilterType, FilterValue, FilterDisplay, Memo): the distinct values of column `col` in `from` + where.
		static DataSet Filters(string from, string where, string col)
		{
			Ident(col);
			string[] r = RefOf(col);
			return Set(Query("StatFilter", "SELECT 0 AS Checked, @p0 AS FilterType, t.v AS FilterValue, " + (r == null ? "t.v" : "IFNULL(r." + r[2] + ", t.v)")
				+ " AS FilterDisplay, NULL AS Memo FROM (SELECT DISTINCT " + col + " AS v FROM " + from + " " + where + ") t"
				+ (r == null ? "" : " LEFT JOIN " + r[0] + " r ON r." + r[1] + "=t.v") + " WHERE IFNULL(t.v,'')<>'' ORDER BY 4, 3", false, col));
		}

		// The reference table, ID and name column of an ID column.
		static string[] RefOf(string col)
		{
			if (Regex.IsMatch(col, "^(SalesID|Principal|CoPrincipal|OperatorID|Creator)$"))
				return new[] { "Operator", "OperatorID", "OperatorName" };
			if (Regex.IsMatch(col, "^(Account)?BranchID$"))
				return new[] { "Branch", "BranchID", "BranchShort" };
			if (Regex.IsMatch(col, "^(Customer|Agent|Carrier|Cargo|Coagent|Shipper|Consignee|CustomsBroker|Trucker)ID$"))
				return new[] { "Coagent", "CoagentID", "CoagentShort" };
			if (col == "POL" || col == "POD")
				return new[] { "Port", "PortID", "PortName" };
			if (col.EndsWith("MoneyTypeID"))
				return new[] { "MoneyType", "MoneyTypeID", "MoneyTypeDefCN" };
			string code = col == "CJobStatusID" ? "JobStatus" : Regex.Replace(col, "^(House|Master)|ID$", "");
			return codeTables.Contains(code) ? new[] { code, "ID", "DefCN" } : null;
		}

		// " AND (Type IN (@p..))" per FilterType of the checked rows of the filter set's "StatFilter" table.
		static string FilterCond(DataSet filter, List<object> args)
		{
			DataTable t = filter == null ? null : filter.Tables["StatFilter"];
			if (t == null || !t.Columns.Contains("Checked"))
				return "";
			string s = "";
			foreach (var g in t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && !(r["Checked"] is DBNull) && Convert.ToBoolean(r["Checked"]))
				.GroupBy(r => Convert.ToString(r["FilterType"])))
			{
				Ident(g.Key);
				s += " AND (" + g.Key + " IN (" + string.Join(",", g.Select(r => { args.Add(Convert.ToString(r["FilterValue"])); return "@p" + (args.Count - 1); })) + "))";
			}
			return s;
		}

		static DataTable AddColumns(DataTable t, string names, bool front)
		{
			int i = 0;
			foreach (string n in names.Split(' '))
				if (!t.Columns.Contains(n))
				{
					DataColumn c = t.Columns.Add(n, TypeOf(n, false, null));
					if (front)
						c.SetOrdinal(i++);
				}
			return t;
		}

		static string Or1(string s) { return string.IsNullOrWhiteSpace(s) ? "1=1" : s; }

		static void Ident(string name)
		{
			if (name == null || !Regex.IsMatch(name, @"^[A-Za-z_]\w*$"))
				throw new ArgumentException("Not a column or view name: " + name);
		}

		// A given WHERE fragment as " WHERE (body)" ("1=1" when empty), ready for more AND terms.
		static string Where(string where)
		{
			string body = Regex.Replace(where ?? "", @"^\s*WHERE\b", "", RegexOptions.IgnoreCase);
			return " WHERE (" + Or1(body) + ")";
		}

		static DataSet Set(params DataTable[] tables)
		{
			var ds = new DataSet("MainSvc");
			ds.Tables.AddRange(tables);
			return ds;
		}

		static string DatabasePath()
		{
			string f = ConfigurationManager.AppSettings["MainSvcDatabase"];
			if (string.IsNullOrEmpty(f))
				f = "WinStat.db";
			return Path.IsPathRooted(f) ? f : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f);
		}

		static SqliteConnection Open()
		{
			string path = DatabasePath();
			lock (gate)
				if (!File.Exists(path))
				{
					string tmp = path + ".new", script;
					Directory.CreateDirectory(Path.GetDirectoryName(path));
					File.Delete(tmp);
					using (var s = typeof(MainSvc).Assembly.GetManifestResourceStream("MainSvc.sql"))
					using (var r = new StreamReader(s))
						script = r.ReadToEnd();
					using (var c = Connect(tmp))
					using (var tx = c.BeginTransaction())
					{
						Exec(c, script);
						tx.Commit();
					}
					File.Move(tmp, path);
				}
			return Connect(path);
		}

		static SqliteConnection Connect(string path)
		{
			var c = new SqliteConnection("Data Source=" + path + ";Version=3");
			c.Open();
			return c;
		}

		static SqliteCommand Command(SqliteConnection c, string sql, object[] args)
		{
			var cmd = new SqliteCommand(sql, c);
			for (int i = 0; i < args.Length; i++)
				cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
			return cmd;
		}

		static int Exec(SqliteConnection c, string sql, params object[] args)
		{
			using (var cmd = Command(c, sql, args))
				return cmd.ExecuteNonQuery();
		}

		static object Scalar(SqliteConnection c, string sql, params object[] args)
		{
			using (var cmd = Command(c, sql, args))
				return cmd.ExecuteScalar();
		}

		static DataTable Query(string name, string sql, bool intFlags, params object[] args)
		{
			using (var c = Open())
				return Query(c, name, sql, intFlags, args);
		}

		// Reads the rows, then types each column by its name (TypeOf) so that clients get decimal, int, bool, DateTime and string IDs.
		static DataTable Query(SqliteConnection c, string name, string sql, bool intFlags, params object[] args)
		{
			var rows = new List<object[]>();
			var names = new List<string>();
			using (var cmd = Command(c, sql, args))
			using (var r = cmd.ExecuteReader())
			{
				for (int i = 0; i < r.FieldCount; i++)
					names.Add(r.GetName(i));
				while (r.Read())
				{
					var v = new object[r.FieldCount];
					r.GetValues(v);
					rows.Add(v);
				}
			}
			var t = new DataTable(name);
			for (int i = 0; i < names.Count; i++)
				t.Columns.Add(names[i], TypeOf(names[i], intFlags, rows.Select(v => v[i])));
			t.BeginLoadData();
			foreach (object[] v in rows)
				t.LoadDataRow(v.Select((x, i) => To(x, t.Columns[i].DataType)).ToArray(), true);
			t.EndLoadData();
			return t;
		}

		static Type TypeOf(string c, bool intFlags, IEnumerable<object> values)
		{
			if (c == "Checked" || c == "IsDefault")
				return typeof(bool);
			if (Regex.IsMatch(c, "^Is[A-Z]"))
				return intFlags ? typeof(int) : typeof(bool);
			if (c == "TemplateContent")
				return typeof(byte[]);
			if (Regex.IsMatch(c, "(ID|No)$|^(POL|POD|Principal|CoPrincipal|Creator|StatName|Memo|Filter[A-Za-z]+|PrintDate)$"))
				return typeof(string);
			if (Regex.IsMatch(c, @"^(SN|Pieces|JobAmount|JobCount|Age|AccountTime)$|^Container\w+Amount$"))
				return typeof(int);
			if (Regex.IsMatch(c, "^(ETD|ETA|dt)$|(Date|Time)$"))
				return typeof(DateTime);
			if (Regex.IsMatch(c, @"Amount|Profit|Weight|Measurement|SumT|Rate|Balance|Fee$|^(T|Debit|Credit|Income|Cost|Price|Quantity)$|^\d{4}-\d{2}$"))
				return typeof(decimal);
			var v = (values ?? new object[0]).Where(x => x != null && !(x is DBNull)).ToList();
			if (v.Count > 0 && v.All(x => x is long))
				return typeof(int);
			if (v.Count > 0 && v.All(x => x is long || x is double))
				return typeof(decimal);
			return typeof(string);
		}

		static object To(object v, Type t)
		{
			if (v == null || v is DBNull)
				return DBNull.Value;
			if (t == typeof(byte[]))
				return v as byte[] ?? (object)DBNull.Value;
			if (t == typeof(string))
				return Convert.ToString(v, CultureInfo.InvariantCulture);
			if (t == typeof(bool))
				return v is string ? ((string)v == "1" || "true".Equals((string)v, StringComparison.OrdinalIgnoreCase)) : Convert.ToDouble(v) != 0;
			if (t == typeof(DateTime))
			{
				DateTime d;
				return DateTime.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : (object)DBNull.Value;
			}
			try { return Convert.ChangeType(v, t, CultureInfo.InvariantCulture); }
			catch (FormatException) { return DBNull.Value; }
		}
	}
}
