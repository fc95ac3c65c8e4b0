/*
 * Runs xUnit tests against the application's main form through reflection, reaching its private
 * controls, timers, background reader and event handlers by name. The device library takes its
 * answers from SIMULACE_ZARIZENI.txt in the working directory. The first line of that file gives
 * operator, signal and network, and each later line is a message handed out one per message
 * request. Tests edit that file and SEZNAM_VOLANI.txt, which holds lines of "number | time", then
 * fire clicks, timer ticks or read passes and check the status column, row colours and labels. All
 * tests share one form and its one device library, so the message counter and table state carry
 * over from test to test.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using WFF_GenericHID_Test_Application;
using Xunit;

namespace Testy
{
    // Jediné okno pro celý běh: druhé okno v tomtéž procesu by proces ukončilo (kontrola dvojitého spuštění).
    public class MainFormTesty
    {
        /// <summary>
        /// The startup test expects the table to list exactly these four numbers, in this order.
        /// </summary>
        const string Cislo1 = "+420601234567", Cislo2 = "+420602345678", Cislo3 = "+420603456789", Cislo4 = "+420604567890";
        /// <summary>
        /// The device library opens SIMULACE_ZARIZENI.txt by a relative path, so the working
        /// directory is set to this folder before the form exists.
        /// </summary>
        static readonly string Slozka = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Volani = Path.Combine(Slozka, "SEZNAM_VOLANI.txt");
        static readonly string Simulace = Path.Combine(Slozka, "SIMULACE_ZARIZENI.txt");
        /// <summary>
        /// Being static, this runs once for the whole class, although xUnit builds a new class
        /// instance for each test.
        /// </summary>
        static readonly mainForm Okno = VytvorOkno();

        static mainForm VytvorOkno()
        {
            Directory.SetCurrentDirectory(Slozka);
            // With no call record, the form starts with no contacts.
            File.Delete(Volani);
            // The file has only a status line and no messages, so findTargetDevice sees the unit
            // as attached and status requests get O2-CZ, 87 and network 7.
            File.WriteAllText(Simulace, "O2-CZ;87;7\n");
            var okno = new mainForm();
            // Show raises Load and creates the control handles, which the later clicks and ticks
            // rely on.
            okno.Show();
            return okno;
        }

        /// <summary>
        /// Reads a private instance field of the form by name; a misspelt name makes GetField
        /// return null, and the call then throws NullReferenceException.
        /// </summary>
        static T Prvek<T>(string nazev) =>
            (T)typeof(mainForm).GetField(nazev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Okno);

        /// <summary>
        /// Each handler gets its sender and EventArgs from the caller, usually null and
        /// EventArgs.Empty.
        /// </summary>
        static void Zavolej(string metoda, params object[] parametry) =>
            typeof(mainForm).GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Okno, parametry);

        static DataGridView Tabulka => Prvek<DataGridView>("dataGridView1");
        /// <summary>
        /// Single throws if the number is missing or appears twice, so a duplicated reload also
        /// fails here.
        /// </summary>
        static DataGridViewRow Radek(string cislo) => Tabulka.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == cislo);
        static string Stav(string cislo) => (string)Radek(cislo).Cells["SloupecPorucha"].Value;
        /// <summary>
        /// Uses the same day-first pattern that the test at 243 expects in the current-time label.
        /// </summary>
        static string Cas(DateTime cas) => cas.ToString("dd.MM.yyyy HH:mm:ss");

        // Nový obsah SEZNAM_VOLANI.txt a znovu načtený seznam.
        static void NastavVolani(params string[] radky)
        {
            // An empty argument list leaves an empty file, which clears every contact before the
            // reload.
            File.WriteAllLines(Volani, radky);
            Klikni("btnNacistDbCisel");
        }

        static void Klikni(string tlacitko) => Prvek<Button>(tlacitko).PerformClick();

        // Jeden průchod čtení ze zařízení, jak jej spouští časovač: DoWork a po něm RunWorkerCompleted.
        static void Cteni()
        {
            // Called on the test thread, so the pair runs synchronously and in order, without the
            // worker.
            Zavolej("vlaknoCteniStatusu_DoWork", null, null);
            Zavolej("vlaknoCteniStatusu_RunWorkerCompleted", null, null);
        }

        static void PridejZpravu(string zprava) => File.AppendAllText(Simulace, zprava + "\n");

        static void CekejNaDokonceni()
        {
            // The wait ends when the worker is idle and the form's completion flag is set. It
            // gives up after 100 rounds of 50 ms, about 5 s, without failing the test.
            var vlakno = Prvek<BackgroundWorker>("vlaknoCteniStatusu");
            for (int i = 0; i < 100 && (vlakno.IsBusy || !Prvek<bool>("CteniStatusuDokonceno")); i++)
            {
                // RunWorkerCompleted is posted to the UI thread, so the message queue has to be
                // pumped for it to run.
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void Start_TabulkaASeznamuAPopisky()
        {
            Assert.Equal(new[] { Cislo1, Cislo2, Cislo3, Cislo4 }, Tabulka.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            Assert.Equal("Výtah Dlouhá 12", Radek(Cislo1).Cells[1].Value);
            // Cislo4 has its evaluate box cleared.
            Assert.Equal(false, Radek(Cislo4).Cells["SloupecVyhodnocovat"].Value);
            // The control interval reads 24, which is the limit the evaluation test measures
            // contact ages against.
            Assert.Equal("24", Prvek<Label>("lbKontrolniIntervalHodnota").Text);
            Assert.Equal("1", Prvek<Label>("lbVyzvednoutHovorHodnota").Text);
        }

        [Fact]
        public void Vyhodnoceni_TlacitkemICasovacem()
        {
            DateTime nyni = DateTime.Now;
            string f = "yyyy-MM-dd HH:mm:ss";
            // Cislo1 has a contact 1 h ago and Cislo2 one 25 h ago, which is over the 24 h
            // interval. Cislo3 has no line, and Cislo4 is excluded from evaluation.
            NastavVolani($"{Cislo1} | {nyni.AddHours(-1).ToString(f)}", $"{Cislo2} | {nyni.AddHours(-25).ToString(f)}", $"{Cislo4} | {nyni.AddHours(-1).ToString(f)}");

            Assert.Equal("2-OK", Stav(Cislo1));
            Assert.Equal(Color.PaleGreen, Radek(Cislo1).DefaultCellStyle.BackColor);
            Assert.Equal("0-PORUCHA", Stav(Cislo2));
            Assert.Equal(Color.LightCoral, Radek(Cislo2).DefaultCellStyle.BackColor);
            // A number with no contact shows "Neznámý" and counts as a fault.
            Assert.Equal("Neznámý", Radek(Cislo3).Cells[2].Value);
            Assert.Equal("0-PORUCHA", Stav(Cislo3));
            Assert.Equal("1-NEVYHODNOCUJE", Stav(Cislo4));
            Assert.Equal(Color.LightSalmon, Radek(Cislo4).DefaultCellStyle.BackColor);

            // Kontakt hodinu v budoucnosti je porucha, vyřazený řádek zůstává nevyhodnocen.
            Prvek<Label>("lbAktualniDatumCasHodnota").Text = Cas(nyni.AddHours(-2));
            // The evaluation is expected to take its current time from the label text, not from
            // the clock.
            Klikni("btnVyhodnotitTabulku");
            Assert.Equal("0-PORUCHA", Stav(Cislo1));
            Assert.Equal("1-NEVYHODNOCUJE", Stav(Cislo4));

            Prvek<Label>("lbAktualniDatumCasHodnota").Text = Cas(nyni);
            // Calling the 30 s tick is expected to evaluate again against the restored label,
            // turning Cislo1 back to OK.
            Zavolej("tmrRtcTick30s_Tick", null, EventArgs.Empty);
            Assert.Equal("2-OK", Stav(Cislo1));
        }

        [Fact]
        public void Volat_ZapiseCisloSCasem_PrazdnePoleNic()
        {
            NastavVolani();
            // The reload above left no contacts, so the OK status below can only come from this
            // simulated call.
            Prvek<TextBox>("tbSimulovaneVolani").Text = Cislo2;
            Klikni("btnSimulovaneVolani");
            Assert.Matches("^" + Regex.Escape(Cislo2) + @" \| \d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", File.ReadAllText(Volani).Trim());
            Assert.Equal("2-OK", Stav(Cislo2));

            Prvek<TextBox>("tbSimulovaneVolani").Text = "";
            Klikni("btnSimulovaneVolani");
            // With the field empty, nothing is written and the file keeps its one line.
            Assert.Single(File.ReadAllLines(Volani));
        }

        [Fact]
        public void Reset_ZapiseCasRadku()
        {
            NastavVolani();
            var sloupec = Tabulka.Columns["SloupecResetovat"].Index;
            // OnCellClick is protected, so it is invoked through reflection as a click on the
            // reset cell in Cislo3's row.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Tabulka, new object[] { new DataGridViewCellEventArgs(sloupec, Radek(Cislo3).Index) });
            Assert.StartsWith(Cislo3 + " | ", File.ReadAllText(Volani));
            Assert.Equal("2-OK", Stav(Cislo3));
        }

        [Fact]
        public void ZnovuNacist_NezdvojiRadkyAPonechaKontakty()
        {
            NastavVolani($"{Cislo1} | {DateTime.Now:yyyy-MM-dd HH:mm:ss}");
            // Seznam čísel se čte ze složky programu i při jiném pracovním adresáři.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            try { Klikni("btnNacistDbCisel"); }
            finally { Directory.SetCurrentDirectory(Slozka); }
            // Four rows means the reload replaced the rows instead of appending to them, and
            // Cislo1 still has its contact.
            Assert.Equal(4, Tabulka.Rows.Count);
            Assert.Equal("2-OK", Stav(Cislo1));
        }

        [Fact]
        public void SimulovanyCas_PopisekZapisAVypnuteVyhodnoceni()
        {
            NastavVolani();
            var zaskrtnuti = Prvek<CheckBox>("cbPouzitSimulovanyCas");
            var simulovany = Prvek<TextBox>("tbSimulovanyDatumCasHodnota");
            try
            {
                zaskrtnuti.Checked = true;
                simulovany.Text = "01.02.2026 10:00:00";
                // The 1 s tick copies the simulated text into the current-time label.
                Zavolej("tmrRtcTick1s_Tick", null, EventArgs.Empty);
                Assert.Equal("01.02.2026 10:00:00", Prvek<Label>("lbAktualniDatumCasHodnota").Text);

                Prvek<TextBox>("tbSimulovaneVolani").Text = Cislo1;
                Klikni("btnSimulovaneVolani");
                // The call time is written from the simulated time in the file's year-first
                // format.
                Assert.Equal(Cislo1 + " | 2026-02-01 10:00:00", File.ReadAllText(Volani).Trim());
                Assert.Equal("2-OK", Stav(Cislo1));

                simulovany.Text = "05.02.2026 10:00:00";
                Zavolej("tmrRtcTick1s_Tick", null, EventArgs.Empty);
                Zavolej("tmrRtcTick30s_Tick", null, EventArgs.Empty);
                // Four days is well over 24 h, yet the status stays OK, which shows that periodic
                // evaluation does not run while simulated time is on.
                Assert.Equal("2-OK", Stav(Cislo1));
            }
            finally
            {
                zaskrtnuti.Checked = false;
                // Turning the checkbox off and ticking again puts real time back in the label for
                // the tests that follow.
                Zavolej("tmrRtcTick1s_Tick", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void Razeni_ZachovaBarvuPodleStavu()
        {
            NastavVolani($"{Cislo2} | {DateTime.Now:yyyy-MM-dd HH:mm:ss}");
            // Whitening every row makes sure the colours checked after the sort come from the sort
            // and not from before it.
            foreach (DataGridViewRow radek in Tabulka.Rows) radek.DefaultCellStyle.BackColor = Color.White;
            Tabulka.Sort(Tabulka.Columns["SloupecTelCislo"], ListSortDirection.Descending);
            Assert.Equal(Cislo4, Tabulka.Rows[0].Cells[0].Value);
            // Cislo4 is excluded (salmon), Cislo3 has no contact (coral) and Cislo2 has just been
            // seen (green).
            Assert.Equal(Color.LightSalmon, Radek(Cislo4).DefaultCellStyle.BackColor);
            Assert.Equal(Color.LightCoral, Radek(Cislo3).DefaultCellStyle.BackColor);
            Assert.Equal(Color.PaleGreen, Radek(Cislo2).DefaultCellStyle.BackColor);
            // Sorting back to ascending order restores the row order that the startup test
            // expects.
            Tabulka.Sort(Tabulka.Columns["SloupecTelCislo"], ListSortDirection.Ascending);
        }

        [Fact]
        public void Pripojeni_PopisekAZnovunalezeniJednotky()
        {
            var popisek = Prvek<Label>("labelUsbStatus");
            Assert.Equal("LTE-LIFT připojen", popisek.Text);
            Assert.Equal(Color.Green, popisek.ForeColor);

            var zarizeni = Prvek<WFF_GenericHID_Communication_Library.WFF_GenericHID_Communication_Library>("theReferenceUsbDevice");
            // Without the file, findTargetDevice reports the unit as detached and raises usbEvent,
            // and the label is expected to follow that event.
            File.Move(Simulace, Simulace + ".pryc");
            try
            {
                zarizeni.findTargetDevice();
                Assert.Equal("LTE-LIFT nepřipojen", popisek.Text);
                Assert.Equal(Color.Red, popisek.ForeColor);
            }
            finally
            {
                File.Move(Simulace + ".pryc", Simulace);
            }
            // The debug timer tick is expected to search for the unit again once the file is back.
            Zavolej("timerRDdebug_Tick", null, EventArgs.Empty);
            CekejNaDokonceni();
            Assert.Equal("LTE-LIFT připojen", popisek.Text);
        }

        [Fact]
        public void StavJednotky_OperatorASignalPodleSite()
        {
            var radky = File.ReadAllLines(Simulace);
            try
            {
                // Only 8 name bytes are copied, so "Vodafone-CZ" arrives as "Vodafone". Network 7
                // shows as LTE, 0 as GSM, and 2 leaves the suffix empty.
                foreach (var (stav, operatorJednotky, signal) in new[] { ("O2-CZ;87;7", "O2-CZ", "87% LTE"), ("Vodafone-CZ;55;0", "Vodafone", "55% GSM"), ("O2-CZ;40;2", "O2-CZ", "40% ") })
                {
                    radky[0] = stav;
                    File.WriteAllLines(Simulace, radky);
                    Cteni();
                    Cteni();
                    // The report buffer is cleared before filling, so a name shorter than 8 bytes
                    // ends in zero characters.
                    Assert.Equal(operatorJednotky, Prvek<Label>("lbOperatorHodnota").Text.TrimEnd('\0'));
                    Assert.Equal(signal, Prvek<Label>("lbSignalHodnota").Text);
                }
            }
            finally
            {
                // Only the status line is put back, so message lines added by other tests stay in
                // the file.
                radky[0] = "O2-CZ;87;7";
                File.WriteAllLines(Simulace, radky);
            }
        }

        [Fact]
        public void LogUsb_ZpravyACasovaZnacka_VolaniZapiseKontakt()
        {
            NastavVolani();
            var log = Prvek<TextBox>("tbLogUsb");
            var znacka = Prvek<CheckBox>("checkBox1");
            znacka.Checked = true;
            // The library hands out the next unread message line, followed by CRLF, each time it
            // answers message request 10.
            PridejZpravu("Vola cislo:" + Cislo3);
            Cteni();
            Cteni();
            // With checkBox1 on, each logged message is preceded by an HH:mm:ss time.
            Assert.Matches(@"\d\d:\d\d:\d\d\s*Vola cislo:" + Regex.Escape(Cislo3) + @"\s*$", log.Text);
            Assert.Equal("2-OK", Stav(Cislo3));

            znacka.Checked = false;
            PridejZpravu("SMS z cisla:" + Cislo2);
            Cteni();
            Cteni();
            // With the time stamp off, the SMS line follows the previous message directly.
            Assert.Matches(@"\+420603456789\s*SMS z cisla:\+420602345678\s*$", log.Text);
            Assert.Equal("2-OK", Stav(Cislo2));
            // Both the call and the SMS are expected to write a contact line, which gives two
            // lines.
            Assert.Equal(2, File.ReadAllLines(Volani).Length);
            // The time stamp is switched back on, since other tests share this checkbox.
            znacka.Checked = true;
        }

        [Fact]
        public void LogUsb_ZastavitSpustitSmazat()
        {
            var log = Prvek<TextBox>("tbLogUsb");
            // button2 pauses the log, so a message added now must not show up during the four
            // ticks.
            Klikni("button2");
            PridejZpravu("Zprava po zastaveni");
            for (int i = 0; i < 4; i++)
            {
                Zavolej("timerRDdebug_Tick", null, EventArgs.Empty);
                CekejNaDokonceni();
            }
            Assert.DoesNotContain("Zprava po zastaveni", log.Text);

            // button1 resumes the log, and the message left unread in the file is expected to
            // appear.
            Klikni("button1");
            for (int i = 0; i < 4; i++)
            {
                Zavolej("timerRDdebug_Tick", null, EventArgs.Empty);
                CekejNaDokonceni();
            }
            Assert.Contains("Zprava po zastaveni", log.Text);

            // button3 empties the log box.
            Klikni("button3");
            Assert.Equal("", log.Text);
        }
    }
}
