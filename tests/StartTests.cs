/*
 * Checks that the test setup has already signed in as admin and filled frmMain's operator, company
 * name and template table, that each statistics screen opens visible and shows no message, and
 * that an unknown operator cannot log in.
 */
using System.Windows.Forms;
using DormeVan.WinMain;
using Xunit;

namespace DormeVan.WinStat.Tests
{
	public class StartTests : ScreenTest
	{
		[Fact]
		public void SignInFillsTheStaticsAndEveryScreenOpens()
		{
			Assert.Equal("admin", frmMain.operatorID);
			Assert.NotEmpty(frmMain.companyName);
			Assert.NotNull(frmMain.memoryDB.Tables["Template"]);
			foreach (string name in new[] { "frmStat", "frmStatCenter", "frmStatReport", "frmStatJob2", "frmStatBusi", "frmStatTrendOfAgent",
				"frmStatTrendOfBranch", "frmStatTrendOfCompany", "frmStatTrendOfCustomer", "frmStatTrendOfSales", "frmCustomRptViewer" })
			{
				Form f = Open(name);
				Assert.True(f.Visible, name);
				Assert.Empty(Messages);
				f.Close();
			}
			Assert.False(frmMain.Login("nobody"));
		}
	}
}
