using System;

namespace ProgramKierowcyTirFB
{
    /// <summary>
    /// Podmiana dat w programie w celu umożliwienia aktywności.
    /// </summary>
    public class OgraniczenieCzasoweCls
    {       
        /// <summary>
        /// Returned as the end of the trial period; changing it moves the cutoff for every caller.
        /// </summary>
        private static DateTime dataKOncowa = new DateTime(2010, 3, 31);//2010, 3, 31

        public static DateTime CzasOgraniczeniaDziałaniaProgramu()
        {
            return dataKOncowa;
        }
    }
}
