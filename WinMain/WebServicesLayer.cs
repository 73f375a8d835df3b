/*
 * Wraps the MainSvc proxy. Every method creates a fresh proxy, forwards its arguments unchanged
 * and returns the reply, so a failing call throws to its caller. ReportException is the only
 * method that catches.
 */
using System;
using System.Data;
using Svc = DormeVan.Client.WebSvc.MainSvc.MainSvc;

namespace DormeVan.WinMain
{
	// The client's only way to its server: one static method per service call.
	public static class WebServicesLayer
	{
		/// <summary>
		/// Any exception from the service, including a failed connection, is swallowed here, so
		/// reporting never throws.
		/// </summary>
		public static void ReportException(string text)
		{
			try { new Svc().ReportException(text); }
			catch (Exception) { }	// logging must not hide the error being reported
		}

		public static DateTime GetSysTime() { return new Svc().GetSysTime(); }
		public static DataSet GetLoginData(string operatorID) { return new Svc().GetLoginData(operatorID); }
		public static DataSet GetMemoryDB() { return new Svc().GetMemoryDB(); }
		public static DataSet GetSecuObjData() { return new Svc().GetSecuObjData(); }
		public static string GetSecuString(string operatorID, string key) { return new Svc().GetSecuString(operatorID, key); }

		/// <summary>
		/// All five strings are passed through untouched; nothing is escaped on this side.
		/// </summary>
		public static DataSet GetStatReport(string mode, string spName, string cond1, string cond2, string last)
		{
			return new Svc().GetStatReport(mode, spName, cond1, cond2, last);
		}

		/// <summary>
		/// The where strings of these statistics calls travel as given, so any quoting of values
		/// inside them must be done by the caller.
		/// </summary>
		public static DataSet GetStatVAccountFilters(string where, string filterColumn) { return new Svc().GetStatVAccountFilters(where, filterColumn); }
		public static DataSet GetStatSales(string where, DataSet filter) { return new Svc().GetStatSales(where, filter); }
		public static DataSet GetStatVAccount(string where, DataSet filter) { return new Svc().GetStatVAccount(where, filter); }
		public static DataSet GetBusiStat(string statType, string where) { return new Svc().GetBusiStat(statType, where); }
		public static DataSet GetTrendStat(string where) { return new Svc().GetTrendStat(where); }
		public static DataSet GetStatJob(string where) { return new Svc().GetStatJob(where); }
		public static DataSet GetStatJobBalance(string where) { return new Svc().GetStatJobBalance(where); }
		public static DataSet GetJobBalanceByCondition(string where) { return new Svc().GetJobBalanceByCondition(where); }
		public static DataSet GetTemplateByCondition(string where) { return new Svc().GetTemplateByCondition(where); }
		public static DataSet GetTemplateByTemplateID(string templateID) { return new Svc().GetTemplateByTemplateID(templateID); }
		/// <summary>
		/// ds is passed by ref, so after the call it may refer to the DataSet the service sent back
		/// rather than the one passed in. The bool is the service's answer.
		/// </summary>
		public static bool SaveTemplate(ref DataSet ds) { return new Svc().SaveTemplate(ref ds); }
	}
}
