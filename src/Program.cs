using System;
using System.Windows.Forms;

namespace ProgramKierowcyTirFB
{
    static class Program
    {
        /// <summary>
        /// Start programu: "oddzialy" otwiera okno oddziałów firmy, inaczej okno zaświadczeń.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "oddzialy")
                Application.Run(new OddzialyFIrmy.OddzialyFirmyOknoGlowne());
            else
                Application.Run(new Report.GenerowanieRaportuForm());
        }
    }
}
