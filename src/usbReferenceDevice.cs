/*
 * Wraps a HID device behind fixed 64-byte reports. Every command method fills the shared
 * outputBuffer (command at byte 0, parameter at byte 1, data from byte 4), writes one report, and
 * all but DebugOn and DebugOff then read one reply report. Each returns true when the write or the
 * read failed, and false on success. Bytes a method does not set keep whatever the previous call
 * left in outputBuffer.
 */
namespace WFF_GenericHID_Test_Application
{
    class usbReferenceDevice : WFF_GenericHID_Communication_Library.WFF_GenericHID_Communication_Library
    {
        /// <summary>
        /// Byte offsets inside a report: the command goes at 0, one parameter at 1, payload from 4.
        /// </summary>
        const byte USB_PKT_CMD = 0;
        const byte USB_PKT_PAR0 = 1;
        const byte USB_PKT_DATA0 = 4;
        const byte USB_CMD_WRCONFIG = 10;
        const byte USB_CMD_RDCONFIG = 11;
        const byte USB_CMD_TESTMODEZAP = 13;
        const byte USB_CMD_RDSTATUS = 7;
        const byte USB_CMD_RDDEBUG = 100;
        const byte USB_CMD_RDDEBUG2 = 10;
        const byte USB_CMD_DEBUGON = 101;
        const byte USB_CMD_DEBUGOFF = 102;
        const byte USB_CONFIG_PKT_NUM = 1;

        /// <summary>
        /// Per-call status: ChybaUSB is reset at the start of each command and set if any transfer
        /// fails; it is the return value.
        /// </summary>
        private bool UsbOpOK;
        private bool ChybaUSB;       

        /// <summary>
        /// Reused by every call and never cleared, so stale bytes carry over between commands.
        /// </summary>
        byte[] outputBuffer = new byte[64];
        byte[] inputBuffer = new byte[64];

        /// <summary>
        /// The vendor and product IDs are handed to the library base class, which does the actual
        /// report I/O.
        /// </summary>
        public usbReferenceDevice(int vid, int pid)
            : base(vid, pid)
        { }

        //----------------------------------------------------------------------
        //---------------Ziskani stavu ze zarizeni------------------------------
        //bajt0: 7
        //bajt1: cislo pozadavku
        //ostatni bajty nepouzity
        public bool RdStatus(byte[] InBuffer)
        {
            //Priprava posilaneho paketu
            this.outputBuffer[USB_PKT_CMD] = USB_CMD_RDSTATUS;
            // Echoes the caller's request number from byte 1, so InBuffer must hold at least two
            // bytes.
            this.outputBuffer[USB_PKT_PAR0] = InBuffer[USB_PKT_PAR0];

            //Posli pozadavek            
            ChybaUSB = false;
            // The read below is still attempted even if this write fails; the failure flag stays
            // set regardless.
            UsbOpOK = writeSingleReportToDevice(this.outputBuffer);
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }

            //Cti odpoved
            UsbOpOK = readSingleReportFromDevice(ref InBuffer);
            // The reply is read through the local parameter, so the caller sees it only if the
            // library fills the passed array rather than replacing it.
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }
            return ChybaUSB;
        }

        //WrConfig
        public bool WrConfig(byte DataPart, byte[] UsbRamKonfigurace)
        {
            //Priprava posilaneho paketu
            this.outputBuffer[USB_PKT_CMD] = USB_CMD_WRCONFIG;
            // DataPart selects which 32-byte slice of the configuration is sent.
            this.outputBuffer[USB_PKT_PAR0] = DataPart;
            //Data
            for (byte i = 0; i < 32; i++)
            {
                // Example: DataPart 2 gives offset 64, so bytes 64 to 95 go to report bytes 4 to
                // 35; the source array needs at least 32*(DataPart+1) bytes.
                int DataOffset = 32 * DataPart;
                this.outputBuffer[USB_PKT_DATA0 + i] = UsbRamKonfigurace[i + DataOffset];
            }

            //Posli pozadavek            
            ChybaUSB = false;
            UsbOpOK = writeSingleReportToDevice(this.outputBuffer);
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }

            //Cti odpoved
            UsbOpOK = readSingleReportFromDevice(ref inputBuffer);
            // The reply lands in the inputBuffer field and is not passed back; only the success
            // flag reaches the caller.
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }
            return ChybaUSB;
        }

        /// <summary>
        /// Requests the configuration slice numbered DataPart; the reply is read into InBuffer.
        /// </summary>
        public bool RdConfig(byte DataPart, byte[] InBuffer)
        {
            //Priprava posilaneho paketu
            this.outputBuffer[USB_PKT_CMD] = USB_CMD_RDCONFIG;
            this.outputBuffer[USB_PKT_PAR0] = DataPart;

            //Posli pozadavek            
            ChybaUSB = false; 
            UsbOpOK = writeSingleReportToDevice(this.outputBuffer);
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }

            //Cti odpoved
            UsbOpOK = readSingleReportFromDevice(ref InBuffer);
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }
            return ChybaUSB;
        }

        //USB_CMD_RDDEBUG
        public bool RdDebug(byte[] InBuffer)
        {
            //command for read debug info
            this.outputBuffer[USB_PKT_CMD] = USB_CMD_RDDEBUG;

            //command parameter
            if (InBuffer[USB_PKT_PAR0] != 0)
            {
                // A nonzero parameter is forwarded with the 30 data bytes at offsets 4 to 33 of
                // InBuffer.
                this.outputBuffer[USB_PKT_PAR0] = InBuffer[USB_PKT_PAR0];
                for (byte i = 0; i < 30; i++)
                {
                    this.outputBuffer[USB_PKT_DATA0 + i] = InBuffer[USB_PKT_DATA0 + i];
                }
            }
            else
            {
                // With a zero parameter only byte 1 is cleared; the data area keeps the previous
                // command's bytes.
                this.outputBuffer[USB_PKT_PAR0] = 0;
            }

            //Posli pozadavek            
            ChybaUSB = false;
            UsbOpOK = writeSingleReportToDevice(this.outputBuffer);
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }

            //Cti odpoved
            UsbOpOK = readSingleReportFromDevice(ref InBuffer);
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }
            return ChybaUSB;
        }

        /// <summary>
        /// Builds its request exactly like RdDebug; only the command byte differs.
        /// </summary>
        public bool RdDebug2(byte[] InBuffer)
        {
            //command for read debug info
            this.outputBuffer[USB_PKT_CMD] = USB_CMD_RDDEBUG2;

            //command parameter
            if (InBuffer[USB_PKT_PAR0] != 0)
            {
                this.outputBuffer[USB_PKT_PAR0] = InBuffer[USB_PKT_PAR0];
                for (byte i = 0; i < 30; i++)
                {
                    this.outputBuffer[USB_PKT_DATA0 + i] = InBuffer[USB_PKT_DATA0 + i];
                }
            }
            else
            {
                this.outputBuffer[USB_PKT_PAR0] = 0;
            }

            //Posli pozadavek            
            ChybaUSB = false;
            UsbOpOK = writeSingleReportToDevice(this.outputBuffer);
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }

            //Cti odpoved
            UsbOpOK = readSingleReportFromDevice(ref InBuffer);
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }
            return ChybaUSB;
        }

        //USB_CMD_DEBUGON
        public bool DebugOn(byte[] InBuffer)
        {            
            //Priprava posilaneho paketu se zapsani prikazu do zarizeni
            this.outputBuffer[USB_PKT_CMD] = USB_CMD_DEBUGON;            

            //Posli pozadavek            
            ChybaUSB = false;
            // Write-only command: no reply is read, and InBuffer is not used.
            UsbOpOK = writeSingleReportToDevice(this.outputBuffer);
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }

            return ChybaUSB;
        }

        //USB_CMD_DEBUGOFF
        public bool DebugOff(byte[] InBuffer)
        {
            //Priprava posilaneho paketu se zapsani prikazu do zarizeni
            this.outputBuffer[USB_PKT_CMD] = USB_CMD_DEBUGOFF;

            //Posli pozadavek            
            ChybaUSB = false;
            UsbOpOK = writeSingleReportToDevice(this.outputBuffer);
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }

            return ChybaUSB;
        }

        /// <summary>
        /// Sends only the caller's command byte; the rest of the report is whatever the earlier
        /// commands left there.
        /// </summary>
        public bool SndCmd(byte[] InBuffer)
        {
            //Priprava posilaneho paketu se zapsani prikazu do zarizeni
            this.outputBuffer[USB_PKT_CMD] = InBuffer[USB_PKT_CMD];            
            // Clears the caller's buffer before the reply is read, so InBuffer must be at least 64
            // bytes long or this loop throws.
            for(byte i=0; i < 64; i++)
            {
                InBuffer[i] = 0;
            }

            //Posli pozadavek            
            ChybaUSB = false;
            UsbOpOK = writeSingleReportToDevice(this.outputBuffer);
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }

            //Cti odpoved
            UsbOpOK = readSingleReportFromDevice(ref InBuffer);
            if (UsbOpOK == false)
            {
                ChybaUSB = true;
            }
            return ChybaUSB;
        }
    }
}
