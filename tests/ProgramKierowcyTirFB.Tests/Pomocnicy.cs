/*
 * Helpers shared by the test classes. Baza runs SQL on the test database and inserts rows filled
 * with fixed sample values. Okna operates Windows Forms windows by reflection and answers their
 * dialogs from a timer. A click that opens a modal dialog does not return until the dialog closes.
 * Obsluz therefore starts a WinForms timer first; its ticks run inside the dialog's message loop,
 * find the newly shown form and pass it the next queued answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

// Testy dzielą jedną bazę i jedną pętlę okien.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ProgramKierowcyTirFB.Tests
{
    /// <summary>
    /// Polecenia SQL (z parametrami @p0, @p1, ...) na bazie testów, wskazanej przez config.ini testów.
    /// </summary>
    static class Baza
    {
        public static object Wartosc(string sql, params object[] wartosci)
        {
            using (FbConnection polaczenie = new FbConnection(Connection.getConnectionString()))
            using (FbCommand polecenie = new FbCommand(sql, polaczenie))
            {
                for (int i = 0; i < wartosci.Length; i++)
                    polecenie.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                polaczenie.Open();
                return polecenie.ExecuteScalar();
            }
        }

        /// <summary>
        /// Usuwa dane użytkownika; słowniki, teksty i szablon zostają.
        /// </summary>
        public static void Wyczysc()
        {
            // The tables that hold kierowcaid or oddzialid are emptied before kierowcy and
            // oddzialyfirmy.
            foreach (string tabela in new[] { "wydanezaswiadczenia", "adres", "oddzialyfirmy", "kierowcy" })
                Wartosc("delete from " + tabela);
        }

        /// <summary>
        /// widocznosc 1 is the visible state and 0 hides the branch. The branch always gets telefon
        /// '22 100' and leaves telefongsm unset.
        /// </summary>
        public static void Oddzial(int id, string nazwa, int widocznosc = 1)
        {
            Wartosc("insert into oddzialyfirmy (oddzialid, nazwafirmy, nipfirmy, telefon, imieosobyupowaznionej, nazwiskoosobyupowaznionej, stanowiskowfirmie, fax, email, widocznosc) values (@p0, @p1, '111', '22 100', 'Anna', 'Nowak', 'Kierownik', '22 101', 'biuro@firma.pl', @p2)", id, nazwa, widocznosc);
        }

        /// <summary>
        /// Each address gets street Długa, house 5 and postcode 00-950. The printed text "Długa
        /// 5/12," or "Długa 5," is built from these values and numerMieszkania.
        /// </summary>
        public static void Adres(int id, int? kierowcaId, int? oddzialId, string miasto, string numerMieszkania = null)
        {
            Wartosc("insert into adres (adresid, kierowcaid, oddzialid, ulica, numerdomu, numermieszkania, kodpocztowy, miasto, panstwo, widocznosc) values (@p0, @p1, @p2, 'Długa', '5', @p3, '00-950', @p4, 'Polska', 1)", id, kierowcaId, oddzialId, numerMieszkania, miasto);
        }

        /// <summary>
        /// The insert has no column list, so it depends on the column order of kierowcy. Null
        /// document numbers let the tests control which document the printout names.
        /// </summary>
        public static void Kierowca(int id, string prawoJazdy = "PJ123", string dowod = null, string paszport = null)
        {
            Wartosc("insert into kierowcy values (@p0, 'Piotr', 'Zieliński', '80010112345', @p1, @p2, @p3, '1980-01-01', '2015-03-01', 1)", id, prawoJazdy, dowod, paszport);
        }
    }

    /// <summary>
    /// Obsługa okien jak przez użytkownika: okna modalne, które otworzy akcja, dostają po kolei odpowiedzi z timera.
    /// </summary>
    static class Okna
    {
        /// <summary>
        /// NonPublic also covers protected members, which Wejdz relies on.
        /// </summary>
        const BindingFlags Prywatne = BindingFlags.NonPublic | BindingFlags.Instance;

        public static List<Form> Obsluz(Action akcja, params Action<Form>[] odpowiedzi)
        {
            List<Form> pokazane = new List<Form>();
            Queue<Action<Form>> kolejka = new Queue<Action<Form>>(odpowiedzi);
            // Forms already open before the action are never answered, so only windows the action
            // opens receive answers.
            HashSet<Form> znane = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The first visible form not yet seen is answered. It is added to znane so it
                    // is not answered again while it closes.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !znane.Contains(f));
                    if (dialog == null || kolejka.Count == 0)
                        return;
                    znane.Add(dialog);
                    pokazane.Add(dialog);
                    // The answer must close the dialog, by setting DialogResult or clicking a
                    // closing button; otherwise the action never returns.
                    kolejka.Dequeue()(dialog);
                };
                timer.Start();
                // The action runs on this thread. If it opens no dialog it returns at once, and
                // the list of answered forms stays empty.
                akcja();
            }
            return pokazane;
        }

        public static List<Form> Kliknij(Form okno, string przycisk, params Action<Form>[] odpowiedzi)
        {
            return Obsluz(() => Pole<Button>(okno, przycisk).PerformClick(), odpowiedzi);
        }

        /// <summary>
        /// Reads private instance fields only. GetField gives null for a wrong name, which then
        /// fails with a NullReferenceException.
        /// </summary>
        public static T Pole<T>(object obiekt, string nazwa)
        {
            return (T)obiekt.GetType().GetField(nazwa, Prywatne).GetValue(obiekt);
        }

        public static object Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            return obiekt.GetType().GetMethod(metoda, Prywatne).Invoke(obiekt, argumenty);
        }

        public static void Wpisz(Form okno, string kontrolka, string tekst)
        {
            // Find searches nested controls and takes the first match. A missing name throws on
            // the [0] index.
            okno.Controls.Find(kontrolka, true)[0].Text = tekst;
        }

        /// <summary>
        /// Treść okna MessageBox w Mono.
        /// </summary>
        public static string Komunikat(Form okno)
        {
            // This depends on Mono's message box form having a private field with this name.
            return (string)okno.GetType().GetField("msgbox_text", Prywatne).GetValue(okno);
        }

        /// <summary>
        /// Zdarzenie Enter kontrolki, jak przy wejściu do niej.
        /// </summary>
        public static void Wejdz(Control kontrolka)
        {
            // OnEnter is protected, hence the reflection. The tests use it to run what the window
            // does when the second-language list is entered.
            typeof(Control).GetMethod("OnEnter", Prywatne).Invoke(kontrolka, new object[] { EventArgs.Empty });
        }
    }
}
