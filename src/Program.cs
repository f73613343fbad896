using System;
using System.Linq;
using System.Windows.Forms;

namespace Config
{
    static class Program
    {
        /// <summary>
        /// "Config.exe debug" shows the Debug... and Set Serial Num. buttons.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Config(args.Contains("debug")));
        }
    }
}
