using System;
using Zenveza.Base.Application.UI.Windows.Forms;
using Zenveza.Base.Business;
using Zenveza.Global.Utils;

namespace Zenveza.Base
{
    internal static class Program
    {
        /// <summary>
        /// Zenveza.Base.exe user password: finds the application named in the configuration, logs
        /// the user in and runs the main window.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            FO_Application application = FO_Application.GetApplicationId(Utilities.ReadConfigValue("ApplicationName", ""));

            FO_User user = FO_User.Login(application, args.Length > 0 ? args[0] : "", args.Length > 1 ? args[1] : "");
            if (user == null)
            {
                Utilities.Warning("Utilizador ou palavra-passe inválidos.");
                return;
            }

            System.Windows.Forms.Application.Run(new FOMainForm(application, user));
        }
    }
}
