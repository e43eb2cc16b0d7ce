using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using PELMENIX;
using log4net;

namespace PELMENIX
{	
	public class COMProtocolBase:ProtocolBase
	{
        protected static readonly ILog log = LogManager.GetLogger(typeof(COMProtocolBase));

		protected SerialPort comPort=new SerialPort();
	
		[Category("IO"),
		DisplayName("Serial Port")
        ]
		public string ComPort
		{
			get
			{
				return this.comPort.PortName;
			}

			set
			{
				this.comPort.PortName=value;
			}
		}

        [Category("IO"),
        DisplayName("Baud Rate")
        ]
        public int BaudRate
        {
            get
            {
                return this.comPort.BaudRate;
            }
            set
            {
                this.comPort.BaudRate = value;
            }
        }


        /// <summary>
        /// The default wait is 30 s.
        /// </summary>
        public virtual bool WriteAndWaitForString(String tx, string rxs)
        {
            return this.WriteAndWaitForString(tx, rxs, 30000);
        }

        /// <summary>
        /// The reply is collected every 100 ms and matched against everything received so far, so a
        /// match split across reads still counts. A suspend ends the wait as a failure.
        /// </summary>
        public virtual bool WriteAndWaitForString(string tx, string rxs, int timeout)
        {
            if (!this.comPort.IsOpen)
            {
                log.Error(string.Format("COM port {0} is closed", this.comPort.PortName));
                return false;
            }

            // An empty command fails at once, so nothing is written.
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

            while (!this.IsSuspend() && sw.ElapsedMilliseconds < timeout)
            {
                if (rx.IndexOf(rxs) >= 0)
                {
                    return true;
                }
                System.Threading.Thread.Sleep(100);
                String rxNew = "";
                rxNew = this.comPort.ReadExisting();                
                if (rxNew != "")
                {
                    log.Info("Rx ["+sw.ElapsedMilliseconds+"] : " + rxNew);
                    rx += rxNew;
                    if (rx != "")
                        log.Info("Rx [" + rx.IndexOf(rxs) + "]: " + rx);
                }
            }
            log.Error(string.Format("Got no ack from device. Timeout expired [{0} ms]",timeout));
            return false;
        }

	public override bool SetVars(StringDictionary vars)
	{
	    foreach (string s in vars.Keys)
	    {
	        // Vars go one at a time in key order; the first failure stops the rest, so keys before
	        // it stay written.
	        if (this.SetVar(s, (string) vars[s]))
	        {
	            log.Info(s + "={" + vars[s] + "} verified.");
	            continue;
	        }
	        else
	        {
                log.Info(s + "={" + vars[s] + "} verification failure.");
	            return false;
	        }
	    }
	    return true;
    }

        #region Device Status Functions
        public override bool GetDeviceStatus(out PELMENIXDeviceStatus pelmenixFirmwareInfo)
		{
            
			string res="";
			bool ret=this.GetVar("SFTR",out res);
			if(!ret)
			{
                log.Error("Failed to read device software version " + this.comPort.PortName);
                // This retry's result is thrown away; the method still returns false with an empty
                // status.
                ret = this.GetVar("SFTR", out res);
				pelmenixFirmwareInfo=new PELMENIXDeviceStatus();
				return false;
			}
			pelmenixFirmwareInfo=new PELMENIXDeviceStatus(res);
			return true;
		}
        #endregion

        public override void Close()
		{
		    // Close is only attempted on an open port, and errors are logged rather than thrown,
		    // so base.Close always runs.
		    if (this.comPort.IsOpen)
			{
				try
				{
				    this.comPort.Close();
				}
				catch(Exception e)
				{
				    log.Error(e.Message + e.StackTrace);
				}
			}
	        base.Close();
		}
	}
}
