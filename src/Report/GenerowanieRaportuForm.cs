/*
 * Collects the data for a certificate that a driver did not drive a vehicle, saves it as a new row
 * in wydanezaswiadczenia, and hands the new row id plus the chosen language ids to
 * GenerowanieRaportu. The constructor computes the year and the next certificate number before
 * anything is shown, and Load fills one DataSet whose tables are bound to the combo boxes, so each
 * CurrencyManager's Current follows the item picked in its combo. The save button checks a time
 * limit and the selections, then DaneDlaNowegoZaswiadczenia reads the current rows and
 * DodajZaswiadczenieDataRow inserts them inside a transaction. The second language list is rebuilt
 * each time its combo is entered, leaving out the first language, and entering the first combo
 * clears it again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace ProgramKierowcyTirFB.Report
{
  public partial class GenerowanieRaportuForm : Form
  {

    #region Private

    /// <summary>
    /// Shared by every query here; each method opens and closes it around its own work, so it is
    /// expected to be closed between calls.
    /// </summary>
    private FbConnection fbConnection;

    /// <summary>
    /// The empty set made in the constructor is replaced in Load by the result of
    /// PobranieDanychZBazy; SlownikJezykowDrugi later adds the slownikjezykow2 table to it.
    /// </summary>
    private DataSet ds;

    /// <summary>
    /// These two fields are used only by SlownikJezykowDrugi; the other methods build their own
    /// local adapters.
    /// </summary>
    private FbDataAdapter fbDa;
    private DataAdapterConstr DAC;

    private BindingManagerBase bmb;

    private DataRowView DataRowViewObj;
    private BindingSource BSOddzialFirmy;
    private BindingSource BSAdres;
    /// <summary>
    /// Taken from BindingContext for the same DataTable objects the combos are bound to, so Current
    /// is the row selected in the matching combo.
    /// </summary>
    private CurrencyManager CMpowod;
    private CurrencyManager CModdzialFirmy;
    private CurrencyManager CMkierowca;
    private CurrencyManager CMJezyk1;
    /// <summary>
    /// Stays null until cmbJDrugi is entered, and is set back to null whenever cmbJPierwszy is
    /// entered; CheckLanguage depends on that.
    /// </summary>
    private CurrencyManager CMJezyk2;

    /// <summary>
    /// Both are set once in the constructor and only displayed; the number actually saved is
    /// computed again at save time.
    /// </summary>
    private int aktualnyRok;
    private int numerZaswiadczenia;
    /// <summary>
    /// Kept between calls, so CheckLanguage can fall back to the last first-language id it stored.
    /// </summary>
    private int IDjezykaPierwszego;
    private int IDjezykaDrugiego;

    /// <summary>
    /// Field initialisers run before the constructor body, so the connection string is ready when
    /// fbConnection is created.
    /// </summary>
    private string connectionString = Connection.getConnectionString();

    #endregion

    #region Constructors

    public GenerowanieRaportuForm()
    {
      InitializeComponent();

      fbConnection = new FbConnection(connectionString);

      ds = new DataSet();

      fbDa = new FbDataAdapter();

      DAC = new DataAdapterConstr();

      BSOddzialFirmy = new BindingSource();

      BSAdres = new BindingSource();

      aktualnyRok = AktualnyRok();

      // Runs a query, so fbConnection must already exist; the method opens and closes the
      // connection itself.
      numerZaswiadczenia = KolejnyNumerZaswiadczenie();
    }
    #endregion

    #region Execution

    /// <summary>
    /// Metoda wykonuje się przy wczytaniu formularza
    /// </summary>
    private void GenerowanieRaportuForm_Load(object sender, EventArgs e)
    {
      // Seven tables are filled here; a failing query throws out of Load before any control is
      // bound.
      ds = PobranieDanychZBazy();

      CMkierowca = BindingContext[ds.Tables["kierowcy"]] as CurrencyManager;

      cmbKierowca.DataSource = ds.Tables["kierowcy"];

      cmbKierowca.ValueMember = "kierowcaid";

      // Matches the column name the database gives to the unaliased || expression in the driver
      // query of PobranieDanychZBazy.
      cmbKierowca.DisplayMember = "concatenation";

      CMpowod = BindingContext[ds.Tables["powodyniedyspozycji"]] as CurrencyManager;

      cmbPowodNiedyspozycji.DataSource = ds.Tables["powodyniedyspozycji"];

      cmbPowodNiedyspozycji.ValueMember = "powod";

      cmbPowodNiedyspozycji.DisplayMember = cmbPowodNiedyspozycji.ValueMember;

      // Picking a reason copies its text into the box; with DataSourceUpdateMode.Never edits made
      // in the box are not written back to the table, and the edited box text is what gets saved.
      txtPowodNiedyspozycji.DataBindings.Add("Text", ds.Tables["powodyniedyspozycji"], "powod", false, DataSourceUpdateMode.Never);

      CModdzialFirmy = BindingContext[ds.Tables["oddzialyfirmy"]] as CurrencyManager;

      cmbOddzialFirmy.DataSource = ds.Tables["oddzialyfirmy"];

      cmbOddzialFirmy.ValueMember = "oddzialid";

      cmbOddzialFirmy.DisplayMember = "concatenation";

      // The city follows the selected branch; the box is disabled until cbMiejsceWydania is
      // checked, and choosing another branch afterwards puts that branch's city back in.
      txtMiejsceWydania.DataBindings.Add("Text", ds.Tables["oddzialyfirmy"], "miasto", false, DataSourceUpdateMode.Never);

      CMJezyk1 = BindingContext[ds.Tables["slownikjezykow"]] as CurrencyManager;

      cmbJPierwszy.DataSource = ds.Tables["slownikjezykow"];

      cmbJPierwszy.ValueMember = "idjezyk";

      cmbJPierwszy.DisplayMember = "jezyk";

      // Shown to the right of the number field, after the "/" label.
      lblRok.Text = aktualnyRok.ToString();

      DateTime dt = DateTime.Now.Date;

      dtpPoczatekNiedyspozycji.Value = dt;

      // The default period ends 14 days after today's date.
      dtpKoniecNiedyspozycji.Value = dt.AddDays(14);

      dtpDataWydania.Value = dt;

      txtNumerZaswiadczenia.Text = numerZaswiadczenia.ToString();
    }



    /// <summary>
    /// Metoda dodaje nowe zaświadczenie i generuje raport w FastReport
    /// </summary>
    private void btnGenerujRaport_Click(object sender, EventArgs e)
    {
        // The time limit is checked first; once it has passed only the licence dialog opens and
        // nothing is saved.
        if (DateTime.Now >= OgraniczenieCzasoweCls.CzasOgraniczeniaDziałaniaProgramu())
        {
            LicencjaDataForm ldf = new LicencjaDataForm();
            ldf.ShowDialog();

        }
        else
            if (cmbKierowca.SelectedIndex == -1 && cmbOddzialFirmy.SelectedIndex == -1)
            {
                MessageBox.Show("Brak kierowców i danych firmy w ewidencji.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                if (cmbKierowca.SelectedIndex == -1)
                {
                    MessageBox.Show("Brak kierowców w ewidencji.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    if (cmbOddzialFirmy.SelectedIndex == -1)
                    {
                        MessageBox.Show("Brak danych firmy w ewidencji.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // 0 means the save failed and a message has already been shown; Close
                        // below runs whether or not the save succeeded.
                        int id = DaneDlaNowegoZaswiadczenia();

                        if (id != 0)
                        {
                            // Languages are read only after the row is stored, and the report is
                            // built from the new row id.
                            int[] ID_Jezykow = CheckLanguage();

                            GenerowanieRaportu report = new GenerowanieRaportu();

                            if (cbWyswietlRaport.Checked == true)
                            {
                                report.GenerujReport(id, ID_Jezykow, true);
                            }
                            else
                            {
                                report.GenerujReport(id, ID_Jezykow, false);
                            }
                        }
                        Close();
                    }


    }

    /// <summary>
    /// Pobranie danych z bazy danych dla zaświadczenia.
    /// </summary>
    private DataSet PobranieDanychZBazy()
    {
      // These locals hide the fields of the same names; only the returned set is kept, by Load.
      DataAdapterConstr DAC = new DataAdapterConstr();

      DataSet ds = new DataSet();

      FbDataAdapter fbDa;

      #region Wykonanie Adapterów

      //Kierowcy:
      fbDa = DAC.DataAdapterObjConstructSelectOnly("select kierowcaid, imie || ' ' || nazwisko || ', PESEL: ' || pesel from kierowcy where widocznosc = 1", fbConnection);

      // Only drivers with widocznosc = 1 are offered.
      fbDa.Fill(ds, "kierowcy");

      //Zaświadczenia:
      fbDa = DAC.DataAdapterObjConstruct("select * from wydanezaswiadczenia", fbConnection);

      fbDa.Fill(ds, "wydanezaswiadczenia");

      //Oddział Firmy i Adres:
      fbDa = DAC.DataAdapterObjConstructSelectOnly("select o.oddzialid, a.adresid, a.miasto, o.nazwafirmy || ' - ' || a.miasto || ', ul. ' || a.ulica from oddzialyfirmy o inner join adres a on a.oddzialid = o.oddzialid where o.widocznosc = 1", fbConnection);

      // The inner join yields one row per address, so a branch with two addresses appears twice,
      // and each row carries the adresid stored with the certificate.
      fbDa.Fill(ds, "oddzialyfirmy");

      //Powody Niedyspozycji:
      fbDa = DAC.DataAdapterObjConstruct("select * from powodyniedyspozycji", fbConnection);

      fbDa.Fill(ds, "powodyniedyspozycji");

      //Adres:
      fbDa = DAC.DataAdapterObjConstruct("select * from adres", fbConnection);

      fbDa.Fill(ds, "adres");

      //Szablony:
      fbDa = DAC.DataAdapterObjConstruct("select idszablon, opis from szablony", fbConnection);

      fbDa.Fill(ds, "szablony");

      //Języki Slownik
      fbDa = DAC.DataAdapterObjConstruct("select * from slownikjezykow", fbConnection);

      fbDa.Fill(ds, "slownikjezykow");
      #endregion

      return ds;
    }



    /// <summary>
    /// Obliczenie kolejnego numeru zaświadczenia, jeżeli wcześniej nie występowały to numer wynosi 1.
    /// </summary>
    private int KolejnyNumerZaswiadczenie()
    {
      int numerZaswiadczenia;

      // MAX gives the highest stored number; for example 41 becomes 42 below.
      FbCommand command = new FbCommand("select max(numerzaswiadczenia) from wydanezaswiadczenia", fbConnection);
      fbConnection.Open();
      try
      {
        // On an empty table MAX returns NULL, and the cast to int throws. The catch then gives 1
        // as the first number. Any other failure is passed on, so no number is repeated.
        numerZaswiadczenia = (int)command.ExecuteScalar();
        numerZaswiadczenia = numerZaswiadczenia + 1;
        fbConnection.Close();
      }
      catch (InvalidCastException)
      {
        numerZaswiadczenia = 1;
        fbConnection.Close();
      }
      return numerZaswiadczenia;
    }

    /// <summary>
    /// Odczyt aktualnego roku z systemu.
    /// </summary>
    private int AktualnyRok()
    {
      return DateTime.Today.Year;
    }

    #endregion

    #region Visible State

    private void cbWpiszNumer_CheckedChanged(object sender, EventArgs e)
    {
      // The typed number is used only while this box is checked; otherwise
      // DaneDlaNowegoZaswiadczenia uses a freshly computed one.
      if (cbWpiszNumer.Checked == true)
      {
        txtNumerZaswiadczenia.Enabled = true;
      }
      else
      {
        txtNumerZaswiadczenia.Enabled = false;
      }
    }

    private void cbMiejsceWydania_CheckedChanged(object sender, EventArgs e)
    {
      if (cbMiejsceWydania.Checked == true)
      {
        txtMiejsceWydania.Enabled = true;
      }
      else
      {
        txtMiejsceWydania.Enabled = false;
      }
    }

    #endregion

    #region Addition


    /// <summary>
    /// Dodanie nowego wiersza do tabeli WYDANEZASWIADCZENIA.
    /// </summary>
    private Int32 DodajZaswiadczenieDataRow(Object KierowcaID,
                                                string PowodNiedyspozycji,
                                                Object OddzialID,
                                                Object SzablonID,
                                                Object AdresID,
                                                DateTime Poczatekniedyspozycji,
                                                DateTime KoniecNiedyspozycji,
                                                Object NumerZaswiadczenia,
                                                Object rok,
                                                String MiejsceWystawienia,
                                                DateTime DataWystawienia
                                                )
    {


      // A fresh DataSet keeps only the new row pending for Update; filling the table first
      // supplies the schema that NewRow copies.
      DataSet ds = new DataSet();

      DataAdapterConstr DAC = new DataAdapterConstr();

      // GEN_ID advances the generator even if the insert later rolls back, so ids can have gaps
      // but are not handed out twice.
      Int32 id = OdczytWartosciGeneratora("WYDANEZASWIADCZENIA_GEN");

      FbDataAdapter fbDa = DAC.DataAdapterObjConstruct("select * from wydanezaswiadczenia", fbConnection);

      fbDa.Fill(ds, "wydanezaswiadczenia");

      DataRow newRow = ds.Tables["wydanezaswiadczenia"].NewRow();

      newRow["wydanezaswiadczenieid"] = id;

      newRow["kierowcaid"] = KierowcaID;

      newRow["powod"] = PowodNiedyspozycji;

      newRow["oddzialid"] = OddzialID;

      newRow["idszablon"] = SzablonID;

      newRow["adresid"] = AdresID;

      newRow["poczatekniedyspozycji"] = Poczatekniedyspozycji;

      newRow["koniecniedyspozycji"] = KoniecNiedyspozycji;

      newRow["numerzaswiadczenia"] = NumerZaswiadczenia;

      newRow["numerzaswiadczeniarok"] = rok;

      newRow["miejscewystawienia"] = MiejsceWystawienia;

      // Stored as text in the current culture's short date format.
      newRow["datawystawienia"] = DataWystawienia.ToShortDateString();

      // Same visibility flag the other queries filter on with widocznosc = 1.
      newRow["widocznosc"] = 1;


      ds.Tables["wydanezaswiadczenia"].Rows.Add(newRow);

      fbConnection.Open();

      FbTransaction Transaction = fbConnection.BeginTransaction();

      // A command run on a connection with an open transaction has to carry that transaction.
      fbDa.InsertCommand.Transaction = Transaction;

      try
      {
        fbDa.Update(ds, "wydanezaswiadczenia");

        // The commit must come before the return. On failure the rollback leaves no row, a message
        // tells the user, and 0 signals failure to the caller.
        Transaction.Commit();

        fbConnection.Close();

        return id;
      }
      catch (Exception ex)
      {
        Transaction.Rollback();

        fbConnection.Close();

        MessageBox.Show("Zaświadczenie nie zostało zapisane.\n" + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        return 0;
      }
    }

    /// <summary>
    /// Wykorzystanie danych z BindindSource kierowcow, oddziału firm oraz z GroupBox'a dodanie nowego Datarow i pobranie id nowego wiersza
    /// w celu wygenerowania raportu.
    /// </summary>
    private Int32 DaneDlaNowegoZaswiadczenia()
    {
      try
      {
        //Powod Niedyspozycji
        DataRowView drvPowodNiedyspozycji = CMpowod.Current as DataRowView;

        DataRow drPowodNiedyspozycji = drvPowodNiedyspozycji.Row;

        //Oddzial Firmy
        DataRowView drvOddzialFirmy = CModdzialFirmy.Current as DataRowView;

        DataRow drOddzialFirmy = drvOddzialFirmy.Row;

        //Kierowca
        DataRowView drvKierowca = CMkierowca.Current as DataRowView;

        DataRow drKierowca = drvKierowca.Row;

        //SzablonID domyślnie 1 (raport właściwy).
        int SzablonID = 1;

        DateTime poczatek;

        DateTime koniec;

        //Bieżący rok
        int rok = AktualnyRok();

        int id = 0;

        //ewentualny numer zaświadczenia.
        int numer = KolejnyNumerZaswiadczenie();

        //Odczytanie powodu niedyspozycji
        string PowodNiedyspozycji = txtPowodNiedyspozycji.Text;


        //Połączenie czasu z DataPicker'a z godziną z TimerPicker'a w celu określenia właściwego czasu Początku Niedyspozycji.
        poczatek = new DateTime(dtpPoczatekNiedyspozycji.Value.Year,
                                dtpPoczatekNiedyspozycji.Value.Month,
                                dtpPoczatekNiedyspozycji.Value.Day,
                                dtpPoczatekNiedyspozycjiGodzina.Value.Hour,
                                dtpPoczatekNiedyspozycjiGodzina.Value.Minute,
                                dtpPoczatekNiedyspozycjiGodzina.Value.Second);

        //Połączenie czasu z DataPicker'a z godziną z TimerPicker'a w celu określenia właściwego czasu Końca Niedyspozycji.
        koniec = new DateTime(dtpKoniecNiedyspozycji.Value.Year,
                                dtpKoniecNiedyspozycji.Value.Month,
                                dtpKoniecNiedyspozycji.Value.Day,
                                dtpKoniecNiedyspozycjiTime.Value.Hour,
                                dtpKoniecNiedyspozycjiTime.Value.Minute,
                                dtpKoniecNiedyspozycjiTime.Value.Second);

        // The inner catch is meant for int.Parse on a typed number. Any other failure in the
        // insert call also lands here and shows its own message.
        try
        {
          if (cbWpiszNumer.Checked == false)
          {
            //Dodanie nowego Datarow i pobranie id
            id = DodajZaswiadczenieDataRow(drKierowca["kierowcaid"],
                                                PowodNiedyspozycji,
                                                drOddzialFirmy["oddzialid"],
                                                SzablonID,
                                                drOddzialFirmy["adresid"],
                                                poczatek,
                                                koniec,
                                                numer,
                                                rok,
                                                txtMiejsceWydania.Text,
                                                dtpDataWydania.Value
                                                );
          }

          else
          {
            id = DodajZaswiadczenieDataRow(drKierowca["kierowcaid"],
                                                PowodNiedyspozycji,
                                                drOddzialFirmy["oddzialid"],
                                                SzablonID,
                                                drOddzialFirmy["adresid"],
                                                poczatek,
                                                koniec,
                                                int.Parse(txtNumerZaswiadczenia.Text),
                                                rok,
                                                txtMiejsceWydania.Text,
                                                dtpDataWydania.Value
                                                );
          }

          return id;
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex is FormatException || ex is OverflowException ? "Numer zaświadczenia musi być liczbą całkowitą !" : ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return 0;
        }
      }
      catch (Exception)
      {
        MessageBox.Show("Brak potrzebnych danych do zaświadczenia!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return 0;
      }
    }


    /// <summary>
    /// Metoda odczytuje wartość Generatora.
    /// </summary>
    /// <param name="NazwaGeneratora">NazwaGeneratora</param>
    /// <returns>Wartość generatora</returns>
    private Int32 OdczytWartosciGeneratora(string NazwaGeneratora)
    {
      // GEN_ID with step 1 increments the named generator and returns the new value; RDB$DATABASE
      // has a single row, so exactly one value comes back.
      FbCommand cmd = new FbCommand("SELECT GEN_ID (" + NazwaGeneratora + ", 1) FROM RDB$DATABASE;", fbConnection);

      fbConnection.Open();

      object wynik = cmd.ExecuteScalar();

      fbConnection.Close();

      // Convert rather than a direct cast, so a 64-bit generator value is accepted.
      return Convert.ToInt32(wynik);
    }
    #endregion

    #region Else

    /// <summary>
    /// Wybranie Jezyka Drugiego ze Slowniak Jezykow wykluczajac z wyboru id Jezyka Pierwszego.
    /// </summary>
    private Int32 SlownikJezykowDrugi()
    {

      // Without removing it, Fill would add rows to the table left from the previous entry into
      // cmbJDrugi.
      if (ds.Tables.Contains("slownikjezykow2")) ds.Tables.Remove("slownikjezykow2");

      DataRowView jezyk1 = CMJezyk1.Current as DataRowView;

      DataRow jezykrow1 = jezyk1.Row;

      // Stored so CheckLanguage has a fallback; the returned value is ignored by its only caller.
      IDjezykaPierwszego = (int)jezykrow1["idjezyk"];


      // The first language id is passed as a parameter, so the list holds every language except
      // the first.
      FbCommand cmd = new FbCommand("select * from slownikjezykow where idjezyk <> @id", fbConnection);

      FbParameter idparam = new FbParameter("@id", jezykrow1["idjezyk"]);

      cmd.Parameters.Add(idparam);

      fbDa = DAC.DataAdapterObjConstructSelectOnly(cmd);

      fbDa.Fill(ds, "slownikjezykow2");

      return (int)jezykrow1["idjezyk"];
    }

    private void BindJezykiToCMBJ2()
    {
      // The combo is unbound first so it lets go of the old table before the new one is attached.
      if (cmbJDrugi.DataSource != null) cmbJDrugi.DataSource = null;

      cmbJDrugi.DataSource = ds.Tables["slownikjezykow2"];

      cmbJDrugi.ValueMember = "idjezyk";

      cmbJDrugi.DisplayMember = "jezyk";

      // Taken for the new table object, so Current follows the item picked in cmbJDrugi from now
      // on.
      CMJezyk2 = this.BindingContext[ds.Tables["slownikjezykow2"]] as CurrencyManager;

    }


    /// <summary>
    /// Returns {first, second} language ids. If the second language was never chosen, or the first
    /// box was entered since, CMJezyk2 is null and the NullReferenceException gives {first, 0}. If
    /// the first is unset too, the last stored first id is used, which starts as 0.
    /// </summary>
    private Int32[] CheckLanguage()
    {
      Int32[] IDJezykow = new Int32[2];

      try
      {
        DataRowView jezyk1 = CMJezyk1.Current as DataRowView;

        DataRow jezykrow1 = jezyk1.Row;

        IDjezykaPierwszego = (int)jezykrow1["idjezyk"];

        DataRowView jezyk2 = CMJezyk2.Current as DataRowView;

        DataRow jezykrow2 = jezyk2.Row;

        IDjezykaDrugiego = (int)jezykrow2["idjezyk"];
      }
      catch (NullReferenceException)
      {

        IDJezykow[0] = IDjezykaPierwszego;

        IDJezykow[1] = 0;

        return IDJezykow;
      }

      IDJezykow[0] = IDjezykaPierwszego;

      IDJezykow[1] = IDjezykaDrugiego;

      return IDJezykow;
    }

    #endregion

    #region Handling

    private void cmbJPierwszy_Enter(object sender, EventArgs e)
    {
      if (cmbJDrugi.DataSource != null) cmbJDrugi.DataSource = null;

      // Bez tego CheckLanguage brałby dawny drugi język, którego pole już nie pokazuje.
      CMJezyk2 = null;

      cmbJDrugi.Text = "Wybierz język ...";

      // Enabling the box lets the user enter it, and its Enter handler then builds the list that
      // excludes the new first language.
      cmbJDrugi.Enabled = true;
    }

    private void cmbJDrugi_Enter(object sender, EventArgs e)
    {
      // The table must be filled before BindJezykiToCMBJ2 binds to it.
      SlownikJezykowDrugi();

      BindJezykiToCMBJ2();
    }

    #endregion
  }
}
