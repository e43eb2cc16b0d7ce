/*
 * Talks to a device over a serial port with framed text packets: each exchange writes one command
 * framed by STX and ETX, optionally with an ETB and a CRC16, then reads one framed reply. GetVar,
 * ExecuteVar, SetVar, SetVars and GetAllVars build queries, bare commands or name=value
 * assignments on top of WritePacket and ReadPacket and judge replies such as "0" or "4". One
 * manual-reset event gates each write until the previous read ends, and a second marks traffic, so
 * a background keep-alive thread polls only after an idle spell. After repeated failed polls it
 * closes the port and raises CommunicationBraked. The thread starts in the constructor but stays
 * idle until StartKAEngine; Close idles it again and Dispose ends it.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using log4net;
using System.Threading;
using System.Text;

namespace PELMENIX
{
	/// <summary>
	/// Owns one SerialPort and a keep-alive thread per instance, so each instance must be disposed
	/// to stop its thread.
	/// </summary>
	public class COMProtocolBase : ProtocolBase, IProtocol, IDisposable
	{
        /// <summary>
        /// Pause in milliseconds between passes of the keep-alive loop, also used while the engine
        /// is stopped.
        /// </summary>
        private const int KA_SLEEP_INTERVAL = 50;
        /// <summary>
        /// Milliseconds without packet traffic before the keep-alive loop sends a poll.
        /// </summary>
        private const int KA_IDLE_INTERVAL = 4000;
        /// <summary>
        /// Default number of consecutive failed polls that closes the port.
        /// </summary>
        private const int KA_DEFAULT_RETRIES = 2;
        /// <summary>
        /// Fallback batch size used by MAXPacketLength when the setting cannot be read.
        /// </summary>
        private const int DEFAULT_MAX_PACKET_LENGTH = 96;
        private bool _disposed;
        private bool _ka_enabled;
        private int _ka_retries;
        private Thread _ka_thread;
        private bool _ka_thread_suspend;
        /// <summary>
        /// Consecutive failed keep-alive polls; a successful ReadPacket or WriteAndWaitForString
        /// sets it back to zero.
        /// </summary>
        private int _ka_retries_counter;
        /// <summary>
        /// Guards _ka_retries_counter, which the keep-alive thread and the callers' threads both
        /// touch.
        /// </summary>
        private object _ka_retries_lock;
        /// <summary>
        /// Set by WritePacket and ReadPacket to mark traffic; the keep-alive loop waits on it and
        /// resets it, so it is only seen as set when traffic happened during the wait.
        /// </summary>
        private ManualResetEvent _manual_reset_event_idle;
        /// <summary>
        /// Gate between a write and its read; it starts set so the first WritePacket goes through
        /// without waiting.
        /// </summary>
        private ManualResetEvent _manual_reset_event_comm;
        /// <summary>
        /// Upper-case names whose values are kept out of the debug log; the lookups call ToUpper on
        /// the name first, so the match ignores case.
        /// </summary>
        private List<string>_ignored_logged;

        /// <summary>
        /// Raised on the keep-alive thread after the port is closed, so handlers that touch Windows
        /// Forms controls must marshal to the UI thread.
        /// </summary>
        public event EventHandler CommunicationBraked;

        /// <summary>
        /// Read through IsSuspend; while true, WritePacket, ReadPacket, GetAllVars and the timed
        /// WriteAndWaitForString stop early.
        /// </summary>
        public bool isSuspend = false;

        /// <summary>
        /// Protocol Encoding
        /// 
        /// The Inspector's protocol uses the Latin Alphabet #1 Code values - ISO-8859-1 for all communication.
        /// ISO-8859-1 uses a single 8-bit byte to encode 191 of its characters;
        ///  Unicode requires two bytes in UTF-16 encoding.
        ///  
        /// </summary>
        Encoding encoding = Encoding.GetEncoding("ISO-8859-1");

        /// <summary>
        /// Serial port COMPort
        /// </summary>
        /// 
        public SerialPort comPort = new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One);//Setter

		#region constructor, undefer
		/// <summary>
		/// The thread is started with _ka_thread_suspend already true, so it only sleeps in its
		/// loop and sends nothing until StartKAEngine is called.
		/// </summary>
		public COMProtocolBase()
		{
            _disposed = false;
            _ka_enabled = true;
            _ka_retries = KA_DEFAULT_RETRIES;
            _ka_thread = new Thread(OnKAThreadLOOP);
            _ka_thread_suspend = true;
            _ka_retries_counter = 0;
            _ka_retries_lock = new object();
            // Starts unset, so the first idle wait in the keep-alive loop runs the full
            // KA_IDLE_INTERVAL unless packet traffic sets it first.
            _manual_reset_event_idle = new ManualResetEvent(false);
            _manual_reset_event_comm = new ManualResetEvent(true);
            // The error handler is attached only to the port created with the field; a port
            // assigned later through ComPort does not get it.
            this.comPort.ErrorReceived += new SerialErrorReceivedEventHandler(OnError);
            _ka_thread.Name = "PELMENIX.PROTOCOL.KA.THREAD";
            _ka_thread.Start();
            _ignored_logged = new List<string>();
            _ignored_logged.Add("PWFM");
            _ignored_logged.Add("PWIN");
            _ignored_logged.Add("SMDO");
        }
        #endregion

        #region error handler
        /// <summary>
        /// Runs on a SerialPort event thread and only logs the error type; it does not close the
        /// port or change any state.
        /// </summary>
        void OnError(object sender, SerialErrorReceivedEventArgs e)
        {
            log.Error("Serial Port async error reported : " + e.EventType.ToString());
        }
        #endregion

        #region Dispose
        /// <summary>
        /// A second call returns at once. Closing first also stops the keep-alive engine before the
        /// thread is told to exit.
        /// </summary>
        public void Dispose()
        {
            if (_disposed)
                return;

            if (IsOpen())
                Close();
            _disposed = true;
            // Setting both events wakes any waiting thread, so the keep-alive loop can see
            // _disposed and exit; then the events are released.
            _manual_reset_event_idle.Set();
            _manual_reset_event_comm.Set();
            // Join waits for OnKAThreadLOOP to leave its loop; since the events are already set,
            // this takes at most about one KA_SLEEP_INTERVAL plus any poll in progress.
            _ka_thread.Join();
            _manual_reset_event_idle.Close();
            _manual_reset_event_comm.Close();
        }
        #endregion

        #region protocol logger filtering
        /// <summary>
        /// Returns the live list, so a caller can add or remove names and change what every later
        /// call keeps out of the log.
        /// </summary>
        public List<string> GetIgnoredLogged()
        {
            return _ignored_logged;
        }
        #endregion

        #region Compile-time variants

        /// <summary>
        /// One static logger for the class, named after the declaring type found through
        /// reflection.
        /// </summary>
        public static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		#endregion

        #region Max packet length
        /// <summary>
        /// Read on each access, so a changed setting applies to the next SetVars batch.
        /// </summary>
        public int MAXPacketLength
        {
            get
            {
                int def = DEFAULT_MAX_PACKET_LENGTH;
 
                try
                {
                    // Any failure to read the setting is logged and gives
                    // DEFAULT_MAX_PACKET_LENGTH (96).
                    def = PELMENIX.Properties.Settings.Default.MAXPacketLength;
                }
                catch(Exception e)
                {
                    log.Error("MAXPacketLength : " + e.ToString());
                    def = DEFAULT_MAX_PACKET_LENGTH;
                }


                return def;
            }
        }
        #endregion

        #region Keep alive
        /// <summary>
        /// Only clears the flag; the loop sees it within KA_SLEEP_INTERVAL. After the loop itself
        /// closes the port, polling stays off until this is called again.
        /// </summary>
        public void StartKAEngine()
        {
            _ka_thread_suspend = false;
        }

        /// <summary>
        /// Close also calls this, so polling stops whenever the port is closed through this class.
        /// </summary>
        public void StopKAEngine()
        {
            _ka_thread_suspend = true;
        }

        public bool KAEnabled
        {
            get { return _ka_enabled; }
            set { _ka_enabled = value; }
        }

        public int KARetries
        {
            get { return _ka_retries; }
            set { _ka_retries = value; }
        }

        /// <summary>
        /// Called after any successful read, so only back-to-back failures count toward closing the
        /// port.
        /// </summary>
        private void KAResetRetries()
        {
                Monitor.Enter(_ka_retries_lock);
                ///// /////
                _ka_retries_counter = 0; 
                ///// /////
                Monitor.Exit(_ka_retries_lock);
        }

        private int GetKARetries()
        {
            int value = 0;

            Monitor.Enter(_ka_retries_lock);
            ///// /////
            value = _ka_retries_counter;
            ///// /////
            Monitor.Exit(_ka_retries_lock);

            return value;
        }

        private void IncreaseKARetries()
        {
            Monitor.Enter(_ka_retries_lock);
            ///// /////
            _ka_retries_counter++;
            ///// /////
            Monitor.Exit(_ka_retries_lock);
        }

        /// <summary>
        /// Runs for the life of the object on the thread made in the constructor. It polls only
        /// when the engine is started, KAEnabled is true and the port is open.
        /// </summary>
        protected void OnKAThreadLOOP(Object data)
        {
            _ka_retries_counter = 0;
            while(!_disposed)
            {
                if(_ka_thread_suspend == false)
                {
                    // WaitOne returns true when the event was set, meaning WritePacket or
                    // ReadPacket ran during the wait, and false after 4000 ms of silence, which is
                    // when a poll is sent.
                    bool time_out = _manual_reset_event_idle.WaitOne(KA_IDLE_INTERVAL, false);
                    if (time_out == true)
                    {
                        // A set event means recent traffic: it is cleared and the loop goes
                        // straight back to waiting, skipping both the poll and the sleep. A poll's
                        // own write and read set the event, so the pass after a poll is used up
                        // this way, and the next poll follows about 4000 ms of silence.
                        _manual_reset_event_idle.Reset();

                        continue;
                    }

                    if (KAEnabled == true && IsOpen() == true)
                    {
                        string value = string.Empty;
                        // Uses the normal WritePacket/ReadPacket path, so the poll waits on the
                        // same comm gate as the callers' exchanges and cannot interleave with one.
                        bool b = GetVar("SFTR", out value);
                        if (b == false)
                        {
                            IncreaseKARetries();
                            // With the default KARetries of 2, the first failed poll only raises
                            // the counter to 1; the second in a row reaches 2 and closes the port.
                            if (GetKARetries() >= KARetries)
                            {
                                log.Info("no communication with port [close port + fire event]");
                                // Close also stops the engine, so no further polls follow until
                                // StartKAEngine is called.
                                Close();
                                if (CommunicationBraked != null)
                                {
                                    CommunicationBraked(this, EventArgs.Empty);
                                }
                            }
                        }
                    }
                }

                // Paces the loop while the engine is stopped or after a poll, and bounds how long
                // Dispose waits for the loop to see _disposed.
                Thread.Sleep(KA_SLEEP_INTERVAL);
            }

            _ka_thread.Abort();
        }
        #endregion

        #region Encoding methods
        public void SetEncoding(Encoding encoding)
        {
            this.encoding = encoding;
        }

        /// <summary>
        /// Returns false for an unknown name and leaves the current encoding in place. The port's
        /// own Encoding is copied from this field only in Open.
        /// </summary>
        public bool SetEncoding(string name)
        {
            bool b = false;
            try
            {
                this.encoding = Encoding.GetEncoding(name);
                b = true;
            }
            catch (Exception)
            {

            }

            return b;
        }
        #endregion

        #region Properties
        /// <summary>
        /// ProtocolCOM.Local
        /// </summary>
        /// 
        [Category("Local Port Settings")]
        [DisplayName("COM Port")]
        public SerialPort ComPort
        {
            // Replacing the port object keeps the encoding only if Open runs afterwards, since
            // Open copies the encoding onto whatever port is current.
            get { return this.comPort; }
            set { this.comPort = value; }
        }
        #endregion

        [Category("IO"),
        DisplayName("Baud Rate")
        ]
        public int BaudRate
        {
            get
            {
                // Passes straight through to the current SerialPort object.
                return this.comPort.BaudRate;
            }
            set
            {
                this.comPort.BaudRate = value;
            }
        }

        #region Write And Wait For String
        /// <summary>
        /// Writes a raw message and waits until the expected string is received.
        /// </summary>
        /// 
        public bool WriteAndWaitForString(string msg, string expected)
        {
            try
            {

                // Throws away unread input first so that ReadTo cannot match on an earlier reply;
                // this overload does not use the comm gate.
                string chars_string = comPort.BytesToRead > 0 ? comPort.ReadExisting() : "";//Clean buffers no return data but keep higher level responces
                log.Debug("Tx : " + msg);
                comPort.Write(msg);
                // Blocks until the expected text arrives, with SerialPort's ReadTimeout as the
                // only limit; a timeout exception is logged and gives false.
                chars_string = comPort.ReadTo(expected);

                log.Debug("Rx : " + chars_string);
            }
            catch (Exception e)
            {
                log.Error("", e);
                return false;
            }

            // Counts as proof of contact, so the keep-alive failure count goes back to zero.
            KAResetRetries();
            return true;
        }

        /// <summary>
        /// Polls instead of blocking: every 100 ms it appends whatever input is waiting and
        /// searches the whole accumulated text. For example, a timeout of 1000 gives about ten
        /// reads. It neither uses the comm gate nor resets the keep-alive count.
        /// </summary>
        public virtual bool WriteAndWaitForString(string tx, string rxs, int timeout)
        {
            if (!this.comPort.IsOpen)
            {
                log.Error(string.Format("COM port {0} is closed", this.comPort.PortName));
                return false;
            }

            if (tx == "")
            {
                log.Error(string.Format("Outgoing text is empty"));
                return false;
            }

            log.Info("Tx : " + tx);
            this.comPort.Write(tx);
            Stopwatch sw = new Stopwatch();
            sw.Reset();
            sw.Start();

            String rx = "";

            // Suspend ends the wait early; the final check below still returns true if the text
            // had already arrived.
            while (!this.IsSuspend() && sw.ElapsedMilliseconds < timeout)
            {
                // The check runs before each sleep, so a match found by the last read is seen
                // either here or in the check after the loop. An empty rxs matches at once, since
                // IndexOf of an empty string is 0.
                if (rx.IndexOf(rxs) >= 0)
                {
                    return true;
                }
                System.Threading.Thread.Sleep(100);
                String rxNew = "";
                rxNew = this.comPort.BytesToRead > 0 ? this.comPort.ReadExisting() : "";                
                if (rxNew != "")
                {
                    log.Info("Rx ["+sw.ElapsedMilliseconds+"] : " + rxNew);
                    rx += rxNew;
                    if (rx != "")
                        log.Info("Rx [" + rx.IndexOf(rxs) + "]: " + rx);
                }
            }
            if (rx.IndexOf(rxs) >= 0)
                return true;
            log.Error(string.Format("Got no ack from device. Timeout expired [{0} ms]",timeout));
            return false;
        }
        #endregion

        #region Device Status Functions
        /// <summary>
        /// Polls with the same query as the keep-alive loop and builds the status object from the
        /// reply text.
        /// </summary>
        public override bool GetDeviceStatus(out PELMENIXDeviceStatus pelmenixFirmwareInfo)
		{
            
			string res="";
			bool ret=this.GetVar("SFTR",out res);
			if(!ret)
			{
                log.Error("Failed to read device software version " + this.comPort.PortName);
                // One retry; its answer is used when it succeeds.
                ret = this.GetVar("SFTR", out res);
			}
			if(!ret)
			{
				// On failure the out value is still a new empty status object, never null.
				pelmenixFirmwareInfo=new PELMENIXDeviceStatus();
				return false;
			}
			pelmenixFirmwareInfo=new PELMENIXDeviceStatus(res);
			return true;
		}
        #endregion

        #region Connection methods

        /// <summary>
        /// Public IsOPen that use a LOCKED COMPort
        /// This protect if any request occured from outside
        /// see GetControlPCInformation()
        /// </summary>
        /// <returns></returns>
        public virtual bool IsOpen()
        {
            bool b;
            // Locks on the port object itself; Open takes the same lock.
            lock(this.comPort)//qui lock l'accesso alla COM
            {
                b = comPort.IsOpen;
            }

            return b;
        }

        /// <summary>
        /// Public bool Open() method with error logger
        /// </summary>
        /// <returns></returns>
        public virtual bool Open()
        {
            // Returns before the lock if already open, so the encoding is only copied onto the
            // port when it is actually opened.
            if (this.comPort.IsOpen) return true;

            lock (this.comPort)
            {
                try
                {
                    log.Info("Opening com port {" + comPort.PortName + "} ...");
                    // Must be set before Open so that char writes in WritePacket and ReadTo use
                    // the protocol encoding.
                    comPort.Encoding = encoding;
                    comPort.Open();
                    log.Info("Com port {" + comPort.PortName + "} opened.");
                }
                catch (Exception e)
                {
                    log.Error("Error opening com port {" + this.comPort.PortName + "}", e);

                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Public Close method
        /// </summary>
        /// 
        public override void Close()
        {
            // Stopped before closing so the keep-alive thread does not poll a port that is
            // closing; this applies even when the port was already closed.
            StopKAEngine();

            log.Info("Closing com port {" + this.comPort.PortName + "}");
            try
            {
                        // Errors are logged and not thrown, so callers cannot tell from Close
                        // whether the port really closed.
                        if (comPort.IsOpen)
                        {
                            comPort.Close();
                        }

            }
            catch (Exception e)
            {
                log.Error(e.Message);
            }
        }
        #endregion
        #region Enable / Disable
        /// <summary>
        /// NEW PROPERTY, REASON: EXTERNAL KEEPER TO BLOCK COM WHEN ENTER INTO QUEUE CONF
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSuspend()
        {
            // Virtual, so a subclass can tie suspension to its own state instead of the isSuspend
            // field.
            return this.isSuspend;
        }

        public virtual void Suspend()
        {
            this.isSuspend = true;
        }

        public virtual void Resume()
        {
            this.isSuspend = false;
        }
        #endregion
        #region Clean Input and Output Buffers
        /// <summary>
        /// Clean Input and Output Buffers, Fase1 transparency test approach -
        /// </summary>
        /// <returns></returns>
        public bool CleanBuffers()
        {
            // Drains only the input buffer. It returns true only when bytes were actually
            // discarded, and false when there was nothing or reading failed.
            try
            {
                string chars_string = comPort.BytesToRead > 0 ? comPort.ReadExisting() : "";
                if (chars_string != null && chars_string.Length > 0)
                {
                    log.Warn("a non empty read buffer was clean : " + chars_string);
                    // Leftover input is logged as a warning before being dropped. WritePacket
                    // calls this before every write and ignores the result.
                    return true;
                }
            }
            catch (Exception e)
            {
                log.Error(e.Message);
            } 


            return false;
        }
        #endregion

        #region Low level Read Write
        /// <summary>
        /// Sends one framed packet. A ReadPacket must follow, since only ReadPacket opens the comm
        /// gate again.
        /// </summary>
        public virtual bool WritePacket(string message)
        {
            return WritePacket(message, false);
        }
        private bool WritePacket(string message, bool idle_trigger)
        {
            if (this.comPort.IsOpen == false)
                return false;

            if (IsSuspend())
                return false;

            // Gate that serialises exchanges. WritePacket resets it and every exit path of
            // ReadPacket sets it again, so a write not followed by a read makes the next write
            // wait the full 8000 ms before going ahead anyway. The lock makes the wait and the
            // reset one step, so only one writer passes each time the gate opens.
            lock (_manual_reset_event_comm)
            {
                _manual_reset_event_comm.WaitOne(8000, false);
                _manual_reset_event_comm.Reset();
            }
            // Marks traffic so the keep-alive loop pushes back its next poll.
            _manual_reset_event_idle.Set();

            // Clears stale input before the write so the following ReadPacket sees only the reply
            // to this packet.
            CleanBuffers();

            string msg2write = "";
            byte[] incomeCRCBytes;

            try
            {
                // Both ends must agree on this setting, since ReadPacket uses it to choose how to
                // parse the reply.
                if(PELMENIX.Properties.Settings.Default.UseChecksum==true)
                {
                    incomeCRCBytes = new byte[2];
                    CRCCompute(message, ref incomeCRCBytes);

                    msg2write = String.Format("{0}{1}{2}", (char)CtrlChar.STX, message, (char)CtrlChar.ETB);
                    // The count passed is the string's character count, which matches the byte
                    // count for a single-byte encoding such as the default ISO-8859-1.
                    comPort.Write(encoding.GetBytes(msg2write), 0, msg2write.Length);
                    // The two CRC bytes are written raw, in the order CRCCompute returns them,
                    // without going through the encoding.
                    comPort.Write(incomeCRCBytes, 0, 1);
                    comPort.Write(incomeCRCBytes, 1, 1);
                    msg2write = String.Format("{0}", (char)CtrlChar.ETX);
                    comPort.Write(msg2write.ToCharArray(), 0, msg2write.Length);
  
                }
                else
                {
                    msg2write = String.Format("{0}{1}{2}", (char)CtrlChar.STX, message, (char)CtrlChar.ETX);
                    // Char writes are encoded by the SerialPort's own Encoding property, which
                    // Open sets to the encoding field.
                    comPort.Write(msg2write.ToCharArray(), 0, msg2write.Length);
  
                }
            }
            catch(Exception e)
            {
                log.Error("WritePacket Error : " + e.Message);
                return false;
            }
            return true;
        }
        #region command description
        /// <summary>
        ///                 one RS232 data packet
        ///                 A packet consists of a header (STX 02H) and a trailer (ETX 03H) sequence. 
        ///                 The characters inside the packet are interpreted as ASCII characters.
        ///                 
        ///                 The checksum is a 2-byte CRC16 value computed over the
        ///                 characters in the packet, up to and including the ETB (0x17) character.
        ///                 
        ///  PacketFormat :  STX Command ETB Checksum ETX 
        ///                  {2}      {}  {17}   {}{} {3}
        ///             
        ///  ... without checksum:
        ///                  STX Command ETX 
        ///                  {2}      {} {3}  
        ///         
        /// </summary>
        #endregion
        public virtual bool ReadPacket(out string message)
        {
            // Reads one framed reply and always opens the comm gate again before returning,
            // whether it succeeds or fails.
            return ReadPacket(out message, false);
        }
        private bool ReadPacket(out string message, bool idle_trigger)
        {
            message = "";

            if (this.comPort.IsOpen == false)
                return false;

            if (IsSuspend())
            {
                _manual_reset_event_comm.Set();
                return false;
            }

            // Marks traffic before the read, so a slow reply does not start a keep-alive poll.
            _manual_reset_event_idle.Set();

            byte[] comeCRCBytes = new byte[2];
            try
            {
                byte incomingByte = 0x00;

 
                // ReadByte blocks until a byte arrives or ReadTimeout expires; a timeout lands in
                // the catch below and gives false.
                incomingByte = (byte)comPort.ReadByte();
                if (incomingByte != (byte)CtrlChar.STX)
                {
                    log.Error( "ReadPacket Error : STX not found.");
                    _manual_reset_event_comm.Set();
                    return false; 
                }
                if (PELMENIX.Properties.Settings.Default.UseChecksum == true)
                {
                    byte[] chksum_in_readbuffer = new byte[1024];
                    chksum_in_readbuffer[0] = 0x00;
                    int count = 0;
                    while(true)
                    {
                        // Collects the body byte by byte until ETB. A body of more than 1024 bytes
                        // without ETB ends in an IndexOutOfRangeException, which the catch turns
                        // into false.
                        chksum_in_readbuffer[count] = (byte)comPort.ReadByte();
                        if ((byte)CtrlChar.ETB == chksum_in_readbuffer[count])//The character 0x17 is added to the end of the data string
                        {
                            // count is the number of bytes before ETB, so the message leaves out
                            // the ETB. For example, "A=1" followed by ETB gives count 3.
                            message = encoding.GetString((chksum_in_readbuffer), 0, count);
                            break;
                        }
                        count++;
                    }

                    // The two CRC bytes follow ETB directly, in the same order WritePacket sends
                    // them.
                    comeCRCBytes[0] = (byte)comPort.ReadByte();
                    comeCRCBytes[1] = (byte)comPort.ReadByte();
                    // CRCCompare adds the ETB back before computing, so the check covers the same
                    // bytes the sender covered.
                    if (CRCCompare(message, comeCRCBytes) == false)
                    {
                        log.Error("ReadPacket Error : Checksum error.");
                        _manual_reset_event_comm.Set();
                        return false;
                    }
                    incomingByte = (byte)comPort.ReadByte();
                    if (incomingByte != (byte)CtrlChar.ETX)
                    {
                        log.Error("ReadPacket Error : ETX not found.");
                        _manual_reset_event_comm.Set();
                        return false;
                    }
                }
                else
                {
                    // Without a checksum the body is everything up to ETX; ReadTo consumes the ETX
                    // and leaves it out of the result.
                    message = comPort.ReadTo(String.Format("{0}", (char)CtrlChar.ETX));
                }

            }
            catch(Exception e)
            {
                log.Error("ReadPacket Exception.", e);
                message = "";
                _manual_reset_event_comm.Set();
                return false; 
            }
            // Opening the gate here on success, and at each failure exit above, is what lets the
            // next WritePacket go ahead without its 8000 ms wait.
            _manual_reset_event_comm.Set(); 
            KAResetRetries();
            return true;
        }
		#endregion

        #region Getters
        /// <summary>
        /// Get all variables
        ///
        /// The GETMEM command is use to get all the variables.
        /// 
        /// Note : The GETDIA instruction is not part of this list but the application
        /// must send it right after to the Inspection Recipe is up loaded to instantiate 
        /// variables associated with automatic calibration.
        /// </summary>
        /// <param name="vars"></param>
        /// <returns></returns> 
        /// 
        public virtual bool GetAllVars(out StringDictionary vars)
        {
            List<string>listIgnoredLogged = GetIgnoredLogged();

            vars = new StringDictionary();

            log.Debug("Tx : GETMEM");

            StringBuilder strB = new StringBuilder();  

            /// Send "GETMEM" command.
            bool b = WritePacket("GETMEM");
            if (b == false)
                return false;

            string strVar = "";
            string[] parts = null;

            // Loop through all received variables.
            while (true)
            {
                // Lets Suspend abort a long variable listing between packets; the gate opens again.
                if (IsSuspend())
                {
                    _manual_reset_event_comm.Set();
                    return false;
                }

                // Each packet holds one "name=value" pair; any read failure ends the listing and
                // returns false, keeping the pairs already read in vars.
                b = ReadPacket(out strVar);
                if (b == false)
                    return false;
                
                // The device marks the end of the listing by echoing the command text.
                if (strVar == "GETMEM")
                    break;

                try
                {
                    // Only the first two pieces are kept, so "A=1=2" stores "1". A packet without
                    // "=" throws on parts[1], and a repeated name makes StringDictionary.Add
                    // throw; either way the catch clears vars and returns false. StringDictionary
                    // stores keys in lower case.
                    parts = strVar.Split(new char[] { '=' });
                    vars.Add(parts[0], parts[1]);
                    if (!listIgnoredLogged.Contains(parts[0].ToUpper()))
                    { 
                        strB.Append("Rx : " + parts[0] + "=" + parts[1]);
                    }
                }
                catch (Exception e)
                { 
                    // Logs the pairs gathered so far before the error, so the log shows where the
                    // listing broke.
                    log.Debug(strB);
                    log.Error ("GETMEM parse error " + strVar, e);
                    vars.Clear();
                    return false;
                }
            }

            log.Debug(strB);
            log.Warn("Insert delay after GETMEM : " + PELMENIX.Properties.Settings.Default.Delay);
            // Pauses for the configured number of milliseconds before the follow-up GETDIA
            // command.
            System.Threading.Thread.Sleep(PELMENIX.Properties.Settings.Default.Delay);

            string diagnostics = "";
            // The GETDIA reply is stored whole under the key "GETDIA"; if that command fails, the
            // whole call fails even though the variables were read.
            b = ExecuteVar("GETDIA", out diagnostics);
            if (b == true)
                vars.Add("GETDIA", diagnostics);
            else
                return false;

            return true;
        }
        /// <summary>
        /// Sends "name?" and expects "name=value" back. For example, GetVar("X") with reply "X=5"
        /// returns true with value "5".
        /// </summary>
        public virtual bool GetVar(string var, out string value)
        {
            List<string>listIgnoredLogged = GetIgnoredLogged();

            value = "";

            log.Debug("Tx : " + var + "?");

            bool b = WritePacket(var + "?");
            if (b == false)
                return false;

            // Receive packet.
            b = ReadPacket(out value);
            if (b == false)
                return false;
            if (!listIgnoredLogged.Contains(var.ToUpper()))
                log.Debug("Rx : " + var + "=" + value);

            // A bare "4" is the device's error reply and gives false; the raw reply is still left
            // in value.
            if (value == "4")
            {
                log.Error("RX : ERROR 4");
                return false;
            }



            // The name check is case-sensitive, and Replace removes every occurrence of "name=",
            // not only the leading one.
            if (!value.Contains(var + "="))
            {
                log.Error("RX : " + var + "= not found");
                return false;
            }

            value = value.Replace(var + "=", "");
            return true;
        }
        /// <summary>
        /// Sends the command text as is. Only a bare "4" counts as failure; any other reply, even
        /// an empty one, is returned in value as success.
        /// </summary>
        public virtual bool ExecuteVar(string var, out string value)
        {
            List<string>listIgnoredLogged = GetIgnoredLogged();

            value = "";

            log.Debug("Tx : " + var);
            bool b = WritePacket(var);
            if (b == false)
                return false;

            // Receive packet.
            b = ReadPacket(out value);
            if (b == false)
                return false;
            log.Debug("Rx : " + value);

            // Ignored names only keep the error line out of the log; the result is still false.
            if (value == "4")
            {
                if (!listIgnoredLogged.Contains(var.ToUpper()))
                    log.Error("ExecuteVar [" + var + "] Error : " + value);
                return false;
            }

            return true;
        }
        #endregion

        #region Setters
        /// <summary>
        /// The value parameter is reused to hold the device's reply after the write.
        /// </summary>
        public virtual bool SetVar(string var, string value)
        {
            List<string>listIgnoredLogged = GetIgnoredLogged();

            if (!listIgnoredLogged.Contains(var.ToUpper()))
                log.Debug("Tx : " + var + "=" + value);
            // Send packet.
            bool b = WritePacket(var + "=" + value);
            if (b == false)
                return false;

            // Receive packet.
            b = ReadPacket(out value);
            if (b == false)
                return false;
            log.Debug("Rx : " + value);

            // Only a reply of exactly "0" counts as success; anything else, including "4", gives
            // false.
            if (value != "0")
            {
                log.Error("RX : ERROR 4");
                return false;
            }


            return true;
        }

        /// <summary>
        /// Packs several "name=value" assignments into one packet, separated by STX characters, and
        /// sends a batch whenever the next item would push it past MAXPacketLength. An empty
        /// dictionary sends nothing and returns true.
        /// </summary>
        public override bool SetVars(StringDictionary vars)
        {
            List<string>listIgnoredLogged = GetIgnoredLogged();

            bool b = false;
            string str = "";
            String pktFirstType = "";
            String varStr = "";            
            //ATTENZIONE L ORDINE MSCF CONTA ANCHE SE OCCUPA L ULTIMA POSIZIONE 

            if (vars.ContainsKey("mscf"))// serve per trasportare il tutto
            {
                // StringDictionary keys ignore case, so this finds "mscf" in any casing. The entry
                // is removed from the caller's dictionary and placed at the start of the first
                // batch.
                pktFirstType = "mscf=" + vars["mscf"] + (char)CtrlChar.STX;
                vars.Remove("mscf");
            }
            /// Loop through camera variables.
            foreach (System.Collections.DictionaryEntry entry in vars)
            {
                if (!listIgnoredLogged.Contains(entry.Key.ToString().ToUpper()))
                    log.Debug("Tx : " + entry.Key + "=" + entry.Value);
                // Each item carries a trailing STX separator; the last separator is cut off with
                // Substring before a batch is sent.
                varStr = entry.Key + "=" + entry.Value + (char)CtrlChar.STX;

                // For example, with MAXPacketLength 96, a 90-character batch takes a 4-character
                // item (94), but a 10-character item (100) makes the batch go out first. An empty
                // batch never triggers a send, so a single item longer than the limit is still
                // sent alone.
                if (pktFirstType != "" && (pktFirstType.Length + varStr.Length) > MAXPacketLength)
                {
                    // Send packet.
                    b = WritePacket(pktFirstType.Substring(0, pktFirstType.Length - 1));
                    // Receive packet.
                    if (b == false)
                        return false;
                    b = ReadPacket(out str);
                    if (b == false)
                    {
                        log.Error("Rx : " + str);
                        return false;
                    }
                    // Every character of the reply must be '0'; an empty reply passes this check.
                    foreach (char c in str.ToCharArray())
                    {
                        if (c != '0')
                        {
                            log.Error("Rx : " + str);
                            return false;
                        }
                    }
                    log.Debug("Rx : " + str);
                    pktFirstType = "";
                }
                pktFirstType += varStr;
            }

            // Sends whatever is left after the loop, using the same reply rule as the batches
            // above.
            if (pktFirstType != "")
            {
                //O il messaggio va oltre la MAXPacketLength o comunque arriva alla fine del For inviare comunque

                // Send packet.
                b = WritePacket(pktFirstType.Substring(0, pktFirstType.Length - 1));
                // Receive packet.
                if (b == false)
                    return false;
                b = ReadPacket(out str);
                if (b == false)
                {
                    log.Error("Rx : " + str);
                    return false;
                }
                foreach (char c in str.ToCharArray())
                {
                    if (c != '0')
                    {
                        log.Error("Rx : " + str);
                        return false;
                    }
                }
                log.Debug("Rx : " + str);
            }

            return true;
        }
        #endregion
        #region CRC Checksum algo

        /// <summary>
        /// Computes the CRC16 of the value followed by the ETB (0x17) character.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="CRCBytes"></param>
        /// <returns></returns>
        public bool CRCCompute(string value, ref byte[] CRCBytes)
        {

            // The CRC covers the text plus a trailing ETB, matching what WritePacket frames and
            // what ReadPacket checks.
            uint checksum = CRCUtilities.CRC16.CRC16_calc(encoding.GetBytes(value+(char)CtrlChar.ETB));
            // BitConverter returns the 16-bit value's two bytes in the machine's byte order, low
            // byte first on little-endian machines; this is the byte order sent on the wire.
            CRCBytes = BitConverter.GetBytes((Int16)checksum);


            return true;
        }

        public bool CRCCompare(string value, byte[] incomeCRCBytes)
        {

            byte[] CRCBytes = new byte[2];

            CRCCompute(value, ref CRCBytes);
            // incomeCRCBytes must hold at least two bytes; both must match the recomputed pair in
            // the same positions.
            if ((incomeCRCBytes[0] != CRCBytes[0]) || (incomeCRCBytes[1] != CRCBytes[1]))
            {
                return false;
            }


            return true;
        }

        #endregion
    }
}
