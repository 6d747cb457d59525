using System;
using System.Windows.Forms;

namespace Jalrevio.Config
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ConfigForm());
        }
    }
}
