/*
 * Connects to a remote device through a Hayes-style modem on the serial port, and disconnects it.
 * Open checks the modem with AT, resets and sets it up, and dials DestPhoneNumber. It then
 * authenticates by passing the installer code to ExecuteVar, reads SFTR and calls StartKAEngine.
 * IsSuspend is polled between steps, and from dialing onward each early exit writes "+++ATH0" to
 * escape to command mode and hang up. Close sends EXTPRG before the same hang-up.
 */
using System;
using System.IO.Ports;
using System.ComponentModel;
using System.Windows.Forms;
using PELMENIX;

namespace PELMENIX
{
	public class DialupProtocol : COMProtocolBase
	{
		/// <summary>
		/// Dialled as given after "ATDT "; empty by default.
		/// </summary>
		string destPhoneNumber=string.Empty;
		string installerCodeNumber="0200";

		public override string ToString()
		{
			return Properties.Resources.RemoteModem;
		}

        [Category("PELMENIX Device Settings"), 
        DisplayName("Destination Phone Number")
        ]
        public string DestPhoneNumber
        {
            get
            {
                return destPhoneNumber;
            }
            set
            {
                destPhoneNumber = value;
            }
        }

        [Category("PELMENIX Device Settings"),
        DisplayName("Installer Code Number")
        ]
        public string InstallerCodeNumber
        {
            get
            {
                return installerCodeNumber;
            }
            set
            {
                installerCodeNumber = value;
            }
        }
	
		public override bool Open()
		{
		    this.comPort.DtrEnable=true;
			this.comPort.ReadTimeout=6000;
			// RtsEnable is set before Handshake because SerialPort refuses RtsEnable changes under
			// RequestToSend handshaking.
			this.comPort.RtsEnable=true;
			this.comPort.Handshake=Handshake.RequestToSend;
			if(!base.Open()) return false;

			if(this.IsSuspend())
			{
				base.Close();
				return false;
			}

            log.Info("AT - trying AT command...");
			// Only this first reply decides whether to go on; the ATZ, ATI3 and ATV1Q0E0 results
			// are ignored.
			if(this.WriteAndWaitForString("AT\r","OK"))
			{

                if (this.IsSuspend())
                {
                    base.Close();
                    return false;
                }
                log.Info("ATZ - trying to reset modem...");
				this.WriteAndWaitForString("ATZ\r","OK");
				if(this.IsSuspend())
				{
					base.Close();
					return false;
				}

                log.Info("ATI3 - query modem manufacture...");
				this.WriteAndWaitForString("ATI3\r","OK");
			
				if(this.IsSuspend())
				{
					base.Close();
					return false;
				}

                log.Info("ATV1Q0E0 - set verbose,set result codes, disable echo...");
				this.WriteAndWaitForString("ATV1Q0E0\r","OK");

				if(this.IsSuspend())
				{
					base.Close();
					return false;
				}
			
				string tx="";
				string rx="";
				tx="ATDT "+this.destPhoneNumber+"\r";

                log.Debug("Tx : ATDT " + this.destPhoneNumber + " - dialing remote device please wait ...");

				// Written directly; the reply is collected by the polling loop below.
				this.comPort.Write(tx);
				do
				{
					if(this.IsSuspend())
					{
						this.comPort.Write("+++ATH0\r");
						base.Close();
						return false;
					}
					System.Threading.Thread.Sleep(500);
					// Every 500 ms this takes whatever is buffered and checks that chunk on its
					// own: a failure word hangs up, while OK or CONNECT ends the loop.
					rx=this.comPort.BytesToRead > 0 ? this.comPort.ReadExisting() : "";
					if(rx!="")log.Debug("Rx : "+rx);
					if(rx.IndexOf("NO DIALTONE")>=0||
						rx.IndexOf("BUSY")>=0||
						rx.IndexOf("ERROR")>=0||
						rx.IndexOf("NO CARRIER")>=0)
					{
						this.comPort.Write("+++ATH0\r");
						base.Close();
						return false;
					}
				}
				while(rx.IndexOf("OK")<0&&rx.IndexOf("CONNECT")<0);
                log.Info("Remote device connected.");

				if(this.IsSuspend())
				{
			        this.comPort.Write("+++ATH0\r");
					// Goes through the override below, so EXTPRG is sent and "+++ATH0" is written
					// again before closing.
					this.Close();
					return false;
				}

				log.Info("Authenticating using installer code : "+this.installerCodeNumber+" ...");
				// The installer code itself is the variable name given to ExecuteVar.
				bool ret=this.ExecuteVar(this.installerCodeNumber,out rx);
				if(!ret)
				{
					log.Error("Authentication Failure.");
					this.comPort.Write("+++ATH0\r");
					base.Close();
					return false;					
				}
				if(this.IsSuspend())
				{
					this.comPort.Write("+++ATH0\r");
					base.Close();
					return false;
				}
				string res="";
				ret=this.GetVar("SFTR", out res);
				if(!ret)
				{
					log.Error("Failed to read device software version "+this.comPort.PortName);
					this.comPort.Write("+++ATH0\r");
					base.Close();
					return false;
				}
				log.Info("Device software version : " + res);
				this.StartKAEngine();

				return true;
			}
			else
			{
				base.Close();
				return false;
			}

		}
		public override void Close()
		{
			// Skips everything when the port is closed; an exception from EXTPRG or the hang-up is
			// logged so base.Close still runs.
			if(this.comPort.IsOpen)
			{
			    try
                {
			        var s = "";
			        this.ExecuteVar("EXTPRG", out s);
			        this.comPort.Write("+++ATH0\r");
			    }
			    catch (Exception ex)
			    {
			        log.Error(ex.Message);
			    }
			    base.Close();
                
            }
		}
	}
}
