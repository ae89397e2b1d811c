// Zastępnik FastReport (stand-in): czyta szablon .frx (strony, pasma, TextObject, parametry
// ze słownika), wypełnia jego teksty danymi i parametrami, zapisuje wynik jako XML i pokazuje go.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Utils;

namespace FastReport
{
    /// <summary>
    /// Only data bands can be found here; any other name gives null. FastReport's FindObject
    /// searches every named object of the report, such as pages and text objects.
    /// </summary>
    public class Report
    {
        private XElement szablon;
        private Dictionary<string, object> parametry = new Dictionary<string, object>();
        private Dictionary<string, DataBand> pasmaDanych = new Dictionary<string, DataBand>();
        private DataSet dane;
        private XElement przygotowany;

        public void Load(Stream stream)
        {
            szablon = XDocument.Load(stream).Root;
            parametry = szablon.Descendants("Parameter").ToDictionary(p => (string)p.Attribute("Name"), p => (object)null);
            pasmaDanych = szablon.Descendants("DataBand").ToDictionary(b => (string)b.Attribute("Name"), b => new DataBand());
        }

        public void RegisterData(DataSet data, string name)
        {
            dane = data;
        }

        public object FindObject(string name)
        {
            pasmaDanych.TryGetValue(name, out DataBand pasmo);
            return pasmo;
        }

        /// <summary>
        /// Returns the DataTable itself, while FastReport's GetDataSource returns a DataSourceBase
        /// wrapper.
        /// </summary>
        public DataTable GetDataSource(string name)
        {
            return dane != null && dane.Tables.Contains(name) ? dane.Tables[name] : null;
        }

        public void SetParameterValue(string name, object value)
        {
            parametry[name] = value;
        }

        public void Prepare()
        {
            przygotowany = new XElement("PreparedReport");
            foreach (XElement strona in szablon.Elements("ReportPage"))
            {
                XElement wynik = new XElement("PreparedPage", new XAttribute("Name", (string)strona.Attribute("Name") ?? ""));
                foreach (XElement pasmo in strona.Elements().Where(e => e.Name.LocalName.EndsWith("Band")))
                {
                    string nazwa = (string)pasmo.Attribute("Name") ?? "";
                    DataTable zrodlo = pasmo.Name == "DataBand" ? pasmaDanych[nazwa].DataSource : null;
                    for (int wiersz = 0; wiersz < (zrodlo == null ? 1 : zrodlo.Rows.Count); wiersz++)
                    {
                        wynik.Add(new XElement("Band", new XAttribute("Name", nazwa),
                            pasmo.Elements("TextObject").Select(t => new XElement("Text", new XAttribute("Name", (string)t.Attribute("Name") ?? ""),
                                Wyrazenia.Wypelnij((string)t.Attribute("Text"), w => Wartosc(w, zrodlo, wiersz))))));
                    }
                }
                przygotowany.Add(wynik);
            }
        }

        /// <summary>
        /// Parametr albo kolumna tabela.kolumna: z bieżącego wiersza źródła pasma, z pierwszego wiersza innej tabeli.
        /// </summary>
        private object Wartosc(string wyrazenie, DataTable zrodlo, int wiersz)
        {
            if (parametry.TryGetValue(wyrazenie, out object wartosc))
                return wartosc;
            int kropka = wyrazenie.IndexOf('.');
            DataTable tabela = kropka > 0 ? GetDataSource(wyrazenie.Substring(0, kropka)) : null;
            string kolumna = wyrazenie.Substring(kropka + 1);
            if (tabela == null || !tabela.Columns.Contains(kolumna))
                throw new ArgumentException("Nieznane wyrażenie w szablonie: [" + wyrazenie + "]");
            if (tabela.Rows.Count == 0)
                return null;
            return tabela.Rows[tabela == zrodlo ? wiersz : 0][kolumna];
        }

        public void SavePrepared(Stream stream)
        {
            przygotowany.Save(stream);
        }

        /// <summary>
        /// Shows only the texts of the prepared report, one per line, in a read-only text box,
        /// where FastReport opens its page preview.
        /// </summary>
        public void ShowPrepared()
        {
            using (Form podglad = new Form())
            {
                TextBox tekst = new TextBox();
                tekst.Multiline = true;
                tekst.ReadOnly = true;
                tekst.ScrollBars = ScrollBars.Both;
                tekst.Dock = DockStyle.Fill;
                tekst.Text = string.Join(Environment.NewLine, przygotowany.Descendants("Text").Select(t => t.Value));
                podglad.Text = "Podgląd wydruku";
                podglad.Size = new System.Drawing.Size(800, 600);
                podglad.Controls.Add(tekst);
                podglad.ShowDialog();
            }
        }
    }
}
