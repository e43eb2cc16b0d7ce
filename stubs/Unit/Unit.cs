// Stand-in for the alarm communicator (the unit) and the modem in front of it: a device, so a plain
// stand-in that speaks the wire protocol, not a rebuild of its firmware. It runs on the far end of a
// socat pseudo-terminal pair, reads the serial line from stdin, answers on stdout and logs to stderr:
//   socat pty,raw,echo=0,link=COM4 EXEC:"mono Unit.exe direct|dialup|sms device.def"
// direct: the unit on a cable. dialup: a modem (AT dialogue, ATDT -> CONNECT), then the unit once its
// installer code (the PINC variable) arrives as a command, until +++ATH0. sms: a GSM modem in text
// mode whose message bodies (<code>NAME=value:NAME=value) are applied to the unit's variables.
// The variables live in memory, seeded from the Value keys of device.def.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Nini.Config;

namespace Unit
{
    public static class Program
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");
        static readonly Stream Input = Console.OpenStandardInput();
        static readonly Stream Output = Console.OpenStandardOutput();
        static readonly List<string> Names = new List<string>();
        static readonly HashSet<string> ReadOnly = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, string> Vars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        static TimeSpan clockOffset = TimeSpan.Zero;
        static string mode;
        static bool crc;
        static bool connected;
        static bool authorised;
        static bool smsBody;
        static int smsSent;

        public static void Main(string[] args)
        {
            mode = args.Length > 0 ? args[0] : "direct";
            foreach (IConfig section in new IniConfigSource(args.Length > 1 ? args[1] : "device.def").Configs)
            {
                if (section.Name == "GETDIA")
                    continue;
                Names.Add(section.Name);
                Vars[section.Name] = section.Get("Value", "");
                if (section.GetBoolean("ReadOnly"))
                    ReadOnly.Add(section.Name);
            }
            if (Vars["SFTR"] == "")
                Vars["SFTR"] = "1.00";
            Log("unit ready, mode " + mode + ", " + Names.Count + " variables");

            StringBuilder text = new StringBuilder();
            int b;
            while ((b = Input.ReadByte()) >= 0)
            {
                if (b == 2 && (mode == "direct" || connected))
                    Packet();
                else if (smsBody && b == 0x1A)
                {
                    smsBody = false;
                    Sms(text.ToString());
                    text.Length = 0;
                }
                else if (!smsBody && b == '\r')
                {
                    Modem(text.ToString().Trim());
                    text.Length = 0;
                }
                else
                    text.Append((char)b);
            }
        }

        static void Log(string line)
        {
            Console.Error.WriteLine("[unit] " + line);
        }

        static void Send(byte[] bytes)
        {
            Output.Write(bytes, 0, bytes.Length);
            Output.Flush();
        }

        static void Modem(string cmd)
        {
            if (cmd == "")
                return;
            Log("modem < " + cmd);
            if (cmd.StartsWith("+++"))
            {
                connected = false;
                authorised = false;
            }
            else if (mode == "direct" || !cmd.StartsWith("AT", StringComparison.OrdinalIgnoreCase))
                return;
            else if (mode == "dialup" && cmd.StartsWith("ATDT", StringComparison.OrdinalIgnoreCase))
            {
                connected = cmd.Substring(4).Trim() != "";
                Send(Latin1.GetBytes(connected ? "\r\nCONNECT 9600\r\n" : "\r\nNO CARRIER\r\n"));
                return;
            }
            else if (mode == "sms" && cmd.Contains("+CMGS="))
            {
                smsBody = true;
                Send(Latin1.GetBytes("\r\n> "));
                return;
            }
            else if (cmd.Equals("ATI3", StringComparison.OrdinalIgnoreCase))
                Send(Latin1.GetBytes("\r\nUnit stand-in modem\r\n"));
            Send(Latin1.GetBytes("\r\nOK\r\n"));
        }

        static void Sms(string body)
        {
            Send(Latin1.GetBytes("\r\n+CMGS: " + (++smsSent) + "\r\n\r\nOK\r\n"));
            string code = Vars["PINC"];
            if (!body.StartsWith(code))
            {
                Log("SMS without the installer code ignored: " + body);
                return;
            }
            foreach (string cmd in body.Substring(code.Length).Split(':'))
                Log("SMS " + cmd + " -> " + Answer(cmd));
        }

        static void Packet()
        {
            List<byte> body = new List<byte>();
            int b;
            while ((b = Input.ReadByte()) != 0x17 && b != 3)
            {
                if (b < 0)
                    return;
                body.Add((byte)b);
            }
            string msg = Latin1.GetString(body.ToArray());
            crc = b == 0x17;
            bool valid = true;
            if (crc)
            {
                body.Add(0x17);
                uint sum = CRCUtilities.CRC16.CRC16_calc(body.ToArray());
                valid = Input.ReadByte() == (sum & 0xFF) & Input.ReadByte() == (sum >> 8 & 0xFF);
                Input.ReadByte();
            }
            Log("< " + msg.Replace('\x02', '|') + (valid ? "" : " (bad CRC)"));
            if (!valid)
                Reply("4");
            else if (mode == "dialup" && !authorised)
            {
                authorised = msg == Vars["PINC"];
                Reply(authorised ? "0" : "4");
            }
            else if (msg == "GETMEM")
            {
                foreach (string name in Names)
                    Reply(name + "=" + Vars[name]);
                Reply("GETMEM");
            }
            else
                Reply(Answer(msg));
        }

        static void Reply(string text)
        {
            List<byte> packet = new List<byte> { 2 };
            packet.AddRange(Latin1.GetBytes(text));
            if (crc)
            {
                packet.Add(0x17);
                uint sum = CRCUtilities.CRC16.CRC16_calc(packet.GetRange(1, packet.Count - 1).ToArray());
                packet.Add((byte)sum);
                packet.Add((byte)(sum >> 8));
            }
            packet.Add(3);
            Send(packet.ToArray());
        }

        /// <summary>The unit's answer to one command: NAME?, NAME=value (several joined by STX), CLK, GETDIA, EXTPRG; 4 is an error.</summary>
        static string Answer(string msg)
        {
            if (msg == "GETDIA")
                return "P0A0B0S4E0I0000O0000C" + (DateTime.Now + clockOffset).ToString("dd/MM/yy,HH:mm", CultureInfo.InvariantCulture);
            if (msg == "EXTPRG")
                return "0";
            if (msg.StartsWith("CLK "))
            {
                DateTime clock;
                if (!DateTime.TryParseExact(msg.Substring(4), "dd/MM/yy,HH,mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out clock))
                    return "4";
                clockOffset = clock - DateTime.Now;
                return "0";
            }
            if (msg.EndsWith("?"))
            {
                string name = msg.Substring(0, msg.Length - 1);
                return Vars.ContainsKey(name) ? name + "=" + Vars[name] : "4";
            }
            string reply = "";
            foreach (string pair in msg.Split('\x02'))
            {
                int eq = pair.IndexOf('=');
                string name = eq > 0 ? pair.Substring(0, eq) : "";
                bool set = Vars.ContainsKey(name) && !ReadOnly.Contains(name);
                if (set)
                    Vars[name] = pair.Substring(eq + 1);
                reply += set ? "0" : "4";
            }
            return reply;
        }
    }
}
