/*
 * Starts the Windows Forms application: it shows unhandled UI-thread exceptions as messages, signs
 * in the configured operator ("admin" when unset), and runs frmMain, or exits if sign-in fails.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.ThreadException += (s, e) => Helper.MsgError("系统发生错误：" + e.Exception.Message);
			// Sign-in stand-in: the operator named in the settings, no password.
			string operatorID = ConfigurationManager.AppSettings["OperatorID"] ?? "admin";
			if (!frmMain.Login(operatorID))
			{
				MessageBox.Show("操作员不存在：" + operatorID, "登录");
				return;
			}
			Application.Run(new frmMain());
		}
	}
}
