// Zastępnik FastReport (stand-in): wypełnianie wyrażeń [...] w tekstach szablonu.
using System;
using System.Text.RegularExpressions;

namespace FastReport.Utils
{
    public static class Wyrazenia
    {
        /// <summary>
        /// Zastępuje każde [nazwa] w tekście wartością podaną przez funkcję; null i DBNull dają pusty tekst.
        /// </summary>
        public static string Wypelnij(string tekst, Func<string, object> wartosc)
        {
            return Regex.Replace(tekst ?? "", @"\[([^\[\]]+)\]", m => Formatuj(wartosc(m.Groups[1].Value.Trim())));
        }

        static string Formatuj(object wartosc)
        {
            if (wartosc is DateTime data)
                return data.ToString(data.TimeOfDay == TimeSpan.Zero ? "d" : "g");
            return Convert.ToString(wartosc) ?? "";
        }
    }
}
