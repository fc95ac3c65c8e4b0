namespace WFF_GenericHID_Test_Application
{
    partial class mainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.BackgroundWorker vlaknoCteniStatusu;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.vlaknoCteniStatusu = new System.ComponentModel.BackgroundWorker();
            this.labelUsbStatus = new System.Windows.Forms.Label();
            this.tbLogUsb = new System.Windows.Forms.TextBox();
            this.timerRDdebug = new System.Windows.Forms.Timer(this.components);
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tbSimulovanyDatumCasHodnota = new System.Windows.Forms.TextBox();
            this.btnVyhodnotitTabulku = new System.Windows.Forms.Button();
            this.btnSimulovaneVolani = new System.Windows.Forms.Button();
            this.tbSimulovaneVolani = new System.Windows.Forms.TextBox();
            this.btnNacistDbCisel = new System.Windows.Forms.Button();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.lbSimulovaneVolani = new System.Windows.Forms.Label();
            this.lbSimulovanyDatumCasPopisek = new System.Windows.Forms.Label();
            this.cbPouzitSimulovanyCas = new System.Windows.Forms.CheckBox();
            this.tmrRtcTick1s = new System.Windows.Forms.Timer(this.components);
            this.lbAktualniDatumCasHodnota = new System.Windows.Forms.Label();
            this.lbAktualniDatumCasPopisek = new System.Windows.Forms.Label();
            this.tbLogUdalosti = new System.Windows.Forms.TextBox();
            this.tmrRtcTick30s = new System.Windows.Forms.Timer(this.components);
            this.lbKontrolniIntervalHodnota = new System.Windows.Forms.Label();
            this.lbKontrolniIntervalPopisek = new System.Windows.Forms.Label();
            this.gb3 = new System.Windows.Forms.GroupBox();
            this.lbVyzvednoutHovorHodnota = new System.Windows.Forms.Label();
            this.lbVyzvednoutHovorPopisek = new System.Windows.Forms.Label();
            this.lbOperatorHodnota = new System.Windows.Forms.Label();
            this.lbOperator = new System.Windows.Forms.Label();
            this.lbSignalHodnota = new System.Windows.Forms.Label();
            this.lbSignal = new System.Windows.Forms.Label();
            this.SloupecTelCislo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SloupecNazevZarizeni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SloupecPosledniKontakt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SloupecPorucha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SloupecVyhodnocovat = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SloupecResetovat = new System.Windows.Forms.DataGridViewButtonColumn();

            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.gb1.SuspendLayout();
            this.gb2.SuspendLayout();
            this.gb3.SuspendLayout();
            this.SuspendLayout();
            // 
            // vlaknoCteniStatusu
            // 
            this.vlaknoCteniStatusu.DoWork += new System.ComponentModel.DoWorkEventHandler(this.vlaknoCteniStatusu_DoWork);
            this.vlaknoCteniStatusu.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.vlaknoCteniStatusu_RunWorkerCompleted);
            // 
            // labelUsbStatus
            // 
            this.labelUsbStatus.AutoSize = true;
            this.labelUsbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelUsbStatus.ForeColor = System.Drawing.Color.Red;
            this.labelUsbStatus.Location = new System.Drawing.Point(6, 99);
            this.labelUsbStatus.Name = "labelUsbStatus";
            this.labelUsbStatus.Size = new System.Drawing.Size(124, 13);
            this.labelUsbStatus.TabIndex = 0;
            this.labelUsbStatus.Text = "LTE-LIFT nepřipojen";
            // 
            // tbLogUsb
            // 
            this.tbLogUsb.Location = new System.Drawing.Point(984, 12);
            this.tbLogUsb.Multiline = true;
            this.tbLogUsb.Name = "tbLogUsb";
            this.tbLogUsb.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLogUsb.Size = new System.Drawing.Size(296, 235);
            this.tbLogUsb.TabIndex = 20;
            this.tbLogUsb.Text = "Log USB:";
            // 
            // timerRDdebug
            // 
            this.timerRDdebug.Tick += new System.EventHandler(this.timerRDdebug_Tick);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button3.Location = new System.Drawing.Point(199, 17);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(79, 23);
            this.button3.TabIndex = 26;
            this.button3.Text = "Smazat";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button1.Location = new System.Drawing.Point(19, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "Spustit";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button2.Location = new System.Drawing.Point(108, 17);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 28;
            this.button2.Text = "Zastavit";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(19, 46);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(132, 17);
            this.checkBox1.TabIndex = 29;
            this.checkBox1.Text = "Časová značka v logu";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SloupecTelCislo,
            this.SloupecNazevZarizeni,
            this.SloupecPosledniKontakt,
            this.SloupecPorucha,
            this.SloupecVyhodnocovat,
            this.SloupecResetovat});

            this.dataGridView1.Location = new System.Drawing.Point(10, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(955, 528);
            this.dataGridView1.TabIndex = 36;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.Sorted += new System.EventHandler(this.dataGridView1_Sorted);
            // 
            // Sloupec: Tel. číslo
            // 
            this.SloupecTelCislo.HeaderText = "Tel. číslo";
            this.SloupecTelCislo.Name = "SloupecTelCislo";
            this.SloupecTelCislo.ReadOnly = true;

            // 
            // Sloupec: Název zařízení
            // 
            this.SloupecNazevZarizeni.HeaderText = "Název zařízení";
            this.SloupecNazevZarizeni.Name = "SloupecNazevZarizeni";
            this.SloupecNazevZarizeni.ReadOnly = true;
            this.SloupecNazevZarizeni.Width = 300; // Šířka sloupce

            // 
            // Sloupec: Poslední kontakt (Nastavíme jako ReadOnly, aby ho uživatel neměnil ručně)
            // 
            this.SloupecPosledniKontakt.HeaderText = "Poslední kontakt";
            this.SloupecPosledniKontakt.Name = "SloupecPosledniKontakt";
            this.SloupecPosledniKontakt.ReadOnly = true;
            this.SloupecPosledniKontakt.Width = 150;

            // 
            // Sloupec: Stav
            // 
            this.SloupecPorucha.HeaderText = "Stav";
            this.SloupecPorucha.Name = "SloupecPorucha";
            this.SloupecPorucha.ReadOnly = true;
            this.SloupecPorucha.Width = 130;

            // 
            // Sloupec: Přepínač
            // 
            this.SloupecVyhodnocovat.HeaderText = "Vyhodnocovat provoz";
            this.SloupecVyhodnocovat.Name = "SloupecVyhodnocovat";
            this.SloupecVyhodnocovat.ReadOnly = true;
            this.SloupecVyhodnocovat.Width = 130;

            // 
            // Sloupec: Reset tlačítko
            // 
            this.SloupecResetovat.HeaderText = "Reset časovače";
            this.SloupecResetovat.Name = "SloupecResetovat";
            this.SloupecResetovat.ReadOnly = true;
            this.SloupecResetovat.Text = "Reset";
            this.SloupecResetovat.UseColumnTextForButtonValue = true; // Zobrazí text "Reset" na tlačítku v každé buňce
            // 
            // tbSimulovanyDatumCasHodnota
            // 
            this.tbSimulovanyDatumCasHodnota.Location = new System.Drawing.Point(179, 61);
            this.tbSimulovanyDatumCasHodnota.Name = "tbSimulovanyDatumCasHodnota";
            this.tbSimulovanyDatumCasHodnota.Size = new System.Drawing.Size(195, 20);
            this.tbSimulovanyDatumCasHodnota.TabIndex = 37;
            this.tbSimulovanyDatumCasHodnota.Text = "10.8.2026 14:00";
            // 
            // btnVyhodnotitTabulku
            // 
            this.btnVyhodnotitTabulku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnVyhodnotitTabulku.Location = new System.Drawing.Point(393, 61);
            this.btnVyhodnotitTabulku.Name = "btnVyhodnotitTabulku";
            this.btnVyhodnotitTabulku.Size = new System.Drawing.Size(136, 22);
            this.btnVyhodnotitTabulku.TabIndex = 38;
            this.btnVyhodnotitTabulku.Text = "Vyhodnotit tabulku";
            this.btnVyhodnotitTabulku.UseVisualStyleBackColor = true;
            this.btnVyhodnotitTabulku.Click += new System.EventHandler(this.btnVyhodnotit_Click);
            // 
            // btnSimulovaneVolani
            // 
            this.btnSimulovaneVolani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSimulovaneVolani.Location = new System.Drawing.Point(393, 98);
            this.btnSimulovaneVolani.Name = "btnSimulovaneVolani";
            this.btnSimulovaneVolani.Size = new System.Drawing.Size(136, 22);
            this.btnSimulovaneVolani.TabIndex = 42;
            this.btnSimulovaneVolani.Text = "Volat";
            this.btnSimulovaneVolani.UseVisualStyleBackColor = true;
            this.btnSimulovaneVolani.Click += new System.EventHandler(this.btnSimVolani_Click);
            // 
            // tbSimulovaneVolani
            // 
            this.tbSimulovaneVolani.Location = new System.Drawing.Point(179, 100);
            this.tbSimulovaneVolani.Name = "tbSimulovaneVolani";
            this.tbSimulovaneVolani.Size = new System.Drawing.Size(195, 20);
            this.tbSimulovaneVolani.TabIndex = 43;
            this.tbSimulovaneVolani.Text = "+420";
            // 
            // btnNacistDbCisel
            // 
            this.btnNacistDbCisel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNacistDbCisel.Location = new System.Drawing.Point(530, 28);
            this.btnNacistDbCisel.Name = "btnNacistDbCisel";
            this.btnNacistDbCisel.Size = new System.Drawing.Size(149, 84);
            this.btnNacistDbCisel.TabIndex = 44;
            this.btnNacistDbCisel.Text = "Znovu načíst seznam tel. čísel";
            this.btnNacistDbCisel.UseVisualStyleBackColor = true;
            this.btnNacistDbCisel.Click += new System.EventHandler(this.btnNacistDbCisel_Click);
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.button1);
            this.gb1.Controls.Add(this.button3);
            this.gb1.Controls.Add(this.button2);
            this.gb1.Controls.Add(this.checkBox1);
            this.gb1.Location = new System.Drawing.Point(984, 253);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(295, 70);
            this.gb1.TabIndex = 45;
            this.gb1.TabStop = false;
            this.gb1.Text = "Log USB";
            // 
            // gb2
            // 
            this.gb2.Controls.Add(this.lbSimulovaneVolani);
            this.gb2.Controls.Add(this.lbSimulovanyDatumCasPopisek);
            this.gb2.Controls.Add(this.tbSimulovanyDatumCasHodnota);
            this.gb2.Controls.Add(this.cbPouzitSimulovanyCas);
            this.gb2.Controls.Add(this.tbSimulovaneVolani);
            this.gb2.Controls.Add(this.btnSimulovaneVolani);
            this.gb2.Controls.Add(this.btnVyhodnotitTabulku);
            this.gb2.Location = new System.Drawing.Point(737, 569);
            this.gb2.Name = "gb2";
            this.gb2.Size = new System.Drawing.Size(542, 133);
            this.gb2.TabIndex = 46;
            this.gb2.TabStop = false;
            this.gb2.Text = "Testovací nástroje";
            // 
            // lbSimulovaneVolani
            // 
            this.lbSimulovaneVolani.AutoSize = true;
            this.lbSimulovaneVolani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSimulovaneVolani.ForeColor = System.Drawing.Color.Black;
            this.lbSimulovaneVolani.Location = new System.Drawing.Point(15, 105);
            this.lbSimulovaneVolani.Name = "lbSimulovaneVolani";
            this.lbSimulovaneVolani.Size = new System.Drawing.Size(158, 13);
            this.lbSimulovaneVolani.TabIndex = 49;
            this.lbSimulovaneVolani.Text = "Simulované volání z čísla:";
            // 
            // lbSimulovanyDatumCasPopisek
            // 
            this.lbSimulovanyDatumCasPopisek.AutoSize = true;
            this.lbSimulovanyDatumCasPopisek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSimulovanyDatumCasPopisek.ForeColor = System.Drawing.Color.Black;
            this.lbSimulovanyDatumCasPopisek.Location = new System.Drawing.Point(15, 64);
            this.lbSimulovanyDatumCasPopisek.Name = "lbSimulovanyDatumCasPopisek";
            this.lbSimulovanyDatumCasPopisek.Size = new System.Drawing.Size(148, 13);
            this.lbSimulovanyDatumCasPopisek.TabIndex = 47;
            this.lbSimulovanyDatumCasPopisek.Text = "Simulovaný datum a čas:";
            // 
            // cbPouzitSimulovanyCas
            // 
            this.cbPouzitSimulovanyCas.AutoSize = true;
            this.cbPouzitSimulovanyCas.Location = new System.Drawing.Point(18, 33);
            this.cbPouzitSimulovanyCas.Name = "cbPouzitSimulovanyCas";
            this.cbPouzitSimulovanyCas.Size = new System.Drawing.Size(173, 17);
            this.cbPouzitSimulovanyCas.TabIndex = 30;
            this.cbPouzitSimulovanyCas.Text = "Použít simulovaný datum a čas";
            this.cbPouzitSimulovanyCas.UseVisualStyleBackColor = true;
            // 
            // tmrRtcTick1s
            // 
            this.tmrRtcTick1s.Enabled = true;
            this.tmrRtcTick1s.Interval = 1000;
            this.tmrRtcTick1s.Tick += new System.EventHandler(this.tmrRtcTick1s_Tick);
            // 
            // lbAktualniDatumCasHodnota
            // 
            this.lbAktualniDatumCasHodnota.AutoSize = true;
            this.lbAktualniDatumCasHodnota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAktualniDatumCasHodnota.ForeColor = System.Drawing.Color.Black;
            this.lbAktualniDatumCasHodnota.Location = new System.Drawing.Point(167, 31);
            this.lbAktualniDatumCasHodnota.Name = "lbAktualniDatumCasHodnota";
            this.lbAktualniDatumCasHodnota.Size = new System.Drawing.Size(19, 13);
            this.lbAktualniDatumCasHodnota.TabIndex = 1;
            this.lbAktualniDatumCasHodnota.Text = "---";
            // 
            // lbAktualniDatumCasPopisek
            // 
            this.lbAktualniDatumCasPopisek.AutoSize = true;
            this.lbAktualniDatumCasPopisek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAktualniDatumCasPopisek.ForeColor = System.Drawing.Color.Black;
            this.lbAktualniDatumCasPopisek.Location = new System.Drawing.Point(6, 31);
            this.lbAktualniDatumCasPopisek.Name = "lbAktualniDatumCasPopisek";
            this.lbAktualniDatumCasPopisek.Size = new System.Drawing.Size(132, 13);
            this.lbAktualniDatumCasPopisek.TabIndex = 2;
            this.lbAktualniDatumCasPopisek.Text = "Aktuální datum a čas:";
            // 
            // tbLogUdalosti
            // 
            this.tbLogUdalosti.Location = new System.Drawing.Point(984, 329);
            this.tbLogUdalosti.Multiline = true;
            this.tbLogUdalosti.Name = "tbLogUdalosti";
            this.tbLogUdalosti.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLogUdalosti.Size = new System.Drawing.Size(296, 211);
            this.tbLogUdalosti.TabIndex = 48;
            this.tbLogUdalosti.Text = "Události:";
            // 
            // tmrRtcTick30s
            // 
            this.tmrRtcTick30s.Enabled = true;
            this.tmrRtcTick30s.Interval = 30000;
            this.tmrRtcTick30s.Tick += new System.EventHandler(this.tmrRtcTick30s_Tick);
            // 
            // lbKontrolniIntervalHodnota
            // 
            this.lbKontrolniIntervalHodnota.AutoSize = true;
            this.lbKontrolniIntervalHodnota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbKontrolniIntervalHodnota.ForeColor = System.Drawing.Color.Black;
            this.lbKontrolniIntervalHodnota.Location = new System.Drawing.Point(167, 54);
            this.lbKontrolniIntervalHodnota.Name = "lbKontrolniIntervalHodnota";
            this.lbKontrolniIntervalHodnota.Size = new System.Drawing.Size(19, 13);
            this.lbKontrolniIntervalHodnota.TabIndex = 49;
            this.lbKontrolniIntervalHodnota.Text = "---";
            // 
            // lbKontrolniIntervalPopisek
            // 
            this.lbKontrolniIntervalPopisek.AutoSize = true;
            this.lbKontrolniIntervalPopisek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbKontrolniIntervalPopisek.ForeColor = System.Drawing.Color.Black;
            this.lbKontrolniIntervalPopisek.Location = new System.Drawing.Point(6, 54);
            this.lbKontrolniIntervalPopisek.Name = "lbKontrolniIntervalPopisek";
            this.lbKontrolniIntervalPopisek.Size = new System.Drawing.Size(136, 13);
            this.lbKontrolniIntervalPopisek.TabIndex = 50;
            this.lbKontrolniIntervalPopisek.Text = "Kontrolní interval ( h ):";
            // 
            // gb3
            // 
            this.gb3.Controls.Add(this.lbVyzvednoutHovorHodnota);
            this.gb3.Controls.Add(this.lbVyzvednoutHovorPopisek);
            this.gb3.Controls.Add(this.lbOperatorHodnota);
            this.gb3.Controls.Add(this.lbKontrolniIntervalHodnota);
            this.gb3.Controls.Add(this.lbAktualniDatumCasPopisek);
            this.gb3.Controls.Add(this.lbOperator);
            this.gb3.Controls.Add(this.lbKontrolniIntervalPopisek);
            this.gb3.Controls.Add(this.btnNacistDbCisel);
            this.gb3.Controls.Add(this.lbSignalHodnota);
            this.gb3.Controls.Add(this.lbAktualniDatumCasHodnota);
            this.gb3.Controls.Add(this.labelUsbStatus);
            this.gb3.Controls.Add(this.lbSignal);
            this.gb3.Location = new System.Drawing.Point(12, 571);
            this.gb3.Name = "gb3";
            this.gb3.Size = new System.Drawing.Size(717, 131);
            this.gb3.TabIndex = 51;
            this.gb3.TabStop = false;
            this.gb3.Text = "Info";
            // 
            // lbVyzvednoutHovorHodnota
            // 
            this.lbVyzvednoutHovorHodnota.AutoSize = true;
            this.lbVyzvednoutHovorHodnota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbVyzvednoutHovorHodnota.ForeColor = System.Drawing.Color.Black;
            this.lbVyzvednoutHovorHodnota.Location = new System.Drawing.Point(167, 74);
            this.lbVyzvednoutHovorHodnota.Name = "lbVyzvednoutHovorHodnota";
            this.lbVyzvednoutHovorHodnota.Size = new System.Drawing.Size(19, 13);
            this.lbVyzvednoutHovorHodnota.TabIndex = 89;
            this.lbVyzvednoutHovorHodnota.Text = "---";
            // 
            // lbVyzvednoutHovorPopisek
            // 
            this.lbVyzvednoutHovorPopisek.AutoSize = true;
            this.lbVyzvednoutHovorPopisek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbVyzvednoutHovorPopisek.ForeColor = System.Drawing.Color.Black;
            this.lbVyzvednoutHovorPopisek.Location = new System.Drawing.Point(6, 74);
            this.lbVyzvednoutHovorPopisek.Name = "lbVyzvednoutHovorPopisek";
            this.lbVyzvednoutHovorPopisek.Size = new System.Drawing.Size(113, 13);
            this.lbVyzvednoutHovorPopisek.TabIndex = 90;
            this.lbVyzvednoutHovorPopisek.Text = "Vyzvednout hovor:";

            // 
            // lbOperatorHodnota
            // 
            this.lbOperatorHodnota.AutoSize = true;
            this.lbOperatorHodnota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbOperatorHodnota.Location = new System.Drawing.Point(387, 102);
            this.lbOperatorHodnota.Name = "lbOperatorHodnota";
            this.lbOperatorHodnota.Size = new System.Drawing.Size(31, 13);
            this.lbOperatorHodnota.TabIndex = 88;
            this.lbOperatorHodnota.Text = "- - - ";
            // 
            // lbOperator
            // 
            this.lbOperator.AutoSize = true;
            this.lbOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbOperator.Location = new System.Drawing.Point(320, 102);
            this.lbOperator.Name = "lbOperator";
            this.lbOperator.Size = new System.Drawing.Size(60, 13);
            this.lbOperator.TabIndex = 87;
            this.lbOperator.Text = "Operátor:";
            // 
            // lbSignalHodnota
            // 
            this.lbSignalHodnota.AutoSize = true;
            this.lbSignalHodnota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSignalHodnota.Location = new System.Drawing.Point(234, 102);
            this.lbSignalHodnota.Name = "lbSignalHodnota";
            this.lbSignalHodnota.Size = new System.Drawing.Size(27, 13);
            this.lbSignalHodnota.TabIndex = 86;
            this.lbSignalHodnota.Text = "- - -";
            // 
            // lbSignal
            // 
            this.lbSignal.AutoSize = true;
            this.lbSignal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSignal.Location = new System.Drawing.Point(167, 102);
            this.lbSignal.Name = "lbSignal";
            this.lbSignal.Size = new System.Drawing.Size(46, 13);
            this.lbSignal.TabIndex = 85;
            this.lbSignal.Text = "Signál:";
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1303, 714);
            this.Controls.Add(this.gb3);
            this.Controls.Add(this.tbLogUdalosti);
            this.Controls.Add(this.gb2);
            this.Controls.Add(this.gb1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.tbLogUsb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "mainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Kontrola komunikace s výtahem V1.1";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.gb2.ResumeLayout(false);
            this.gb2.PerformLayout();
            this.gb3.ResumeLayout(false);
            this.gb3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelUsbStatus;
        private System.Windows.Forms.TextBox tbLogUsb;
        private System.Windows.Forms.Timer timerRDdebug;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox tbSimulovanyDatumCasHodnota;
        private System.Windows.Forms.Button btnVyhodnotitTabulku;
        private System.Windows.Forms.Button btnSimulovaneVolani;
        private System.Windows.Forms.TextBox tbSimulovaneVolani;
        private System.Windows.Forms.Button btnNacistDbCisel;
        private System.Windows.Forms.DataGridViewTextBoxColumn SloupecTelCislo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SloupecNazevZarizeni;
        private System.Windows.Forms.DataGridViewTextBoxColumn SloupecPosledniKontakt;
        private System.Windows.Forms.DataGridViewTextBoxColumn SloupecPorucha;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SloupecVyhodnocovat;
        private System.Windows.Forms.DataGridViewButtonColumn SloupecResetovat;
        private System.Windows.Forms.GroupBox gb1;
        private System.Windows.Forms.GroupBox gb2;
        private System.Windows.Forms.Timer tmrRtcTick1s;
        private System.Windows.Forms.Label lbAktualniDatumCasHodnota;
        private System.Windows.Forms.Label lbAktualniDatumCasPopisek;
        private System.Windows.Forms.Label lbSimulovanyDatumCasPopisek;
        private System.Windows.Forms.CheckBox cbPouzitSimulovanyCas;
        private System.Windows.Forms.TextBox tbLogUdalosti;
        private System.Windows.Forms.Label lbSimulovaneVolani;
        private System.Windows.Forms.Timer tmrRtcTick30s;
        private System.Windows.Forms.Label lbKontrolniIntervalHodnota;
        private System.Windows.Forms.Label lbKontrolniIntervalPopisek;
        private System.Windows.Forms.GroupBox gb3;
        private System.Windows.Forms.Label lbSignalHodnota;
        private System.Windows.Forms.Label lbSignal;
        private System.Windows.Forms.Label lbOperatorHodnota;
        private System.Windows.Forms.Label lbOperator;
        private System.Windows.Forms.Label lbVyzvednoutHovorHodnota;
        private System.Windows.Forms.Label lbVyzvednoutHovorPopisek;
    }
}
