// Stand-in for the USB HID library WFF_GenericHID_Communication_Library and the GSM/LTE unit behind it,
// which cannot be had here. The unit is simulated from the text file SIMULACE_ZARIZENI.txt in the
// working directory: it counts as attached while the file exists. First line: the unit's status
// "operator;signal;network" (e.g. O2-CZ;87;7, network 0 GSM, 7 LTE); each further line: one text
// message the unit reports (e.g. Vola cislo:+420601234567). The file is read anew on each request.
using System;
using System.IO;
using System.Text;

namespace WFF_GenericHID_Communication_Library
{
    public class WFF_GenericHID_Communication_Library
    {
        public delegate void usbEventsHandler(object sender, EventArgs e);
        public event usbEventsHandler usbEvent;

        const string SouborSimulace = "SIMULACE_ZARIZENI.txt";
        byte[] posledniPozadavek = new byte[64];
        int pocetOdeslanychZprav;

        public bool isDeviceAttached { get; private set; }

        public WFF_GenericHID_Communication_Library(int vid, int pid)
        {
        }

        public void findTargetDevice()
        {
            isDeviceAttached = File.Exists(SouborSimulace);
            usbEvent?.Invoke(this, EventArgs.Empty);
        }

        public bool writeSingleReportToDevice(byte[] reportBuffer)
        {
            if (!File.Exists(SouborSimulace)) return false;
            Array.Copy(reportBuffer, posledniPozadavek, 64);
            return true;
        }

        // Answers the last request into the caller's own array.
        public bool readSingleReportFromDevice(ref byte[] inputReportBuffer)
        {
            if (!File.Exists(SouborSimulace)) return false;
            string[] radky = File.ReadAllLines(SouborSimulace);
            Array.Clear(inputReportBuffer, 0, inputReportBuffer.Length);
            inputReportBuffer[0] = posledniPozadavek[0];

            if (posledniPozadavek[0] == 7 && radky.Length > 0)
            {
                string[] stav = radky[0].Split(';');
                byte[] jmeno = Encoding.ASCII.GetBytes(stav[0]);
                Array.Copy(jmeno, 0, inputReportBuffer, 4, Math.Min(jmeno.Length, 8));
                if (stav.Length > 1) byte.TryParse(stav[1], out inputReportBuffer[12]);
                if (stav.Length > 2) byte.TryParse(stav[2], out inputReportBuffer[37]);
            }

            if (posledniPozadavek[0] == 10 && pocetOdeslanychZprav + 1 < radky.Length)
            {
                pocetOdeslanychZprav++;
                byte[] zprava = Encoding.UTF8.GetBytes(radky[pocetOdeslanychZprav] + "\r\n");
                Array.Copy(zprava, 0, inputReportBuffer, 1, Math.Min(zprava.Length, 63));
            }
            return true;
        }
    }
}
