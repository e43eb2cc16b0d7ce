/*
 * Sends device commands as text messages through a GSM modem on the serial port. Open checks that
 * both settings are non-empty and initialises the modem with AT commands. ExecuteVar, GetVar,
 * SetVar and SetVars each build a message that starts with the installer code and pass it to
 * SendSMS, which tries up to three times. No reply is read, so true means only that the modem
 * accepted the message.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.ComponentModel;
using PELMENIX;

namespace PELMENIX
{
	public class SMSProtocol : COMProtocolBase
	{
		string destPhoneNumber="0555550100";
		string installerCodeNumber="0200";
		public SMSProtocol()
		{
			// KAEnabled is false here, and Open never calls StartKAEngine.
			this.KAEnabled=false;
		}
		public override string ToString()
		{
			return Properties.Resources.SMSSending;
		}
        [DisplayName("Destination Phone Number"),
        Category("PELMENIX Device Settings")
        ]
		public string DestPhoneNumber
		{
			get
			{
				return this.destPhoneNumber;
			}
			set
			{
				this.destPhoneNumber=value;
			}
		}
        [Category("PELMENIX Device Settings"),
        DisplayName("Installer Code Number")
        ]
		public string InstallerCodeNumber
		{
			get
			{
				return this.installerCodeNumber;
			}
			set
			{
				this.installerCodeNumber=value;
			}
		}

		public override bool Open()
		{
			if(destPhoneNumber==null||destPhoneNumber==""||
				installerCodeNumber==null||installerCodeNumber=="")
			{
				MessageBox.Show("destPhoneNumber or installerCodeNumber are Empty");
				return false;
			}
			this.comPort.DtrEnable=true;
			this.comPort.ReadTimeout=6000;
			this.comPort.NewLine="\r";
			if(base.Open())
			{
				string tx="AT\r";
				if(this.WriteAndWaitForString(tx,"OK"))
				{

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
					// Returns true once AT answered OK; later command results are not checked.
					return true;
				}
			}
			this.Close();
			return false;
		}
		private bool SendSMS(string phone,string text)
		{
			// Each attempt sends AT, sets text mode with the number and waits for the "> " prompt.
			// It then sends the text ended by Ctrl-Z (0x1A) and needs "+CMGS: " plus an OK in the
			// rest of the buffer; a failed attempt waits 10 s.
			for(int i=0;i<3;i++)
			{
				string cmd="AT\r";
				if(WriteAndWaitForString(cmd,"OK"))
				{
					cmd=string.Format("AT+CMGF=1;+CMGS=\"{0}\"\r",phone);
					if(WriteAndWaitForString(cmd,"> "))
					{
						if(WriteAndWaitForString(text+(char)0x1A,"+CMGS: "))
						{
							string rx=comPort.BytesToRead > 0 ? comPort.ReadExisting() : "";
							log.Debug("Rx : "+rx);
							if(rx.IndexOf("OK")>=0)
							{
								System.Threading.Thread.Sleep(1000);
								return true;
							}
						}
					}
				}
				log.Debug("retry send sms due to timeout sleep 10 sec");
				System.Threading.Thread.Sleep(10000);
			}
			return false;
		}
		public override bool ExecuteVar(string var, out string value)
		{
			// The value is the second space-separated word, e.g. "ABC 12" gives "12"; a var with
			// no space throws. True only means the SMS was sent.
			value=var.Split(' ')[1];
			log.Info("Sending SMS ...");
			log.Debug(var);
			// The code is prefixed with no separator: "0200" and "ABC 12" give "0200ABC 12".
			return this.SendSMS(DestPhoneNumber, this.installerCodeNumber+var);
		}

		public override bool GetVar(string var, out string value)
		{
			// No reply is read, so value stays empty.
			value="";
			log.Info("Sending SMS ...");
			log.Debug(var+"?");
            return this.SendSMS(DestPhoneNumber, this.installerCodeNumber + var + "?");
		}

		public override bool SetVar(string var,string value)
		{
			log.Info("Sending SMS ...");
			log.Debug(var+"="+value);
			return this.SendSMS(DestPhoneNumber, this.installerCodeNumber+var+"="+value);
		}
		public override bool SetVars(StringDictionary vars)
		{
			log.Info("Sending SMS ...");
			string tx="";
			string body="";
			string pair="";
			// StringDictionary yields lowercase keys. Pairs "key=value:" are packed until one more
			// would pass 150 characters. For example, a 140-character body plus a 12-character
			// pair is 152, so the body goes out without its last colon and the pair starts the
			// next message.
			foreach(string key in vars.Keys)
			{
				pair=key+"="+vars[key]+":";
				if(body!="" && body.Length+pair.Length > 150)
				{
					tx=this.installerCodeNumber+body.Substring(0,body.Length-1);
					if(!this.SendSMS(DestPhoneNumber,tx))
					{
						return false;
					}
					body="";
				}
				body=body+pair;
			}
			if(body!="")
			{
				tx=this.installerCodeNumber+body.Substring(0,body.Length-1);
				if(!this.SendSMS(DestPhoneNumber,tx))
				{
					return false;
				}
			}
			return true;
		}
	}
}
