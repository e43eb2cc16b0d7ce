using System.Collections.Specialized;

namespace PELMENIX
{
    /// <summary>
    /// Base of the serial protocols: the calls that each link overrides.
    /// </summary>
    public abstract class ProtocolBase
    {
        public virtual void Close()
        {
        }

        public virtual bool SetVars(StringDictionary vars)
        {
            return false;
        }

        public virtual bool GetDeviceStatus(out PELMENIXDeviceStatus pelmenixFirmwareInfo)
        {
            pelmenixFirmwareInfo = new PELMENIXDeviceStatus();
            return false;
        }
    }

    /// <summary>
    /// What the unit reports of itself: its software version, from the SFTR reply.
    /// </summary>
    public class PELMENIXDeviceStatus
    {
        public PELMENIXDeviceStatus()
            : this("")
        {
        }

        public PELMENIXDeviceStatus(string sftrReply)
        {
            SoftwareVersion = sftrReply;
        }

        public string SoftwareVersion { get; private set; }
    }
}
