/*
 * Starts the WinForms message loop on the form returned by CreateForm. CreateForm first sets the
 * Torvoza user ID from the UserID app setting, then passes the first command-line argument, if
 * any, to the FormSupply constructor; further arguments are ignored.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Dorvitec.Supply
{
    public static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateForm(args));
        }

        /// <summary>
        /// 登录后建供应商资料窗体：有供应商编号参数时打开该供应商
        /// </summary>
        public static FormSupply CreateForm(string[] args)
        {
            //登录服务的替身：以 App.config 指定的用户登录
            Torvoza.Eip.GlobalObject.UserID = ConfigurationManager.AppSettings["UserID"];
            return args.Length > 0 ? new FormSupply(args[0]) : new FormSupply();
        }
    }
}
