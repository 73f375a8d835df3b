/*
 * Builds the typed data sets in code. Each DataSet subclass names itself and calls Add once per
 * table with a whitespace-separated column list, and Add gives each column the type that TypeOf
 * derives from its name. TypeOf checks its rules in order, so a name that fits several rules gets
 * the type of the first one. AccountAmounts generates the aging amount columns that
 * StatVAccountData splices into its list.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace DormeVan.Common.Data
{
	// Tables of the typed data sets, made in code. Column types follow the names: flags (Is..., Checked) bool,
	// dates (...Date, ...Time, ETD, ETA; not PrintDate, a text) DateTime, amounts and measures decimal.
	internal static class TypedData
	{
		/// <summary>
		/// TypeOf matches these names whole by padding the name with spaces before searching. The
		/// outer spaces let the first and last names match, and they stop "T" from matching inside
		/// "TRate" or "ContainerSumT".
		/// </summary>
		const string Decimals = " GrossProfit ContainerSumT GrossWeight Measurement T ProfitCONVERT ProfitRate TRate Debit Credit ";

		internal static DataTable Add(DataSet ds, string table, string columns)
		{
			DataTable t = ds.Tables.Add(table);
			// Splitting on spaces, tabs and line breaks lets callers write the list as a verbatim
			// string over several indented lines. Empty entries are dropped, so double spaces do
			// no harm. A name repeated in one list makes Columns.Add throw a
			// DuplicateNameException.
			foreach (string c in columns.Split(new[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries))
				t.Columns.Add(c, TypeOf(c));
			return t;
		}

		static Type TypeOf(string c)
		{
			// The regex needs an upper-case letter after Is, so IsDefault and IsNofify become
			// bool, while a name like Issue would not.
			if (c == "Checked" || Regex.IsMatch(c, "^Is[A-Z]")) return typeof(bool);
			if (c == "TemplateContent") return typeof(byte[]);
			// This is checked before the date rule, which AccountTime would otherwise match
			// through its Time ending.
			if (c == "AccountTime") return typeof(int); // 帐期（天）, days
			// && binds tighter than ||, so the PrintDate exclusion applies only to the regex.
			// UpdateTime and SettleFlagDate become DateTime. TimeStamp does not end in Date or
			// Time and stays string. PrintDate falls through to string.
			if (c == "ETD" || c == "ETA" || c != "PrintDate" && Regex.IsMatch(c, "(Date|Time)$")) return typeof(DateTime);
			// Any name containing Amount is decimal, so InvoiceAmount, FundAmountRMB and every
			// generated AccountAmount column are decimal. Other decimal columns must be listed in
			// Decimals.
			if (c.Contains("Amount") || Decimals.Contains(" " + c + " ")) return typeof(decimal);
			return typeof(string);
		}

		/// <summary>
		/// Returns 30 names: five age suffixes times six currency suffixes, with the currency
		/// first, e.g. AccountAmount, AccountAmountRMB, AccountAmountUSDLess30,
		/// AccountAmountCONVERTMore90. Each name carries a leading space, so the result can follow
		/// the preceding name directly without merging into it.
		/// </summary>
		internal static string AccountAmounts()
		{
			string s = "";
			foreach (string age in new[] { "", "Less30", "30TO60", "60TO90", "More90" })
				foreach (string m in new[] { "", "RMB", "USD", "HKD", "EUR", "CONVERT" })
					s += " AccountAmount" + m + age;
			return s;
		}
	}

	public class StatFilterData : DataSet
	{
		public StatFilterData() { DataSetName = "StatFilterData"; TypedData.Add(this, "StatFilter", "Checked FilterType FilterValue FilterDisplay Memo"); }
	}

	public class StatSalesData : DataSet
	{
		public StatSalesData()
		{
			DataSetName = "StatSalesData";
			// The table must be named File, because frmBasePrint prints the "File" table of its
			// dsFile.
			TypedData.Add(this, "File", @"TO ATTN BeginDate EndDate SchePerson SchePersonTEL SchePersonFAX SchePersonMobile SchePersonEMail SchePersonMsn
				Branch Sales BranchID SalesID T GrossWeight Measurement ProfitCONVERT ProfitRate TRate CompanyName BranchShort BranchName BranchNameEN
				BranchAddress BranchAddressEN BranchManager BranchTel BranchFax BranchMobile BranchEmail OperatorID OperatorName OperatorTel OperatorFax
				OperatorMobile OperatorEmail OperatorMsn PrintDate");
		}
	}

	public class StatVAccountData : DataSet
	{
		public StatVAccountData()
		{
			DataSetName = "StatVAccountData";
			TypedData.Add(this, "File", @"TO ATTN BeginDate EndDate SchePerson SchePersonTEL SchePersonFAX SchePersonMobile SchePersonEMail SchePersonMsn
				Sales Coagent POLName PODName AccountID CoagentID JobID BusiTypeID AccountDesc ReferenceNo SO ETD ETA VesselName ShippingLine POL POD
				FinalDestination HouseBLNo MasterBLNo ContainerInfo ContainerVolume GrossProfit SettleFlagDate SalesCommisionStatusID Principal SalesID
				JobStatusID BalanceDirectionID InvoiceTypeID InvoiceNo InvoiceAmount IsTaxInvoice InvoiceHeader TaxInvoiceID TaxInvoiceNo
				AccountMoneyTypeID Debit Credit" + TypedData.AccountAmounts() + @" AccountTime IsAdvancePay FundMoneyTypeID FundAmount FundAmountRMB
				FundAmountUSD FundAmountHKD FundAmountEUR FundAmountCONVERT FundID FundDate BranchBankID CheckNo OtherNo AccountGroupID SourceAccountID
				IsExport ExportID BranchID AccountBranchID IsDispart IsPayApply AccountPayApplyID IsAccountApply AccountApplyOp IsPayAuthorized
				AuthorizeOp PayAuthorizedDate Creator CreateTime AccountStatusID Memo");
		}
	}

	public class TemplateData : DataSet
	{
		public TemplateData()
		{
			DataSetName = "TemplateData";
			// TemplateContent becomes byte[], IsDefault bool and the rest string.
			TypedData.Add(this, "Template", "TemplateID TemplateTypeID TemplateDesc TemplateContent IsDefault CoagentID VersionNumber Memo");
		}
	}

	public class StatJobData : DataSet
	{
		public StatJobData()
		{
			DataSetName = "StatJobData";
			TypedData.Add(this, "StatJob", @"JobID JobModeID TransitTypeID TransitItemID HousePayModeID MasterPayModeID CustomModeID TruckModeID
				TransitModeID JobBLTypeID JobSourceID IsBooking IsDoContainer IsNofify IsDischarged IsDoCustom IsDoBol IsDoFill IsDoBalance IsInvoice
				AgentID AgentPIC AgentTEL AgentFAX AgentMobile AgentEmail AgentMsn CustomerID CustomerPIC CustomerTEL CustomerFAX CustomerMobile
				CustomerEmail CustomerMsn ShipperID ShipperAddress ShipperPIC ShipperTEL ShipperFAX ShipperMobile ShipperEmail ShipperMsn ShipperInfo
				ConsigneeID ConsigneeAddress ConsigneePIC ConsigneeTEL ConsigneeFAX ConsigneeMobile ConsigneeEmail ConsigneeMsn ConsigneeInfo
				IsSameConsignee NotifyPartyInfo CargoID CargoPIC CargoTEL CargoFAX CargoMobile CargoEmail CargoMsn SO ClosingDate ETD ETA CarrierID
				CarrierPIC CarrierTEL CarrierFAX CarrierMobile CarrierEmail CarrierMsn VesselName ShippingLine POL POD MasterBLNo FinalDestination
				ShippingMark ComDescribe CustomsCompany CustomsBrokerID CustomsBrokerPIC CustomsBrokerTEL CustomsBrokerFAX CustomsBrokerMobile
				CustomsBrokerEmail CustomsBrokerMsn ClearanceDate CavNumber ReturnDate ExpressID ExpressPIC ExpressTEL ExpressFAX ExpressMobile
				ExpressEmail ExpressMsn PostDate ExpressNo BranchID Principal CoPrincipal SalesID SourceID FinishDate ContainerInfo ContainerVolume
				GrossProfit SettleFlagDate SalesCommisionStatusID JobStatusID Creator CreateTime TimeStamp Memo IsAuditing HouseBLNo ReferenceNo
				UpdateID UpdateTime ContainerSumT GrossWeight Measurement CavHandler CavRecvDate CavAgentRetDate CavSignFor");
		}
	}

	public class StatJobBalanceData : DataSet
	{
		public StatJobBalanceData()
		{
			DataSetName = "StatJobBalanceData";
			TypedData.Add(this, "StatJobBalance", @"JobID CoagentID BalanceDirectionID FeeTypeID MoneyTypeID Amount BranchID SalesID Principal SO
				MasterBLNo HouseBLNo Vessel ShippingLine POL POD Destination ETD ETA ContainerInfo Volume");
		}
	}
}
