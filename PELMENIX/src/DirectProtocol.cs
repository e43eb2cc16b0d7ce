/*
 * Talks to the device over a direct serial link. Open reads SFTR with a 4-second timeout and calls
 * StartKAEngine only if that read succeeds. Close sends EXTPRG before closing.
 */
using System;
using System.Windows.Forms;

namespace PELMENIX
{
	public class  DirectProtocol : COMProtocolBase
	{
		public override string ToString()
		{
			return Properties.Resources.LocalCable;
		}
		public override bool Open()
		{
			if(base.Open())
			{
				this.comPort.ReadTimeout=4000;
                String res = "";
				bool ret=GetVar("SFTR", out res);
				if(!ret)
				{
					log.Error("Failed to read device software version "+this.comPort.PortName);
					base.Close();
					return false;
				}
                log.Info("Device software version : " + res);
				this.StartKAEngine();
				return true;
			}
			return false;
		}
		public override void Close()
		{
		    var s = "";
            ExecuteVar("EXTPRG", out s);
			base.Close();
		}
	}
}
