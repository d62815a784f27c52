namespace gui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.IO;

    /// <summary>
    /// Wraps one engine handle; it owns the handle, the hook delegates and the queues the hooks
    /// feed.
    /// </summary>
    internal class CCaptureInterface
    {
        #region member variables

        private String guiAppInfo;
        private IntPtr pBurcap;

        private Cburcap.CONFIG burcapConfig;
        private Cburcap.STATUS burcapStatus;

        /// <summary>
        /// These delegates are held in fields so the garbage collector does not free them while the
        /// engine still calls through their function pointers.
        /// </summary>
        private Cburcap.MSGHOOKFCT   burcapLogHook;   // hook for log messages
        private Cburcap.MSGHOOKFCT   burcapSbarHook;  // hook for statusbar messages
        private Cburcap.EVENTHOOKFCT burcapEventHook; // hook for events

        private CMessageQueue logMsgQueue;
        private CMessageQueue sbarMsgQueue;
        private CEventQueue eventQueue;

        private int capStart;
        private int capStop;
        private int saveCnt;

        #endregion member variables

        #region public properties

         public Cburcap.STATUS BurcapStatus 
         {
            get { return burcapStatus; }
         }

         public CMessageQueue LogMsgQueue
         {
             get { return logMsgQueue; }
         }

         public CMessageQueue SbarMsgQueue
         {
             get { return sbarMsgQueue; }
         }

         public CEventQueue EventQueue
         {
             get { return eventQueue; }
         }

         /// <summary>
         /// Positive while a started capture has not been stopped; start and stop only count
         /// successful calls.
         /// </summary>
         public int CapState   // returns the capture state
         {
            get { return (capStart - capStop); }
         }

        #endregion public properties

        #region methods

        // constructor
        public CCaptureInterface(String appInfo)
        {
            pBurcap = IntPtr.Zero;

            guiAppInfo = appInfo;
            // 65535 is rounded up by the queue to 65536 slots.
            logMsgQueue = new CMessageQueue(65535);
            sbarMsgQueue = new CMessageQueue(65535);
            eventQueue = new CEventQueue(255);

            burcapConfig = new Cburcap.CONFIG();

            // Each hook writes straight into its queue from the engine's callback.
            burcapLogHook   = new Cburcap.MSGHOOKFCT(logMsgQueue.msgAdd);
            burcapSbarHook  = new Cburcap.MSGHOOKFCT(sbarMsgQueue.msgAdd);
            burcapEventHook = new Cburcap.EVENTHOOKFCT(eventQueue.evtAdd);
        }

        // destructor (several related dynamically allocated objects must be disposed)
        ~CCaptureInterface()
        {
            if (pBurcap != IntPtr.Zero)
            {
                Cburcap.burcap_destroy(pBurcap);
            }

            pBurcap = IntPtr.Zero; // no need to memory release, because done side by side with destruction

            burcapLogHook = null;     // no need to memory release, because delegate only referenced
            burcapSbarHook = null;    // -"-
            burcapEventHook = null;   // -"-
            eventQueue = null;        // -"-
            sbarMsgQueue = null;      // -"-
            logMsgQueue = null;       // -"-

            GC.Collect();
        }

        // public initialization methode, called by the GUI main method
        public int init()
        {
            int ret;

            // Destroys any earlier engine instance before a new one is made.
            Cburcap.burcap_destroy(pBurcap);    // previous engine instance, which now becomes destroyed
            pBurcap = IntPtr.Zero;

            // create a convenient c# environment
            ret = Cburcap.burcap_init(Marshal.GetFunctionPointerForDelegate(burcapLogHook), Marshal.GetFunctionPointerForDelegate(burcapSbarHook), Marshal.GetFunctionPointerForDelegate(burcapEventHook), ref pBurcap);

            if (ret != Cburcap.RETOK)
            {
                Cburcap.burcap_destroy(pBurcap);
                pBurcap = IntPtr.Zero;
                errMsgBox("init");
            }

            return ret;
        }

        // public destroy method
        public int destroy()
        {
            int ret;

            ret = Cburcap.burcap_destroy(pBurcap);
            // Cleared even when destroy fails, so later calls pass a zero handle.
            pBurcap = IntPtr.Zero; // for safety reasons, assign that the used memory has been released
            if (ret != Cburcap.RETOK)
            {
                errMsgBox("destroy");
            }

            return ret;
        }

        // public start methode: starts capturing using the actual (gui saved) configuration; Returns 'RETERR_GENERAL' in case of errors
        public int start()
        {
            int ret;

            // The queues are cleared before the engine starts, so messages from the new run are
            // not mixed with the old ones.
            logMsgQueue.reset();  // clear all messages / events of previous capturing 
            sbarMsgQueue.reset();
            eventQueue.reset();

            ret = Cburcap.burcap_start(pBurcap, ref burcapConfig);

            if (ret == Cburcap.RETOK)
            {
                capStart++;
            }
            if (ret != Cburcap.RETOK)
            {
                errMsgBox("start");
            }

            return ret;
        }

        // public stop methode: stops capturing; Returns 'RETERR_GENERAL' in case of errors
        public int stop()
        {
            int ret;

            ret = Cburcap.burcap_stop(pBurcap);
            if (ret == Cburcap.RETOK)
            {
                capStop++;
            }
            if (ret != Cburcap.RETOK)
            {
                errMsgBox("stop");
            }

            return ret;
        }


        // public stop methode is used for manual stop trigger in order to get the right state for save dialog
        public void stateSync()
        {
            // A manual stop trigger does not pass through stop(), so the counters are made equal
            // here to give CapState 0.
            capStop = capStart;
        }

        // public save methode: saves the capturing data to a file; Returns 'RETERR_GENERAL' in case of errors
        public int save(String fname_cap, String fname_log)
        {
            // The log is written only when the capture file has been saved; any exception in
            // either step becomes RETERR_GENERAL.
            int ret=Cburcap.RETOK; 

            try
            {
                if((ret = Cburcap.burcap_save(pBurcap, fname_cap))==Cburcap.RETOK)  // int capure file fname_cap
                {
                    ret = logEntriesSave(fname_log);                                 // write messages (mesg_t) to text file fname_log
                }
            }
            catch
            {
                ret= Cburcap.RETERR_GENERAL;
            }

            if (ret == Cburcap.RETOK)
            {
                saveCnt++;
            }
            else
            {
                errMsgBox("save");
            }

            return ret;
        }

        // public status methode: returns actual capture state data; Returns 'RETERR_GENERAL' in case of errors
        public int status()
        {
            IntPtr ppStat = IntPtr.Zero;
            int ret;

            ret = Cburcap.burcap_status(pBurcap, ref ppStat);

            if (ret == Cburcap.RETOK)
            {
               // The engine returns a pointer to its own status block, and a copy is taken here;
               // burcapStatus keeps its last value when the call fails.
               burcapStatus = (Cburcap.STATUS)Marshal.PtrToStructure(ppStat, typeof(Cburcap.STATUS));
            }

            if (ret != Cburcap.RETOK)
            {
                errMsgBox("status");
            }

            return ret;
        }

        // set capture configuration: the local config is set, but not yet valid in burcap engine
        public int configSet(UInt32 dev, UInt32 nodeNo, UInt32 bufSize, UInt32 options, UInt32 posttrigTime, UInt32 trigger)
        {
            int ret = Cburcap.RETOK;

            // The validation value is always set, so the engine accepts the config only after
            // configSet has run at least once.
            burcapConfig.validationVal = Cburcap.CONFIG_VALIDVAL;
            burcapConfig.dev           = dev;
            burcapConfig.nodeNo        = nodeNo;
            burcapConfig.bufSize       = bufSize;
            burcapConfig.options       = options;
            burcapConfig.posttrigTime  = posttrigTime;
            burcapConfig.trigger       = trigger;

            return ret;
        }

        // message queue for log messages dump to text file; Returns 'RETERR_GENERAL' in case of errors
        int logEntriesSave(String fName)
        {
            StreamWriter outFile;
            DateTime dtNow = DateTime.Now;
            String strBuff = null;
            int ret = Cburcap.RETOK;

            try
            {
                // The false argument overwrites an existing log file instead of appending to it.
                outFile = new StreamWriter(fName, false);
            }
            catch
            {
                ret = Cburcap.RETERR_GENERAL;
                errMsgBox("logEntriesSave");
                return ret;
            }

            try
            {
                // write head for log messages info
                outFile.WriteLine(guiAppInfo);
                outFile.WriteLine("File creation date: " + dtNow.ToShortDateString() + " " + dtNow.ToLongTimeString());
                outFile.WriteLine("\n");

                // get and write all available messages converted into a string
                logMsgQueue.RespSpec = 0;
                while ((strBuff = logMsgQueue.msgGetSpec()) != null)
                {
                    // WriteLine adds its own line end, so embedded newlines are removed to keep one
                    // message per line.
                    strBuff = strBuff.Replace("\n", "");  // remove new line sign, because it will be automaticcally added within the text file
                    outFile.WriteLine(strBuff);
                }
            }
            finally
            {
                // closed also when a write throws, so the file is not left locked
                outFile.Close();
            }

            return ret;
        }

        private void errMsgBox(String errFct)
        {
            MessageBox.Show("CCaptureInterface."+errFct, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion methods
    }
}
