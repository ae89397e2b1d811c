namespace ProgramKierowcyTirFB.Report
{
  partial class GenerowanieRaportuForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.gbDaneZaswiadczenia = new System.Windows.Forms.GroupBox();
      this.lblNumerReportu = new System.Windows.Forms.Label();
      this.cbMiejsceWydania = new System.Windows.Forms.CheckBox();
      this.cbWpiszNumer = new System.Windows.Forms.CheckBox();
      this.dtpDataWydania = new System.Windows.Forms.DateTimePicker();
      this.lblRok = new System.Windows.Forms.Label();
      this.lblDataWydania = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.lblMiejsceWydania = new System.Windows.Forms.Label();
      this.txtMiejsceWydania = new System.Windows.Forms.TextBox();
      this.txtNumerZaswiadczenia = new System.Windows.Forms.TextBox();
      this.cbWyswietlRaport = new System.Windows.Forms.CheckBox();
      this.cmbOddzialFirmy = new System.Windows.Forms.ComboBox();
      this.btnGenerujRaport = new System.Windows.Forms.Button();
      this.lblPowodNiedyspozycji = new System.Windows.Forms.Label();
      this.cmbPowodNiedyspozycji = new System.Windows.Forms.ComboBox();
      this.dtpKoniecNiedyspozycjiTime = new System.Windows.Forms.DateTimePicker();
      this.dtpPoczatekNiedyspozycjiGodzina = new System.Windows.Forms.DateTimePicker();
      this.dtpKoniecNiedyspozycji = new System.Windows.Forms.DateTimePicker();
      this.dtpPoczatekNiedyspozycji = new System.Windows.Forms.DateTimePicker();
      this.label2 = new System.Windows.Forms.Label();
      this.lblpoczatekNIedyspozycji = new System.Windows.Forms.Label();
      this.gbDaneKierowcy = new System.Windows.Forms.GroupBox();
      this.txtPowodNiedyspozycji = new System.Windows.Forms.RichTextBox();
      this.cmbKierowca = new System.Windows.Forms.ComboBox();
      this.lblKierowca = new System.Windows.Forms.Label();
      this.gbOddzialFirmy = new System.Windows.Forms.GroupBox();
      this.lblOddzial = new System.Windows.Forms.Label();
      this.gboxJezyki = new System.Windows.Forms.GroupBox();
      this.label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.cmbJDrugi = new System.Windows.Forms.ComboBox();
      this.cmbJPierwszy = new System.Windows.Forms.ComboBox();
      this.gbDaneZaswiadczenia.SuspendLayout();
      this.gbDaneKierowcy.SuspendLayout();
      this.gbOddzialFirmy.SuspendLayout();
      this.gboxJezyki.SuspendLayout();
      this.SuspendLayout();
      // 
      // gbDaneZaswiadczenia
      // 
      this.gbDaneZaswiadczenia.Controls.Add(this.lblNumerReportu);
      this.gbDaneZaswiadczenia.Controls.Add(this.cbMiejsceWydania);
      this.gbDaneZaswiadczenia.Controls.Add(this.cbWpiszNumer);
      this.gbDaneZaswiadczenia.Controls.Add(this.dtpDataWydania);
      this.gbDaneZaswiadczenia.Controls.Add(this.lblRok);
      this.gbDaneZaswiadczenia.Controls.Add(this.lblDataWydania);
      this.gbDaneZaswiadczenia.Controls.Add(this.label1);
      this.gbDaneZaswiadczenia.Controls.Add(this.lblMiejsceWydania);
      this.gbDaneZaswiadczenia.Controls.Add(this.txtMiejsceWydania);
      this.gbDaneZaswiadczenia.Controls.Add(this.txtNumerZaswiadczenia);
      this.gbDaneZaswiadczenia.Dock = System.Windows.Forms.DockStyle.Top;
      this.gbDaneZaswiadczenia.Location = new System.Drawing.Point(0, 0);
      this.gbDaneZaswiadczenia.Name = "gbDaneZaswiadczenia";
      this.gbDaneZaswiadczenia.Size = new System.Drawing.Size(487, 145);
      this.gbDaneZaswiadczenia.TabIndex = 6;
      this.gbDaneZaswiadczenia.TabStop = false;
      this.gbDaneZaswiadczenia.Text = "Dane zaświadczenia";
      // 
      // lblNumerReportu
      // 
      this.lblNumerReportu.AutoSize = true;
      this.lblNumerReportu.Location = new System.Drawing.Point(7, 30);
      this.lblNumerReportu.Name = "lblNumerReportu";
      this.lblNumerReportu.Size = new System.Drawing.Size(110, 13);
      this.lblNumerReportu.TabIndex = 35;
      this.lblNumerReportu.Text = "Numer zaświadczenia";
      // 
      // cbMiejsceWydania
      // 
      this.cbMiejsceWydania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cbMiejsceWydania.AutoSize = true;
      this.cbMiejsceWydania.Location = new System.Drawing.Point(376, 68);
      this.cbMiejsceWydania.Name = "cbMiejsceWydania";
      this.cbMiejsceWydania.Size = new System.Drawing.Size(92, 17);
      this.cbMiejsceWydania.TabIndex = 44;
      this.cbMiejsceWydania.Text = "Wpisz ręcznie";
      this.cbMiejsceWydania.UseVisualStyleBackColor = true;
      this.cbMiejsceWydania.CheckedChanged += new System.EventHandler(this.cbMiejsceWydania_CheckedChanged);
      // 
      // cbWpiszNumer
      // 
      this.cbWpiszNumer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cbWpiszNumer.AutoSize = true;
      this.cbWpiszNumer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cbWpiszNumer.Location = new System.Drawing.Point(376, 30);
      this.cbWpiszNumer.Name = "cbWpiszNumer";
      this.cbWpiszNumer.Size = new System.Drawing.Size(92, 17);
      this.cbWpiszNumer.TabIndex = 36;
      this.cbWpiszNumer.Text = "Wpisz ręcznie";
      this.cbWpiszNumer.UseVisualStyleBackColor = true;
      this.cbWpiszNumer.CheckedChanged += new System.EventHandler(this.cbWpiszNumer_CheckedChanged);
      // 
      // dtpDataWydania
      // 
      this.dtpDataWydania.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpDataWydania.Location = new System.Drawing.Point(126, 106);
      this.dtpDataWydania.Name = "dtpDataWydania";
      this.dtpDataWydania.Size = new System.Drawing.Size(80, 20);
      this.dtpDataWydania.TabIndex = 43;
      this.dtpDataWydania.Value = new System.DateTime(2009, 6, 30, 0, 0, 0, 0);
      // 
      // lblRok
      // 
      this.lblRok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblRok.AutoSize = true;
      this.lblRok.Location = new System.Drawing.Point(292, 29);
      this.lblRok.Name = "lblRok";
      this.lblRok.Size = new System.Drawing.Size(67, 13);
      this.lblRok.TabIndex = 37;
      this.lblRok.Text = "aktualnyRok";
      // 
      // lblDataWydania
      // 
      this.lblDataWydania.AutoSize = true;
      this.lblDataWydania.Location = new System.Drawing.Point(45, 110);
      this.lblDataWydania.Name = "lblDataWydania";
      this.lblDataWydania.Size = new System.Drawing.Size(72, 13);
      this.lblDataWydania.TabIndex = 42;
      this.lblDataWydania.Text = "Data wydania";
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(283, 30);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(12, 13);
      this.label1.TabIndex = 38;
      this.label1.Text = "/";
      // 
      // lblMiejsceWydania
      // 
      this.lblMiejsceWydania.AutoSize = true;
      this.lblMiejsceWydania.Location = new System.Drawing.Point(32, 70);
      this.lblMiejsceWydania.Name = "lblMiejsceWydania";
      this.lblMiejsceWydania.Size = new System.Drawing.Size(85, 13);
      this.lblMiejsceWydania.TabIndex = 41;
      this.lblMiejsceWydania.Text = "Miejsce wydania";
      // 
      // txtMiejsceWydania
      // 
      this.txtMiejsceWydania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtMiejsceWydania.Enabled = false;
      this.txtMiejsceWydania.Location = new System.Drawing.Point(126, 66);
      this.txtMiejsceWydania.Name = "txtMiejsceWydania";
      this.txtMiejsceWydania.Size = new System.Drawing.Size(226, 20);
      this.txtMiejsceWydania.TabIndex = 40;
      // 
      // txtNumerZaswiadczenia
      // 
      this.txtNumerZaswiadczenia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtNumerZaswiadczenia.Enabled = false;
      this.txtNumerZaswiadczenia.Location = new System.Drawing.Point(126, 26);
      this.txtNumerZaswiadczenia.Name = "txtNumerZaswiadczenia";
      this.txtNumerZaswiadczenia.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txtNumerZaswiadczenia.Size = new System.Drawing.Size(153, 20);
      this.txtNumerZaswiadczenia.TabIndex = 39;
      // 
      // cbWyswietlRaport
      // 
      this.cbWyswietlRaport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cbWyswietlRaport.AutoSize = true;
      this.cbWyswietlRaport.Checked = true;
      this.cbWyswietlRaport.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbWyswietlRaport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbWyswietlRaport.Location = new System.Drawing.Point(197, 473);
      this.cbWyswietlRaport.Name = "cbWyswietlRaport";
      this.cbWyswietlRaport.Size = new System.Drawing.Size(162, 17);
      this.cbWyswietlRaport.TabIndex = 45;
      this.cbWyswietlRaport.Text = "Wyświetl zaświadczenie";
      this.cbWyswietlRaport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cbWyswietlRaport.UseVisualStyleBackColor = true;
      // 
      // cmbOddzialFirmy
      // 
      this.cmbOddzialFirmy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbOddzialFirmy.FormattingEnabled = true;
      this.cmbOddzialFirmy.Location = new System.Drawing.Point(126, 19);
      this.cmbOddzialFirmy.Name = "cmbOddzialFirmy";
      this.cmbOddzialFirmy.Size = new System.Drawing.Size(355, 21);
      this.cmbOddzialFirmy.TabIndex = 31;
      // 
      // btnGenerujRaport
      // 
      this.btnGenerujRaport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnGenerujRaport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnGenerujRaport.Location = new System.Drawing.Point(365, 456);
      this.btnGenerujRaport.Name = "btnGenerujRaport";
      this.btnGenerujRaport.Size = new System.Drawing.Size(122, 49);
      this.btnGenerujRaport.TabIndex = 33;
      this.btnGenerujRaport.Text = "Zapisz zaświadczenie";
      this.btnGenerujRaport.UseVisualStyleBackColor = true;
      this.btnGenerujRaport.Click += new System.EventHandler(this.btnGenerujRaport_Click);
      // 
      // lblPowodNiedyspozycji
      // 
      this.lblPowodNiedyspozycji.AutoSize = true;
      this.lblPowodNiedyspozycji.Location = new System.Drawing.Point(12, 62);
      this.lblPowodNiedyspozycji.Name = "lblPowodNiedyspozycji";
      this.lblPowodNiedyspozycji.Size = new System.Drawing.Size(105, 13);
      this.lblPowodNiedyspozycji.TabIndex = 32;
      this.lblPowodNiedyspozycji.Text = "Powód niedyspozycji";
      // 
      // cmbPowodNiedyspozycji
      // 
      this.cmbPowodNiedyspozycji.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.cmbPowodNiedyspozycji.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbPowodNiedyspozycji.BackColor = System.Drawing.SystemColors.Window;
      this.cmbPowodNiedyspozycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cmbPowodNiedyspozycji.FormattingEnabled = true;
      this.cmbPowodNiedyspozycji.Location = new System.Drawing.Point(126, 59);
      this.cmbPowodNiedyspozycji.Name = "cmbPowodNiedyspozycji";
      this.cmbPowodNiedyspozycji.Size = new System.Drawing.Size(355, 21);
      this.cmbPowodNiedyspozycji.TabIndex = 30;
      this.cmbPowodNiedyspozycji.Text = "Wybierz powód niedyspozycji ...";
      // 
      // dtpKoniecNiedyspozycjiTime
      // 
      this.dtpKoniecNiedyspozycjiTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.dtpKoniecNiedyspozycjiTime.CustomFormat = "";
      this.dtpKoniecNiedyspozycjiTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
      this.dtpKoniecNiedyspozycjiTime.Location = new System.Drawing.Point(414, 184);
      this.dtpKoniecNiedyspozycjiTime.Name = "dtpKoniecNiedyspozycjiTime";
      this.dtpKoniecNiedyspozycjiTime.ShowUpDown = true;
      this.dtpKoniecNiedyspozycjiTime.Size = new System.Drawing.Size(67, 20);
      this.dtpKoniecNiedyspozycjiTime.TabIndex = 29;
      this.dtpKoniecNiedyspozycjiTime.Value = new System.DateTime(2009, 4, 19, 0, 0, 0, 0);
      // 
      // dtpPoczatekNiedyspozycjiGodzina
      // 
      this.dtpPoczatekNiedyspozycjiGodzina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.dtpPoczatekNiedyspozycjiGodzina.Format = System.Windows.Forms.DateTimePickerFormat.Time;
      this.dtpPoczatekNiedyspozycjiGodzina.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.dtpPoczatekNiedyspozycjiGodzina.Location = new System.Drawing.Point(211, 184);
      this.dtpPoczatekNiedyspozycjiGodzina.Name = "dtpPoczatekNiedyspozycjiGodzina";
      this.dtpPoczatekNiedyspozycjiGodzina.ShowUpDown = true;
      this.dtpPoczatekNiedyspozycjiGodzina.Size = new System.Drawing.Size(67, 20);
      this.dtpPoczatekNiedyspozycjiGodzina.TabIndex = 28;
      this.dtpPoczatekNiedyspozycjiGodzina.Value = new System.DateTime(2009, 4, 19, 0, 0, 0, 0);
      // 
      // dtpKoniecNiedyspozycji
      // 
      this.dtpKoniecNiedyspozycji.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.dtpKoniecNiedyspozycji.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpKoniecNiedyspozycji.Location = new System.Drawing.Point(331, 184);
      this.dtpKoniecNiedyspozycji.Name = "dtpKoniecNiedyspozycji";
      this.dtpKoniecNiedyspozycji.Size = new System.Drawing.Size(77, 20);
      this.dtpKoniecNiedyspozycji.TabIndex = 27;
      this.dtpKoniecNiedyspozycji.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
      // 
      // dtpPoczatekNiedyspozycji
      // 
      this.dtpPoczatekNiedyspozycji.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.dtpPoczatekNiedyspozycji.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpPoczatekNiedyspozycji.Location = new System.Drawing.Point(126, 184);
      this.dtpPoczatekNiedyspozycji.Name = "dtpPoczatekNiedyspozycji";
      this.dtpPoczatekNiedyspozycji.Size = new System.Drawing.Size(79, 20);
      this.dtpPoczatekNiedyspozycji.TabIndex = 26;
      this.dtpPoczatekNiedyspozycji.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
      // 
      // label2
      // 
      this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(328, 168);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(140, 13);
      this.label2.TabIndex = 25;
      this.label2.Text = "Koniec okresu niedyspozycji";
      // 
      // lblpoczatekNIedyspozycji
      // 
      this.lblpoczatekNIedyspozycji.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lblpoczatekNIedyspozycji.AutoSize = true;
      this.lblpoczatekNIedyspozycji.Location = new System.Drawing.Point(123, 168);
      this.lblpoczatekNIedyspozycji.Name = "lblpoczatekNIedyspozycji";
      this.lblpoczatekNIedyspozycji.Size = new System.Drawing.Size(152, 13);
      this.lblpoczatekNIedyspozycji.TabIndex = 24;
      this.lblpoczatekNIedyspozycji.Text = "Poczatek okresu niedyspozycji";
      // 
      // gbDaneKierowcy
      // 
      this.gbDaneKierowcy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.gbDaneKierowcy.Controls.Add(this.txtPowodNiedyspozycji);
      this.gbDaneKierowcy.Controls.Add(this.cmbKierowca);
      this.gbDaneKierowcy.Controls.Add(this.lblKierowca);
      this.gbDaneKierowcy.Controls.Add(this.lblPowodNiedyspozycji);
      this.gbDaneKierowcy.Controls.Add(this.cmbPowodNiedyspozycji);
      this.gbDaneKierowcy.Controls.Add(this.lblpoczatekNIedyspozycji);
      this.gbDaneKierowcy.Controls.Add(this.dtpPoczatekNiedyspozycji);
      this.gbDaneKierowcy.Controls.Add(this.dtpPoczatekNiedyspozycjiGodzina);
      this.gbDaneKierowcy.Controls.Add(this.dtpKoniecNiedyspozycjiTime);
      this.gbDaneKierowcy.Controls.Add(this.label2);
      this.gbDaneKierowcy.Controls.Add(this.dtpKoniecNiedyspozycji);
      this.gbDaneKierowcy.Location = new System.Drawing.Point(0, 145);
      this.gbDaneKierowcy.Name = "gbDaneKierowcy";
      this.gbDaneKierowcy.Size = new System.Drawing.Size(487, 210);
      this.gbDaneKierowcy.TabIndex = 46;
      this.gbDaneKierowcy.TabStop = false;
      this.gbDaneKierowcy.Text = "Dane kierowcy";
      // 
      // txtPowodNiedyspozycji
      // 
      this.txtPowodNiedyspozycji.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtPowodNiedyspozycji.Location = new System.Drawing.Point(126, 84);
      this.txtPowodNiedyspozycji.Name = "txtPowodNiedyspozycji";
      this.txtPowodNiedyspozycji.Size = new System.Drawing.Size(355, 78);
      this.txtPowodNiedyspozycji.TabIndex = 36;
      this.txtPowodNiedyspozycji.Text = "";
      // 
      // cmbKierowca
      // 
      this.cmbKierowca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbKierowca.FormattingEnabled = true;
      this.cmbKierowca.Location = new System.Drawing.Point(126, 23);
      this.cmbKierowca.Name = "cmbKierowca";
      this.cmbKierowca.Size = new System.Drawing.Size(355, 21);
      this.cmbKierowca.TabIndex = 34;
      // 
      // lblKierowca
      // 
      this.lblKierowca.AutoSize = true;
      this.lblKierowca.Location = new System.Drawing.Point(26, 26);
      this.lblKierowca.Name = "lblKierowca";
      this.lblKierowca.Size = new System.Drawing.Size(91, 13);
      this.lblKierowca.TabIndex = 33;
      this.lblKierowca.Text = "Wybierz kierowcę\r\n";
      // 
      // gbOddzialFirmy
      // 
      this.gbOddzialFirmy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.gbOddzialFirmy.Controls.Add(this.lblOddzial);
      this.gbOddzialFirmy.Controls.Add(this.cmbOddzialFirmy);
      this.gbOddzialFirmy.Location = new System.Drawing.Point(0, 355);
      this.gbOddzialFirmy.Name = "gbOddzialFirmy";
      this.gbOddzialFirmy.Size = new System.Drawing.Size(487, 47);
      this.gbOddzialFirmy.TabIndex = 47;
      this.gbOddzialFirmy.TabStop = false;
      this.gbOddzialFirmy.Text = "Oddziały firmy";
      // 
      // lblOddzial
      // 
      this.lblOddzial.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblOddzial.AutoSize = true;
      this.lblOddzial.Location = new System.Drawing.Point(31, 22);
      this.lblOddzial.Name = "lblOddzial";
      this.lblOddzial.Size = new System.Drawing.Size(83, 13);
      this.lblOddzial.TabIndex = 32;
      this.lblOddzial.Text = "Wybierz oddział";
      // 
      // gboxJezyki
      // 
      this.gboxJezyki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.gboxJezyki.Controls.Add(this.label4);
      this.gboxJezyki.Controls.Add(this.label3);
      this.gboxJezyki.Controls.Add(this.cmbJDrugi);
      this.gboxJezyki.Controls.Add(this.cmbJPierwszy);
      this.gboxJezyki.Location = new System.Drawing.Point(0, 401);
      this.gboxJezyki.Name = "gboxJezyki";
      this.gboxJezyki.Size = new System.Drawing.Size(487, 49);
      this.gboxJezyki.TabIndex = 48;
      this.gboxJezyki.TabStop = false;
      this.gboxJezyki.Text = "Jezyki zaświadczenia";
      // 
      // label4
      // 
      this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(50, 23);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(67, 13);
      this.label4.TabIndex = 3;
      this.label4.Text = "Podstawowy";
      // 
      // label3
      // 
      this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(291, 23);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(61, 13);
      this.label3.TabIndex = 2;
      this.label3.Text = "Dodatkowy";
      // 
      // cmbJDrugi
      // 
      this.cmbJDrugi.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.cmbJDrugi.Enabled = false;
      this.cmbJDrugi.FormattingEnabled = true;
      this.cmbJDrugi.Location = new System.Drawing.Point(360, 20);
      this.cmbJDrugi.Name = "cmbJDrugi";
      this.cmbJDrugi.Size = new System.Drawing.Size(121, 21);
      this.cmbJDrugi.TabIndex = 1;
      this.cmbJDrugi.Text = "Wybierz język ...";
      this.cmbJDrugi.Enter += new System.EventHandler(this.cmbJDrugi_Enter);
      // 
      // cmbJPierwszy
      // 
      this.cmbJPierwszy.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.cmbJPierwszy.FormattingEnabled = true;
      this.cmbJPierwszy.Location = new System.Drawing.Point(126, 19);
      this.cmbJPierwszy.Name = "cmbJPierwszy";
      this.cmbJPierwszy.Size = new System.Drawing.Size(121, 21);
      this.cmbJPierwszy.TabIndex = 0;
      this.cmbJPierwszy.Text = "Wybierz język ...";
      this.cmbJPierwszy.Enter += new System.EventHandler(this.cmbJPierwszy_Enter);
      // 
      // GenerowanieRaportuForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(487, 509);
      this.Controls.Add(this.gboxJezyki);
      this.Controls.Add(this.gbOddzialFirmy);
      this.Controls.Add(this.gbDaneKierowcy);
      this.Controls.Add(this.cbWyswietlRaport);
      this.Controls.Add(this.btnGenerujRaport);
      this.Controls.Add(this.gbDaneZaswiadczenia);
      this.MinimumSize = new System.Drawing.Size(495, 536);
      this.Name = "GenerowanieRaportuForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Zaświadczenie o niekierowaniu pojazdem";
      this.Load += new System.EventHandler(this.GenerowanieRaportuForm_Load);
      this.gbDaneZaswiadczenia.ResumeLayout(false);
      this.gbDaneZaswiadczenia.PerformLayout();
      this.gbDaneKierowcy.ResumeLayout(false);
      this.gbDaneKierowcy.PerformLayout();
      this.gbOddzialFirmy.ResumeLayout(false);
      this.gbOddzialFirmy.PerformLayout();
      this.gboxJezyki.ResumeLayout(false);
      this.gboxJezyki.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.GroupBox gbDaneZaswiadczenia;
    private System.Windows.Forms.CheckBox cbWyswietlRaport;
    private System.Windows.Forms.CheckBox cbMiejsceWydania;
    private System.Windows.Forms.DateTimePicker dtpDataWydania;
    private System.Windows.Forms.Label lblDataWydania;
    private System.Windows.Forms.Label lblMiejsceWydania;
    private System.Windows.Forms.TextBox txtMiejsceWydania;
    private System.Windows.Forms.TextBox txtNumerZaswiadczenia;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblRok;
    private System.Windows.Forms.CheckBox cbWpiszNumer;
    private System.Windows.Forms.Label lblNumerReportu;
    private System.Windows.Forms.ComboBox cmbOddzialFirmy;
    private System.Windows.Forms.Button btnGenerujRaport;
    private System.Windows.Forms.Label lblPowodNiedyspozycji;
    private System.Windows.Forms.ComboBox cmbPowodNiedyspozycji;
    private System.Windows.Forms.DateTimePicker dtpKoniecNiedyspozycjiTime;
    private System.Windows.Forms.DateTimePicker dtpPoczatekNiedyspozycjiGodzina;
    private System.Windows.Forms.DateTimePicker dtpKoniecNiedyspozycji;
    private System.Windows.Forms.DateTimePicker dtpPoczatekNiedyspozycji;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label lblpoczatekNIedyspozycji;
    private System.Windows.Forms.GroupBox gbDaneKierowcy;
    private System.Windows.Forms.ComboBox cmbKierowca;
    private System.Windows.Forms.Label lblKierowca;
    private System.Windows.Forms.GroupBox gbOddzialFirmy;
    private System.Windows.Forms.Label lblOddzial;
    private System.Windows.Forms.RichTextBox txtPowodNiedyspozycji;
    private System.Windows.Forms.GroupBox gboxJezyki;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ComboBox cmbJDrugi;
    private System.Windows.Forms.ComboBox cmbJPierwszy;
  }
}
