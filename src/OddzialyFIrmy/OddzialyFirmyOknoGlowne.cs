/*
 * A Windows Forms window lists a contractor's company branches from a Firebird database, lets the
 * user add, edit and hide them, and writes every change back in one transaction on Ok. On load,
 * two adapters fill one shared DataSet with the visible branches and with all addresses, linked by
 * oddzialid. A DataView filtered on widocznosc feeds the grid, and a binding manager over that
 * view gives the handlers the current row. The add, edit and delete handlers change only rows in
 * the DataSet; adding a branch also reads a new id from a database generator. The database sees
 * nothing until btnOk_Click runs both adapter updates, branches first, and commits, while Anuluj
 * closes the window without running them.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace ProgramKierowcyTirFB.OddzialyFIrmy
{
    /// <summary>
    /// Okno głowne oddziałów firmy kontrahenta
    /// </summary>
    public class OddzialyFirmyOknoGlowne : System.Windows.Forms.Form
    {
        #region Variables/Objects
        /// <summary>
        /// Dataset Oddziałów
        /// </summary>
        DataSet DataSetOBJ;
        /// <summary>
        /// Obiekt połączenia z bazą danych
        /// </summary>
        FbConnection FbConnectionOBJ;
        /// <summary>
        /// Adapter zawierający komendy dla tabeli Oddzialofirmy
        /// </summary>
        FbDataAdapter FbDataAdapterOBJ;
        /// <summary>
        /// Adapter zawierający komendy dla tabeli Adres
        /// </summary>
        FbDataAdapter FbDataAdapterOBJ_2;
        /// <summary>
        /// Łańcuch tekstowy połączenia z bazą danych
        /// </summary>
        string ConnectionString = Connection.getConnectionString();
        /// <summary>
        /// Obiekt transakcji
        /// </summary>
        FbTransaction FbTransactionObj;
        /// <summary>
        /// Kolekcja oddziałów
        /// </summary>
        BindingManagerBase bmb;
        /// <summary>
        /// Reprezentuje indywidualny wiersz obiektu DataView
        /// </summary>
        DataRowView dataRowViewObj;
        /// <summary>
        /// Relacja 1:M pomiędzy Oddziałem firmy a Adres
        /// </summary>
        DataRelation DataRelationObj;
        /// <summary>
        /// Widok z danymi tabeli Oddzialyfirmy
        /// </summary>
        DataView DV;
        #endregion

        #region Designer
        /// <summary>
        /// Zwalnia używane zasoby
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the layout. The grid is read-only, with single full-row selection and no user add
        /// or delete, so every change goes through the Dodaj, Edytuj and Usuń buttons or a double
        /// click, which runs the same edit as Edytuj.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDodaj = new System.Windows.Forms.Button();
            this.btnEdytuj = new System.Windows.Forms.Button();
            this.btnUsuń = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.dgvOddzialy = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOddzialy)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDodaj
            // 
            this.btnDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDodaj.Location = new System.Drawing.Point(9, 286);
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new System.Drawing.Size(75, 25);
            this.btnDodaj.TabIndex = 0;
            this.btnDodaj.Text = "Dodaj";
            this.btnDodaj.UseVisualStyleBackColor = true;
            this.btnDodaj.Click += new System.EventHandler(this.btnDodaj_Click);
            // 
            // btnEdytuj
            // 
            this.btnEdytuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdytuj.Location = new System.Drawing.Point(90, 286);
            this.btnEdytuj.Name = "btnEdytuj";
            this.btnEdytuj.Size = new System.Drawing.Size(75, 25);
            this.btnEdytuj.TabIndex = 1;
            this.btnEdytuj.Text = "Edytuj";
            this.btnEdytuj.UseVisualStyleBackColor = true;
            this.btnEdytuj.Click += new System.EventHandler(this.btnEdytuj_Click);
            // 
            // btnUsuń
            // 
            this.btnUsuń.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUsuń.Location = new System.Drawing.Point(171, 286);
            this.btnUsuń.Name = "btnUsuń";
            this.btnUsuń.Size = new System.Drawing.Size(75, 25);
            this.btnUsuń.TabIndex = 2;
            this.btnUsuń.Text = "Usuń";
            this.btnUsuń.UseVisualStyleBackColor = true;
            this.btnUsuń.Click += new System.EventHandler(this.btnUsuń_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(515, 323);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.Location = new System.Drawing.Point(596, 323);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btnAnuluj.TabIndex = 4;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // dgvOddzialy
            // 
            this.dgvOddzialy.AllowUserToAddRows = false;
            this.dgvOddzialy.AllowUserToDeleteRows = false;
            this.dgvOddzialy.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOddzialy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOddzialy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOddzialy.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOddzialy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvOddzialy.BackgroundColor = System.Drawing.Color.White;
            this.dgvOddzialy.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvOddzialy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOddzialy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOddzialy.GridColor = System.Drawing.Color.White;
            this.dgvOddzialy.Location = new System.Drawing.Point(0, 0);
            this.dgvOddzialy.MultiSelect = false;
            this.dgvOddzialy.Name = "dgvOddzialy";
            this.dgvOddzialy.ReadOnly = true;
            this.dgvOddzialy.RowHeadersVisible = false;
            this.dgvOddzialy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOddzialy.Size = new System.Drawing.Size(674, 280);
            this.dgvOddzialy.TabIndex = 0;
            this.dgvOddzialy.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOddzialy_CellMouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.dgvOddzialy);
            this.panel1.Controls.Add(this.btnDodaj);
            this.panel1.Controls.Add(this.btnEdytuj);
            this.panel1.Controls.Add(this.btnUsuń);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(674, 317);
            this.panel1.TabIndex = 7;
            // 
            // OddzialyFirmyOknoGlowne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 353);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(682, 377);
            this.Name = "OddzialyFirmyOknoGlowne";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Oddziały firmy / Osoba upoważniona";
            this.Load += new System.EventHandler(this.OddzialyFirmyOknoGlowne_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOddzialy)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnDodaj;
        private System.Windows.Forms.Button btnEdytuj;
        private System.Windows.Forms.Button btnUsuń;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.DataGridView dgvOddzialy;
        private System.Windows.Forms.Panel panel1;
        
        /// <summary>
        /// Nothing is ever added to this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public OddzialyFirmyOknoGlowne()
        {
            InitializeComponent();
            // The view is created empty here and gets its table only in the Load handler, so DV
            // and bmb are usable only after Load has run.
            DV = new System.Data.DataView();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Konstruowanie obiektu DataAdapter
        /// </summary>
        /// <param name="selectQuery">Komenda SELECT SQL</param>
        /// <param name="connectionObj">Obiekt połączenia Connection</param>
        /// <returns>Obiekt DataAdapter</returns>
        FbDataAdapter DataAdapterObjConstruct(string selectQuery, FbConnection connectionObj)
        {
            FbCommand fbCommandSelectOBJ = new FbCommand(selectQuery, connectionObj);
            FbDataAdapter fbDataAdapterOBJ = new FbDataAdapter(fbCommandSelectOBJ);

            // The command builder derives INSERT, UPDATE and DELETE statements from the SELECT
            // text. Generating UPDATE and DELETE needs the selected columns to include a key,
            // otherwise the Get calls throw.
            FbCommandBuilder fbCommandBuilderOBJ = new FbCommandBuilder(fbDataAdapterOBJ);
            // The commands are assigned explicitly so that btnOk_Click can attach its transaction
            // to each of them before Update.
            fbDataAdapterOBJ.InsertCommand = fbCommandBuilderOBJ.GetInsertCommand();
            fbDataAdapterOBJ.UpdateCommand = fbCommandBuilderOBJ.GetUpdateCommand();
            fbDataAdapterOBJ.DeleteCommand = fbCommandBuilderOBJ.GetDeleteCommand();

            return fbDataAdapterOBJ;
        }

        /// <summary>
        /// Zamyka okno
        /// </summary>
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wczytuje okno oddziałów firmy
        /// </summary>
        private void OddzialyFirmyOknoGlowne_Load(object sender, EventArgs e)
        {
            #region Połączenie z bazą danych i wyświetlanie w dgv
            //Załadowanie datasetu oddziaffirmy
            this.DataSetOBJ = new DataSet();

            //Obiekt połączenia
            FbConnectionOBJ = new FbConnection(ConnectionString);

            //Obiekt dataadapter i zaczytanie do niego tabeli oddzialyfirmy
            FbDataAdapterOBJ = DataAdapterObjConstruct("select * from oddzialyfirmy where widocznosc = 1;", FbConnectionOBJ);
            // Fill opens a closed connection itself and closes it again, so the connection stays
            // closed between operations; btnOk_Click and OdczytWartosciGeneratora open it
            // explicitly.
            FbDataAdapterOBJ.Fill(DataSetOBJ, "Oddzialyfirmy");
            FbDataAdapterOBJ.TableMappings.Add("Table", "Oddzialyfirmy");

            //Obiekt dataadapter i zaczytanie do niego tabeli adres
            FbDataAdapterOBJ_2 = DataAdapterObjConstruct("select * from adres;", FbConnectionOBJ);
            // Every address row is loaded, including those of branches left out by the widocznosc
            // filter above.
            FbDataAdapterOBJ_2.Fill(DataSetOBJ, "Adres");
            FbDataAdapterOBJ_2.TableMappings.Add("Table", "Adres");

            //Ustawienie autoincrement na kolumnie oddzialid w tabeli Oddzialyfirmy
            DataSetOBJ.Tables["Oddzialyfirmy"].Columns["oddzialid"].AutoIncrement = true;
            // New rows in btnDodaj_Click still receive an explicit oddzialid from the database
            // generator.
            DataSetOBJ.Tables["Oddzialyfirmy"].Columns["oddzialid"].AutoIncrementStep = 1L;

            //Ustawienie relacji pomiędzy Oddzialyfirmy a Adres
            this.DataRelationObj = new DataRelation("RelacjaOddzialAdres", this.DataSetOBJ.Tables["Oddzialyfirmy"].Columns["oddzialid"], this.DataSetOBJ.Tables["Adres"].Columns["oddzialid"], createConstraints: false);
            // With createConstraints false, no unique or foreign-key constraint is added, so
            // address rows whose oddzialid matches no loaded branch, such as those of a hidden
            // branch, cause no error here.
            DataSetOBJ.Relations.Add(DataRelationObj);


            DV.Table = this.DataSetOBJ.Tables["Oddzialyfirmy"];
            // Rows set to widocznosc 0 leave the view at once but stay in the table as modified
            // rows, so the adapter later sends an UPDATE for them, not a DELETE.
            DV.RowFilter = "widocznosc = '1'";
            dgvOddzialy.DataSource = DV;
            dgvOddzialy.AutoGenerateColumns = true;
            // Firebird podaje nazwy kolumn wielkimi literami, a Mono szuka kolumn siatki z rozróżnieniem wielkości liter.
            foreach (DataGridViewColumn kolumna in dgvOddzialy.Columns) kolumna.Name = kolumna.Name.ToLower();

            // Removal uses the lower-cased names from the loop above. The id and visibility
            // columns stay in the DataView and are still read through bmb.
            dgvOddzialy.Columns.Remove("oddzialid");
            dgvOddzialy.Columns.Remove("widocznosc");

            dgvOddzialy.Columns["nazwafirmy"].HeaderText = "Nazwa firmy";
            dgvOddzialy.Columns["nipfirmy"].HeaderText = "NIP";
            dgvOddzialy.Columns["telefon"].HeaderText = "Numer\ntelefonu";
            dgvOddzialy.Columns["telefongsm"].HeaderText = "Numer\ntelefonu\nkomórkowego";
            dgvOddzialy.Columns["imieosobyupowaznionej"].HeaderText = "Imię pracownika";
            dgvOddzialy.Columns["nazwiskoosobyupowaznionej"].HeaderText = "Nazwisko pracownika";
            dgvOddzialy.Columns["stanowiskowfirmie"].HeaderText = "Stanowisko w firmie";
            dgvOddzialy.Columns["fax"].HeaderText = "Fax";
            dgvOddzialy.Columns["email"].HeaderText = "E-mail";

            // Taken from the grid's own BindingContext with the same DV object, this is the
            // manager the grid moves when a row is selected, so bmb.Current is the selected
            // branch.
            bmb = this.dgvOddzialy.BindingContext[DV];

            #endregion
        }

        /// <summary>
        /// Otwiera dialog dodawania oddziału firmy
        /// </summary>
        private void btnDodaj_Click(object sender, EventArgs e)
        {
            DodajOdzial dodajOdzialf = new DodajOdzial();
            dodajOdzialf.ShowDialog();

            // Only an OK result adds rows; any other way of closing the dialog leaves the DataSet
            // untouched.
            if (dodajOdzialf.DialogResult == DialogResult.OK)
            {
                // Otwórz Wiersz oodziały firmy i dodaj nowe wartości...
                DataRow oddzialRowOBJ = this.DataSetOBJ.Tables["Oddzialyfirmy"].NewRow();
                // GEN_ID increments the generator in the database at once. The id is fixed before
                // saving, whether or not Ok is pressed later, and the address row below can reuse
                // it.
                oddzialRowOBJ["oddzialid"] = OdczytWartosciGeneratora("ODDZIALYFIRMY_GEN");
                oddzialRowOBJ["nazwafirmy"] = dodajOdzialf.NazwaFirmy;
                oddzialRowOBJ["nipfirmy"] = dodajOdzialf.NipFirmy;

                // An empty phone string is stored as NULL. The edit path reads NULL back as an
                // empty string, so the value survives a round trip as NULL.
                if (dodajOdzialf.Telefon != "")
                {
                    oddzialRowOBJ["telefon"] = dodajOdzialf.Telefon;
                }
                else
                {
                    oddzialRowOBJ["telefon"] = DBNull.Value;
                }

                if (dodajOdzialf.TelKomorkowy != "")
                {
                    oddzialRowOBJ["telefongsm"] = dodajOdzialf.TelKomorkowy;
                }
                else
                {
                    oddzialRowOBJ["telefongsm"] = DBNull.Value;
                }

                oddzialRowOBJ["imieosobyupowaznionej"] = dodajOdzialf.ImieOsobyUpowaznionej;
                oddzialRowOBJ["nazwiskoosobyupowaznionej"] = dodajOdzialf.NazwiskoOsobyUpowaznionej;
                oddzialRowOBJ["stanowiskowfirmie"] = dodajOdzialf.StanowiskoWFirmie;
                oddzialRowOBJ["fax"] = dodajOdzialf.Fax;
                oddzialRowOBJ["email"] = dodajOdzialf.Email;
                oddzialRowOBJ["widocznosc"] = 1;
                
                // The row carries widocznosc 1, so it passes the view filter and shows in the grid
                // immediately.
                this.DataSetOBJ.Tables["Oddzialyfirmy"].Rows.Add(oddzialRowOBJ);



                // Otwórz wiersz adres i dodaj nowe wartości...
                DataRow adresRowOBJ = this.DataSetOBJ.Tables["Adres"].NewRow();
                // Copying the same id links the address to the new branch through
                // RelacjaOddzialAdres.
                adresRowOBJ["oddzialid"] = oddzialRowOBJ["oddzialid"];
                adresRowOBJ["ulica"] = dodajOdzialf.UlicaAdres;
                adresRowOBJ["numerdomu"] = dodajOdzialf.NumerDomuAdres;
                adresRowOBJ["numermieszkania"] = dodajOdzialf.NumerMieszkaniaAdres;
                adresRowOBJ["miasto"] = dodajOdzialf.MiastoAdres;
                adresRowOBJ["panstwo"] = dodajOdzialf.PanstwoAdres;
                adresRowOBJ["widocznosc"] = 1;

                // Kod pocztowy jeżeli jest...
                try
                {
                    // If reading the postcode or storing it in the column throws, the address
                    // keeps a NULL postcode instead of failing the whole add.
                    adresRowOBJ["kodpocztowy"] = dodajOdzialf.KodPocztowyAdres;
                }
                catch (Exception)
                {
                    adresRowOBJ["kodpocztowy"] = DBNull.Value;
                }
                this.DataSetOBJ.Tables["Adres"].Rows.Add(adresRowOBJ);
            }
        }

        /// <summary>
        /// Usuwa zaznaczony oddział firmy
        /// </summary>
        private void btnUsuń_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid and a grid with nothing selected get different messages; the
                // confirmation appears only when a row is selected.
                if (dgvOddzialy.SelectedRows.Count == 0 && dgvOddzialy.Rows.Count != 0)
                {
                    MessageBox.Show("Zaznacz oddział.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (dgvOddzialy.SelectedRows.Count == 0 && dgvOddzialy.Rows.Count == 0)
                {
                    MessageBox.Show("Brak oddziałów do usunięcia.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                     if (MessageBox.Show("Czy na pewno usunąć wybrany oddział firmy?", "Uwaga", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                     {


                         dataRowViewObj = bmb.Current as DataRowView;
                         DataRow rowfromDGV = dataRowViewObj.Row;
                         // A soft delete: the value 0 hides the row through the view filter and is
                         // saved on Ok as an update of widocznosc.
                         rowfromDGV["widocznosc"] = 0;
                     }
                }
            }
            catch (IndexOutOfRangeException)
            {
                // CurrencyManager.Current throws IndexOutOfRangeException when the view has no
                // current row, and that case ends here.
                MessageBox.Show("Brak oddziałów do usunięcia.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Potwierdza wszystkie zmiany i zamyka okno
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Otwiera połączenie
                FbConnectionOBJ.Open();

                // Both tables are written inside this one transaction, so on any error none of the
                // changes reach the database.
                FbTransactionObj = this.FbConnectionOBJ.BeginTransaction();

                #region Wysyłanie zmian do tabeli Oddzialyfirmy
                
                // Every command the adapter might run is attached, so inserts, updates and deletes
                // all join the same transaction.
                this.FbDataAdapterOBJ.InsertCommand.Transaction = this.FbTransactionObj;
                this.FbDataAdapterOBJ.DeleteCommand.Transaction = this.FbTransactionObj;
                this.FbDataAdapterOBJ.UpdateCommand.Transaction = this.FbTransactionObj;

                // Wiersze zostają zmienione aż do Commit, żeby po wycofaniu transakcji kolejne Ok wysłało je znowu.
                this.FbDataAdapterOBJ.AcceptChangesDuringUpdate = false;
                // Branches are written before addresses, so a new branch row already exists in the
                // database when address rows carrying its id are inserted.
                this.FbDataAdapterOBJ.Update(this.DataSetOBJ.Tables["Oddzialyfirmy"]);
                
                #endregion

                #region Wysyłanie zmian do tabeli Adres

                this.FbDataAdapterOBJ_2.InsertCommand.Transaction = this.FbTransactionObj;
                this.FbDataAdapterOBJ_2.DeleteCommand.Transaction = this.FbTransactionObj;
                this.FbDataAdapterOBJ_2.UpdateCommand.Transaction = this.FbTransactionObj;

                this.FbDataAdapterOBJ_2.AcceptChangesDuringUpdate = false;
                this.FbDataAdapterOBJ_2.Update(this.DataSetOBJ.Tables["Adres"]);

                #endregion

                // Only after the commit is the connection closed and the window allowed to close
                // with OK.
                this.FbTransactionObj.Commit();
                FbConnectionOBJ.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Gdy połączenie się nie otworzyło, nie ma transakcji do wycofania.
                this.FbTransactionObj?.Rollback();
                // Clearing the field means that, when a retry fails before BeginTransaction, the
                // handler does not try to roll back the earlier, already finished transaction.
                this.FbTransactionObj = null;
                FbConnectionOBJ.Close();
                // Okno zostaje otwarte: zmiany nie są zapisane.
                return;
            }

            // Reached only after a successful save, so OK means the changes are in the database.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Otwiera dialog edycji odziału firmy
        /// </summary>
        private void btnEdytuj_Click(object sender, EventArgs e)
        {
            EditOddzial();
        }

        /// <summary>
        /// Odczyt wartości generatora w bazie danych
        /// </summary>
        /// <returns>Int - Wartość generatora</returns>
        /// <param name="NazwaGeneratora">Nazwa odczytywanego generatora</param>
        int OdczytWartosciGeneratora(string NazwaGeneratora)
        {
            // Tworzenie obiektu FbCommand
            FbCommand FbCommandGenOBJ = new FbCommand("SELECT GEN_ID (" + NazwaGeneratora + ", 1) FROM RDB$DATABASE;", FbConnectionOBJ);

            // Otwarcie połączenia
            FbConnectionOBJ.Open();
            // ExecuteScalar returns the generator value after adding 1. For example, a generator
            // at 41 returns 42 and stays at 42 in the database.
            object generatorValue = FbCommandGenOBJ.ExecuteScalar();
            FbConnectionOBJ.Close();

            // Convert.ToInt32 converts the boxed scalar; a value outside the int range throws
            // OverflowException.
            return Convert.ToInt32(generatorValue);
        }

        /// <summary>
        /// Liczy niewidoczne wiersze w DataGridView'ie
        /// </summary>
        /// <returns>int - Liczba niewidocznych wierszy</returns>
        int CountInvisibleRowsInDGV()
        {
            int countedDataGridInvisibleRows = 0;
            foreach (DataGridViewRow wierszDGV in this.dgvOddzialy.Rows)
            {
                // Counts grid rows whose Visible is false, so five rows with two hidden give 2.
                // Rows filtered out by DV are not grid rows at all and are not counted.
                if (wierszDGV.Visible == false)
                {
                    countedDataGridInvisibleRows = countedDataGridInvisibleRows + 1;
                }
            }

            return countedDataGridInvisibleRows;
        }

        /// <summary>
        /// Poddaje edycji wybrany wiersz w DataGridView'ie Oddziały firmy
        /// </summary>
        void EditOddzial()
        {
            try
            {
                // Dialog z danymi firmy do edycji
                EdycjaWybranegoOddzialu edycjaOddzialuOBJ = new EdycjaWybranegoOddzialu();

                //Po zobaczne zmień dane oddziału
                dataRowViewObj = bmb.Current as DataRowView;
                // Changes go to the underlying DataRow, which marks it Modified so that the next
                // Ok sends it.
                DataRow rowfromDV = dataRowViewObj.Row;
                edycjaOddzialuOBJ.Imie = rowfromDV["imieosobyupowaznionej"].ToString();
                edycjaOddzialuOBJ.Nazwisko = rowfromDV["nazwiskoosobyupowaznionej"].ToString();
                edycjaOddzialuOBJ.Stanowisko = rowfromDV["stanowiskowfirmie"].ToString();
                edycjaOddzialuOBJ.NipFirmy = rowfromDV["nipfirmy"].ToString();
                edycjaOddzialuOBJ.NazwaFirmy = rowfromDV["nazwafirmy"].ToString();
                // ToString turns a NULL phone into an empty string, which the dialog receives as
                // an empty field.
                edycjaOddzialuOBJ.Telefon = rowfromDV["telefon"].ToString();
                edycjaOddzialuOBJ.TelKomorkowy = rowfromDV["telefongsm"].ToString();
                edycjaOddzialuOBJ.Fax = rowfromDV["fax"].ToString();
                edycjaOddzialuOBJ.Email = rowfromDV["email"].ToString();

                // The unboxing cast needs the stored id to be an int. Any exception here, like a
                // missing current row, ends in the catch below.
                edycjaOddzialuOBJ.IDOddzialu = (int)rowfromDV["oddzialid"];
                // The dialog gets the same DataSet, so any rows it changes there are saved by the
                // same Ok transaction.
                edycjaOddzialuOBJ.DataSetDodajAdresy = this.DataSetOBJ;

                //Uruchomienie okna edycji oddziałów
                edycjaOddzialuOBJ.ShowDialog();

                if (edycjaOddzialuOBJ.DialogResult == DialogResult.OK)
                {
                    rowfromDV["imieosobyupowaznionej"] = edycjaOddzialuOBJ.Imie;
                    rowfromDV["nazwiskoosobyupowaznionej"] = edycjaOddzialuOBJ.Nazwisko;
                    rowfromDV["stanowiskowfirmie"] = edycjaOddzialuOBJ.Stanowisko;
                    rowfromDV["nazwafirmy"] = edycjaOddzialuOBJ.NazwaFirmy;
                    rowfromDV["nipfirmy"] = edycjaOddzialuOBJ.NipFirmy;

                    // The same empty-to-NULL rule as in btnDodaj_Click applies, so a cleared phone
                    // number is saved as NULL.
                    if (edycjaOddzialuOBJ.Telefon != "")
                    {
                        rowfromDV["telefon"] = edycjaOddzialuOBJ.Telefon;
                    }
                    else
                    {
                        rowfromDV["telefon"] = DBNull.Value;
                    }

                    if (edycjaOddzialuOBJ.TelKomorkowy != "")
                    {
                        rowfromDV["telefongsm"] = edycjaOddzialuOBJ.TelKomorkowy;
                    }
                    else
                    {
                        rowfromDV["telefongsm"] = DBNull.Value;
                    }

                    rowfromDV["fax"] = edycjaOddzialuOBJ.Fax;
                    rowfromDV["email"] = edycjaOddzialuOBJ.Email;
                }
                
            }
            catch (Exception)
            {
                // Every exception in the edit, not only a missing row, shows this one message.
                MessageBox.Show("Brak oddziału do edycji", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region Eventy

        private void dgvOddzialy_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double click runs the same edit as the Edytuj button, on the row that bmb reports
            // as current.
            EditOddzial();
        }
        #endregion
    }
}
