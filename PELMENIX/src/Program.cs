using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace PELMENIX
{
    static class Program
    {
        /// <summary>
        /// The edition is RALNOTIX unless the first argument names another (FENBENEX).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            tagAppPoint point = tagAppPoint.RALNOTIX;
            if (args.Length > 0)
                point = (tagAppPoint)Enum.Parse(typeof(tagAppPoint), args[0], true);
            AppDomain.CurrentDomain.SetData("APPLICATION_POINT", point);
            log4net.Config.BasicConfigurator.Configure();
            CultureInfo culture = CultureInfo.GetCultureInfo(Properties.Settings.Default.LocaleString);
            Thread.CurrentThread.CurrentUICulture = culture;
            // Resources gets the same culture, so strings fetched through it match the UI culture.
            Properties.Resources.Culture = culture;
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
