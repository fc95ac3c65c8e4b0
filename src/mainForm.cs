using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Linq;

using System.Threading;

using WFF_GenericHID_Communication_Library;
using ClosedXML.Excel;

namespace WFF_GenericHID_Test_Application
{
    public partial class mainForm : Form
    {
        private bool CteniStatusuDokonceno = true;
        private bool DebugZapnuty = true;
        private const byte USB_PKT_CMD = 0;
        private const byte USB_PKT_PAR0 = 1;
        private const byte USB_PKT_DATA0 = 4;

        private const byte USB_CMD_WRCONFIG = 10;
        private const byte USB_CMD_RDCONFIG = 11;
        private const byte USB_CMD_TESTMODEZAP = 13;
        private const byte USB_CMD_RDSTATUS = 7;
        private const byte USB_CMD_RDDEBUG = 100;
        private const byte USB_CMD_RDDEBUG2 = 10;
        private const byte USB_CMD_DEBUGON = 101;
        private const byte USB_CMD_DEBUGOFF = 102;

        usbReferenceDevice theReferenceUsbDevice;

        byte[] RxBuffer = new byte[64];

        int PrepinaniStatusu;

        public mainForm()
        {
            // Runs before the form is built, so a second instance exits without opening a window
            // or touching the USB device.
            KontrolaDvojitehoSpusteniProgramu();
            
            InitializeComponent();

            timerRDdebug.Start();

            // The time label must hold a valid time before VyhodnotitTabulku runs. Otherwise the
            // label's initial "---" fails to parse and a message box appears.
            NastavAktualniDatumCas();
            tbSimulovanyDatumCasHodnota.Text = System.DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");

            // The numbers must be loaded before the call times, because the call times are matched
            // against grid rows.
            NactiDatabaziCisel();
            NactiDatabaziVolani();
            VyhodnotitTabulku();

            theReferenceUsbDevice = new usbReferenceDevice(0xA610, 0xE2B3);      //Set USB Device VID and PID      VID 0xA610  PID 0xE2B3
            theReferenceUsbDevice.usbEvent += new WFF_GenericHID_Communication_Library.WFF_GenericHID_Communication_Library.usbEventsHandler(usbEvent_receiver); //tell theReferenceUsbDevice that all new usb events are handled by my function
            theReferenceUsbDevice.findTargetDevice();

            if (theReferenceUsbDevice.isDeviceAttached)
            {
                timerRDdebug.Start();
            }
        }

        private void usbEvent_receiver(Object o, System.EventArgs e)
        {
            if (theReferenceUsbDevice.isDeviceAttached)
            {
                labelUsbStatus.Text = "LTE-LIFT připojen";
                labelUsbStatus.ForeColor = Color.Green;
            }
            else
            {
                labelUsbStatus.Text = "LTE-LIFT nepřipojen";
                labelUsbStatus.ForeColor = Color.Red;
            }
        }

        private void AktualizujStatusListu()
        {
            byte[] Jmeno = new byte[17];

            // The operator name is at most 8 bytes from offset 4. Copying stops after the first
            // NUL it copies.
            for (int i = 0; i < 8; i++)
            {
                Jmeno[i] = RxBuffer[USB_PKT_DATA0 + i];
                if (RxBuffer[USB_PKT_DATA0 + i] == 0) break;
            }

            lbOperatorHodnota.Text = Encoding.Default.GetString(Jmeno);
            // Byte 12 is shown as a percentage. Byte 37 selects the network label: 0 shows GSM, 7
            // shows LTE, and any other value leaves just the percentage.
            lbSignalHodnota.Text = Convert.ToString(RxBuffer[12]);
            lbSignalHodnota.Text += "% ";

            if (RxBuffer[37] == 0) lbSignalHodnota.Text += "GSM";
            if (RxBuffer[37] == 7) lbSignalHodnota.Text += "LTE";
        }

        private void vlaknoCteniStatusu_DoWork(object sender, DoWorkEventArgs e)
        {
            CteniStatusuDokonceno = false;

            // Clears the whole 64-byte buffer so bytes left over from the previous reply cannot be
            // read as part of the next one. The completion handler checks byte 0 to tell which
            // reply came back.
            for (int i = 0; i < 64; i++) RxBuffer[i] = 0;

            RxBuffer[USB_PKT_PAR0] = 0;

            // Each tick alternates between two requests: the debug text on one pass and the status
            // on the next. Each reply therefore refreshes at half the timer rate.
            if (PrepinaniStatusu == 0)
            {
                theReferenceUsbDevice.RdDebug2(RxBuffer);
                PrepinaniStatusu = 1;
            }
            else
            {
                // Byte 1 carries the pickup setting read from the spreadsheet. Only the exact text
                // "1" sends 1. Anything else, including the initial "---", sends 0.
                if (lbVyzvednoutHovorHodnota.Text == "1") RxBuffer[USB_PKT_PAR0] = 1;
                else RxBuffer[USB_PKT_PAR0] = 0;

                theReferenceUsbDevice.RdStatus(RxBuffer);
                PrepinaniStatusu = 0;
            }
        }

        private void vlaknoCteniStatusu_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Byte 0 of the reply says which command answered. Any other value falls through both
            // checks and nothing is shown.
            if (RxBuffer[USB_PKT_CMD] == USB_CMD_RDSTATUS)
            {
                AktualizujStatusListu();
            }

            if (RxBuffer[USB_PKT_CMD] == USB_CMD_RDDEBUG2)
            {
                // A zero in byte 1 means the debug reply has no text, so nothing is logged.
                if (RxBuffer[1] != 0)
                {
                    string zprava = Encoding.UTF8.GetString(RxBuffer);
                    // Drops the command byte. Because of the buffer clear, the rest is text
                    // followed by NUL padding.
                    zprava = zprava.Remove(0, 1); // Odstraní první znak (kód příkazu) ze začátku

                    if (zprava.StartsWith("Vola cislo:"))
                    {
                        // Example: "Vola cislo:+420123456789\0\0..." gives casti[1] =
                        // "+420123456789" once the NULs are removed. A number containing ':' would
                        // be cut at that colon.
                        string[] casti = zprava.Split(':');
                        string prichoziCislo = (casti.Length > 1) ? casti[1].Replace("\0", "") : string.Empty;
                        // Stores the contact time first, then reloads the file into the grid and
                        // re-evaluates, so the row turns green at once.
                        ZpracujPrichoziCislo(prichoziCislo);
                        NactiDatabaziVolani();
                        VyhodnotitTabulku();
                    }

                    if (zprava.StartsWith("SMS z cisla:"))
                    {
                        string[] casti = zprava.Split(':');
                        string prichoziCislo = (casti.Length > 1) ? casti[1].Replace("\0", "") : string.Empty;
                        ZpracujPrichoziCislo(prichoziCislo);
                        NactiDatabaziVolani();
                        VyhodnotitTabulku();
                    }

                    if (checkBox1.Checked == true)          //pridat cas na zacatek zpravy
                    {
                        string timed = System.DateTime.Now.ToString("HH:mm:ss");
                        tbLogUsb.AppendText(timed);
                        tbLogUsb.AppendText("\r\n");
                    }

                    tbLogUsb.AppendText(zprava);
                }
            }

            CteniStatusuDokonceno = true;
        }

        private void timerRDdebug_Tick(object sender, EventArgs e)
        {
            // This flag is cleared in DoWork and set again on completion, so a new read is not
            // started while one is still running.
            if (CteniStatusuDokonceno == true)
            {
                if (DebugZapnuty == true)
                {
                    try
                    {
                        // RunWorkerAsync throws if the worker is still busy. The empty catch makes
                        // that tick simply skip the read.
                        vlaknoCteniStatusu.RunWorkerAsync();
                    }
                    catch
                    {
                    }
                }
            }

            try
            {
                if (labelUsbStatus.Text == "LTE-LIFT nepřipojen")
                {
                    theReferenceUsbDevice.findTargetDevice();
                }
            }
            catch
            {
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            tbLogUsb.Text = "";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DebugZapnuty = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DebugZapnuty = false;
        }

        static string appGuid = "LTELIFT_KONTROLA_VOLANI";

        private static Mutex mutex;

        private void KontrolaDvojitehoSpusteniProgramu()
        {
            //Vytvoření nového Mutexu (nesmí mít zároveň dva)
            mutex = new Mutex(true, "Global\\" + appGuid, out bool createdNew);

            if (createdNew)
            {
                mutex.ReleaseMutex();
            }

            //Exit aplikace, pokud je spuštěná
            if (!createdNew)
            {
                // A second instance ends here, before the form is built.
                System.Environment.Exit(0);
            }
        }

        private void ZapisDoLoguUsb(string novaZprava)
        {
            tbLogUsb.AppendText(novaZprava + " ");
            // Keeps only the last 5000 characters. Example: a 5200-character text loses its first
            // 200 characters.
            int maxPocetZnaku = 5000;
            //Pokud je text delší než povolíme, ořízneme začátek (zleva)
            if (tbLogUsb.Text.Length > maxPocetZnaku)
            {
                //Spočítáme, kolik znaků máme smazat
                int pocetKSmazani = tbLogUsb.Text.Length - maxPocetZnaku;

                //Text se zkrátí od (pocetKSmazani + 1) znaku do konce
                tbLogUsb.Text = tbLogUsb.Text.Substring(pocetKSmazani);
            }

            //Nastavíme kurzor na konec a odrolujeme, aby bylo nově doplněno vidět
            tbLogUsb.SelectionStart = tbLogUsb.Text.Length;
            tbLogUsb.ScrollToCaret();
        }

        /// <summary>
        /// Works the same way as ZapisDoLoguUsb, but writes to the event log box.
        /// </summary>
        private void ZapisDoLoguUdalosti(string novaZprava)
        {
            tbLogUdalosti.AppendText(novaZprava + " ");
            int maxPocetZnaku = 5000;
            //Pokud je text delší než povolíme, ořízneme začátek (zleva)
            if (tbLogUdalosti.Text.Length > maxPocetZnaku)
            {
                //Spočítáme, kolik znaků máme smazat
                int pocetKSmazani = tbLogUdalosti.Text.Length - maxPocetZnaku;

                //Text se zkrátí od (pocetKSmazani + 1) znaku do konce
                tbLogUdalosti.Text = tbLogUdalosti.Text.Substring(pocetKSmazani);
            }

            //Nastavíme kurzor na konec a odrolujeme, aby bylo nově doplněno vidět
            tbLogUdalosti.SelectionStart = tbLogUdalosti.Text.Length;
            tbLogUdalosti.ScrollToCaret();
        }

        private void VyhodnotitTabulku()
        {
            // 1. Zjištění referenčního času (Aktuální čas)
            if (!DateTime.TryParse(lbAktualniDatumCasHodnota.Text, out DateTime nyni))
            {
                MessageBox.Show("Není zadán platný formát data a času!");
                return;
            }

            // 2. Zjištění limitu v hodinách (převod z textu)
            if (!int.TryParse(lbKontrolniIntervalHodnota.Text, out int limitHodin))
            {
                MessageBox.Show("Není zadán platný kontrolní interval!");
                // If the interval does not parse, one hour is used after the message box is shown.
                limitHodin = 1; // Výchozí limit při chybě
            }

            // Výpočet hraniční časové značky
            DateTime casovyLimit = nyni.AddHours(-limitHodin);

            // 3. Průchod řádky DataGridView
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.IsNewRow) continue;

                object hodnotaCasu = row.Cells["SloupecPosledniKontakt"].Value;
                // An empty cell leaves the row's previous colour and status unchanged.
                if (hodnotaCasu != null)
                {
                    if (DateTime.TryParse(hodnotaCasu.ToString(), out DateTime kontaktniCas))
                    {
                        // Pokud je čas kontaktu starší než limit NEBO v budoucnosti, je to porucha
                        if (kontaktniCas < casovyLimit || kontaktniCas > nyni.AddSeconds(10))       //nastaveno pevne, hodiny+10s buduciho casu ještě nesignalizuje poruchu, pak již ano
                        {
                            row.DefaultCellStyle.BackColor = Color.LightCoral; // Červená - PORUCHA
                            row.Cells["SloupecPorucha"].Value = "0-PORUCHA";
                        }
                        else
                        {
                            row.DefaultCellStyle.BackColor = Color.PaleGreen; // Zelená - OK
                            row.Cells["SloupecPorucha"].Value = "2-OK";
                        }
                    }
                    else
                    {
                        // The placeholder "Neznámý" written at load time does not parse as a date,
                        // so a number with no recorded contact shows as a fault.
                        row.DefaultCellStyle.BackColor = Color.LightCoral; // Chybný formát = Porucha
                        row.Cells["SloupecPorucha"].Value = "0-PORUCHA";
                    }
                }

                object hodnotaPrepinacZarizeni = row.Cells["SloupecVyhodnocovat"].Value;
                bool vyhodnocovat = false;
                if (hodnotaPrepinacZarizeni != null)
                {
                    // A null cell counts as false. This cast expects the grid to hold a bool,
                    // which NactiDatabaziCisel supplies.
                    vyhodnocovat = (bool)hodnotaPrepinacZarizeni;
                }

                // This check runs after the time check, so a row switched off is always shown as
                // not evaluated, whatever its time.
                if (vyhodnocovat == false)
                {
                    row.DefaultCellStyle.BackColor = Color.LightSalmon;
                    row.Cells["SloupecPorucha"].Value = "1-NEVYHODNOCUJE";
                }
            }
        }

        private void btnVyhodnotit_Click(object sender, EventArgs e)
        {
            VyhodnotitTabulku();
        }

        private void dataGridView1_Sorted(object sender, EventArgs e)
        {
            // Projdeme všechny řádky po seřazení a znovu jim nastavíme barvu podle jejich stavu
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (!row.IsNewRow)
                {
                    if (row.Cells["SloupecPorucha"].Value?.ToString() == "0-PORUCHA")
                    {
                        row.DefaultCellStyle.BackColor = Color.LightCoral;
                    }
                    else if (row.Cells["SloupecPorucha"].Value?.ToString() == "1-NEVYHODNOCUJE")
                    {
                        row.DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                    else
                    {
                        row.DefaultCellStyle.BackColor = Color.PaleGreen;
                    }
                }
            }
        }

        private void NactiDatabaziVolani() //Pokud je nalezena shoda v datagridview, tak se nahraje do sloupce posledni kontakt hodnota posledniho volaní
        {
            // Načtení volání z databáze v adresáři programu
            string cestaBaze = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SEZNAM_VOLANI.txt");
            if (File.Exists(cestaBaze))
            {
                // Each line has the form "number | yyyy-MM-dd HH:mm:ss". Lines that do not split
                // into exactly two parts are ignored.
                string[] radkyBazeVolani = File.ReadAllLines(cestaBaze);
                foreach (var radek in radkyBazeVolani)
                {
                    string[] kontrolaFormatu = radek.Split('|');
                    if (kontrolaFormatu.Length == 2)
                    {
                        string telCislo = kontrolaFormatu[0].Trim();
                        string datumCas = kontrolaFormatu[1].Trim();
                        foreach (DataGridViewRow row in dataGridView1.Rows)
                        {
                            // Pokud je připraven nový řádek, přeskoč jej
                            if (row.IsNewRow) continue;

                            // Zajistíme, že buňka není null a text odpovídá formátu
                            if (row.Cells[0].Value != null && row.Cells[0].Value.ToString().Trim() == telCislo)
                            {
                                // Nastavení času posledního kontaktu pro daný řádek
                                row.Cells[2].Value = datumCas;

                                break; // Nalezli jsme, ukončíme procházení
                            }
                        }
                    }
                }
            }
        }

        private void NactiDatabaziCisel()
        {
            // Read from the program folder, whatever the working directory.
            // FileShare.ReadWrite lets the file be read while another program has it open.
            using (FileStream fileStream = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SEZNAM_CISEL.xlsx"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var wb = new XLWorkbook(fileStream))
            {
                var ws = wb.Worksheet(1); // První list v sešitu

                foreach (var row in ws.RowsUsed()) // Procházíme jen použité řádky
                {
                    // Row 14, column B holds the check interval in hours. Row 16, column B holds
                    // the pickup flag. Device rows start at row 20.
                    if (row.RowNumber() == 14)
                    {
                        lbKontrolniIntervalHodnota.Text = row.Cell(2).GetString();
                    }
                    if (row.RowNumber() == 16)
                    {
                        lbVyzvednoutHovorHodnota.Text = row.Cell(2).GetString();
                    }
                    if (row.RowNumber() >= 20)
                    {
                        // Získání řetězce z buněk vedle sebe (sloupec A, B, atd.)
                        var telCislo = row.Cell(1).GetString();
                        var nazevZarizeni = row.Cell(2).GetString();
                        var prepinacZarizeni = row.Cell(3).GetString();

                        bool prepinacBool = false;
                        // Only the exact text "1" in column C turns evaluation on.
                        if (prepinacZarizeni == "1") prepinacBool = true;

                        // Přidání do DataGridView
                        dataGridView1.Rows.Add(telCislo, nazevZarizeni, "Neznámý", " ", prepinacBool);
                    }
                }
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
        }

        // Tato metoda se zavolá okamžitě po detekci a parsování nového čísla ze zařízení
        public void ZpracujPrichoziCislo(string prichoziCislo)
        {
            // 1. Čištění formátu
            if (string.IsNullOrWhiteSpace(prichoziCislo)) return;
            string cistyFormat = prichoziCislo.Trim();

            // 2. Definice cesty k databázi v adresáři programu
            string cestaBaze = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SEZNAM_VOLANI.txt");

            // 3. Načtení existující databáze do paměti
            var slovnikDatabaze = new Dictionary<string, DateTime>();
            if (File.Exists(cestaBaze))
            {
                string[] radky = File.ReadAllLines(cestaBaze);
                foreach (var radek in radky)
                {
                    string[] kontrolaFormatu = radek.Split('|');
                    if (kontrolaFormatu.Length == 2)
                    {
                        string cislo = kontrolaFormatu[0].Trim();

                        if (DateTime.TryParse(kontrolaFormatu[1].Trim(), out DateTime cas))
                        {
                            slovnikDatabaze[cislo] = cas;
                        }
                    }
                }
            }

            // 4. Aktualizace nebo přidání čísla s aktuálním časem
            if (cbPouzitSimulovanyCas.Checked == true)
            {
                // Uses the label rather than the text box. The label is refreshed from the text
                // box every second while simulation is on.
                if (DateTime.TryParse(lbAktualniDatumCasHodnota.Text, out DateTime simulovany))
                {
                    slovnikDatabaze[cistyFormat] = simulovany;
                }
                else
                {
                    slovnikDatabaze[cistyFormat] = DateTime.Now;
                }
            }
            else
            {
                slovnikDatabaze[cistyFormat] = DateTime.Now;
            }

            // 5. Zápis zpět do databáze
            var aktualizovaneRadky = slovnikDatabaze.Select(kvp => $"{kvp.Key} | {kvp.Value:yyyy-MM-dd HH:mm:ss}");
            // Overwrites the whole file with the merged dictionary.
            File.WriteAllLines(cestaBaze, aktualizovaneRadky);
        }

        private void btnSimVolani_Click(object sender, EventArgs e)
        {
            ZpracujPrichoziCislo(tbSimulovaneVolani.Text);
            NactiDatabaziVolani();
            VyhodnotitTabulku();
        }

        private void btnNacistDbCisel_Click(object sender, EventArgs e)
        {
            // Clearing comes first. NactiDatabaziCisel only appends rows, so skipping it would
            // duplicate every device.
            dataGridView1.Rows.Clear(); // Smaže všechny existující řádky v tabulce
            NactiDatabaziCisel();
            NactiDatabaziVolani();
            VyhodnotitTabulku();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Kontrola, zda bylo kliknuto na platnou buňku (ne na hlavičku sloupce)
            if (e.RowIndex < 0) return;

            // Ověření, jestli uživatel kliknul konkrétně na sloupec s tlačítkem "Reset"
            if (e.ColumnIndex < 0) return;
            if (dataGridView1.Columns[e.ColumnIndex].Name == "SloupecResetovat")
            {
                object hodnotaCisla = dataGridView1.Rows[e.RowIndex].Cells["SloupecTelCislo"].Value;
                string aktualniCislo = (hodnotaCisla != null) ? hodnotaCisla.ToString() : "";

                // Zavolání funkce pro zápis aktuálního času do databáze
                ZpracujPrichoziCislo(aktualniCislo);

                // Okamžité obnovení tabulky, aby se hned projevila změna barvy a času na zelenou
                NactiDatabaziVolani();
                VyhodnotitTabulku();
            }
        }

        private void NastavAktualniDatumCas()
        {
            // 1. Pokud je zatrhnuto, bere čas od uživatele
            if (cbPouzitSimulovanyCas.Checked)
            {
                lbAktualniDatumCasHodnota.Text = tbSimulovanyDatumCasHodnota.Text;
            }
            // 2. Pokud není zatrhnuto, načte reálný SKUTEČNÝ čas ze systému
            else
            {
                // DateTime.Now vrací aktuální hodiny, minuty a sekundy z operačního systému
                lbAktualniDatumCasHodnota.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
            }
        }

        private void tmrRtcTick1s_Tick(object sender, EventArgs e)
        {
            NastavAktualniDatumCas();     
        }

        private void tmrRtcTick30s_Tick(object sender, EventArgs e)
        {
            // While simulated time is on, automatic evaluation stops and the table changes only
            // through the buttons or incoming contacts.
            if (cbPouzitSimulovanyCas.Checked == false)
            {
                VyhodnotitTabulku();
            }
        }
    }
}
