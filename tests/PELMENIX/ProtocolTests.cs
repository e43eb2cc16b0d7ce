using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using PELMENIX;
using Xunit;

namespace Tests.PELMENIX
{
    /// <summary>The protocols over a socat pseudo-terminal to the unit's stand-in (stubs/Unit), as the program uses them.</summary>
    public class ProtocolTests
    {
        /// <summary>A socat pty linked as COM4 in a new folder, its far end running Unit.exe in the given mode (or a second pty).</summary>
        internal sealed class Line : IDisposable
        {
            public readonly string Port;
            public readonly string Far;
            private readonly Process socat;

            public Line(string mode)
            {
                // A new folder per line, so parallel tests never share a COM4 link.
                string dir = Path.Combine(Path.GetTempPath(), "unit-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                string here = AppDomain.CurrentDomain.BaseDirectory;
                Port = Path.Combine(dir, "COM4");
                Far = Path.Combine(dir, "FAR");
                // With no mode, the far end is a second pty that the test drives itself; otherwise
                // it runs Unit.exe in that mode on the device.def beside the tests.
                string end = mode == null ? "pty,raw,echo=0,link=" + Far : "EXEC:\"mono " + Path.Combine(here, "Unit.exe") + " " + mode + " " + Path.Combine(here, "device.def") + "\"";
                // stderr is redirected so UnitLog can read what the far end wrote there.
                socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " " + end) { UseShellExecute = false, RedirectStandardError = true });
                // Waits at most 50 × 100 ms = 5 s for socat to make the link, then goes on without
                // an error.
                for (int i = 0; i < 50 && !File.Exists(mode == null ? Far : Port); i++)
                    Thread.Sleep(100);
            }

            /// <summary>
            /// ReadToEnd returns only once socat has exited, so the line is disposed first and
            /// unusable afterwards.
            /// </summary>
            public string UnitLog()
            {
                Dispose();
                return socat.StandardError.ReadToEnd();
            }

            public void Dispose()
            {
                // HasExited guards Kill, so Dispose may run twice, as in the keep-alive test.
                // WaitForExit makes sure the ptys are gone before the next test.
                if (!socat.HasExited)
                    socat.Kill();
                socat.WaitForExit();
            }
        }

        /// <summary>
        /// Only the port name is set; each test opens the protocol itself.
        /// </summary>
        private static T Connect<T>(Line line, T protocol) where T : COMProtocolBase
        {
            protocol.ComPort.PortName = line.Port;
            return protocol;
        }

        [Fact]
        public void DirectCableReadsAndWritesTheUnitsVariablesWithAndWithoutChecksum()
        {
            using (Line line = new Line("direct"))
            using (DirectProtocol protocol = Connect(line, new DirectProtocol()))
            {
                Assert.True(protocol.Open());
                string value;
                Assert.True(protocol.GetVar("PINC", out value));
                Assert.Equal("0200", value);

                // the keep-alive, a screen task and a field edit asking at the same moment each get their own answer
                int wrong = 0;
                // Three threads of 25 requests each; any failed read or any answer meant for
                // another thread counts as wrong.
                Action<string, string> ask = (name, expected) =>
                {
                    for (int i = 0; i < 25; i++)
                    {
                        string answer;
                        if (!protocol.GetVar(name, out answer) || answer != expected)
                            Interlocked.Increment(ref wrong);
                    }
                };
                Thread keepAlive = new Thread(() => ask("SFTR", "1.00"));
                Thread task = new Thread(() => ask("SYRT", "3"));
                keepAlive.Start();
                task.Start();
                ask("PINC", "0200");
                keepAlive.Join();
                task.Join();
                Assert.Equal(0, wrong);

                // a variable longer than a packet goes out alone
                string address = "Unit 4, Riverside Industrial Estate, Long Lane, Upper Heyford, Oxfordshire OX25 5TA, United Kingdom";
                Assert.True(protocol.SetVars(new StringDictionary { { "PADD", address } }));
                Assert.True(protocol.GetVar("PADD", out value));
                Assert.Equal(address, value);
                Assert.True(protocol.SetVar("PPET", "12"));
                StringDictionary vars = new StringDictionary();
                // Each PCS value is "0555000", the digit, and 16 zeros: 24 characters.
                for (int i = 1; i <= 6; i++)
                    vars.Add("PCS" + i, "0555000" + i + "0000000000000000");
                // StringDictionary keeps its keys in lower case, so "mscf" is sent as written and
                // all["MSCF"] finds it. This is also why the unit logs "ppet" below.
                vars.Add("mscf", "3");
                Assert.True(protocol.SetVars(vars));
                StringDictionary all;
                Assert.True(protocol.GetAllVars(out all));
                Assert.Equal("12", all["PPET"]);
                Assert.Equal("05550006" + "0000000000000000", all["PCS6"]);
                Assert.Equal("3", all["MSCF"]);
                Dictionary<string, object> diagnostics;
                // GETDIA comes back among the variables, and its reply parses like any diagnostics
                // reply.
                Helper.ParseDiagnostics(all["GETDIA"], out diagnostics);
                Assert.Equal(4, diagnostics["SIGNAL"]);

                // UseChecksum is a shared setting, so the finally turns it back on for the other
                // tests.
                global::PELMENIX.Properties.Settings.Default.UseChecksum = false;
                try
                {
                    Assert.True(protocol.GetVar("PPET", out value));
                    Assert.Equal("12", value);
                }
                finally
                {
                    global::PELMENIX.Properties.Settings.Default.UseChecksum = true;
                }
                protocol.Close();
                Assert.False(protocol.IsOpen());
            }
        }

        [Fact]
        public void RepliesWithABadChecksumOrErrorCodeFourAreRefused()
        {
            // No mode: the test plays the unit on the far pty with Answer.
            using (Line line = new Line(null))
            using (SerialPort unit = new SerialPort(line.Far))
            using (COMProtocolBase protocol = Connect(line, new COMProtocolBase()))
            {
                unit.Open();
                Assert.True(protocol.Open());
                byte[] crc = new byte[2];
                // The checksum of the right body with its first byte flipped must make GetVar
                // fail.
                protocol.CRCCompute("SFTR=1.00", ref crc);
                crc[0] ^= 0xFF;
                Answer(unit, "SFTR=1.00", crc);
                string value;
                Assert.False(protocol.GetVar("SFTR", out value));
                // A reply of "4" with a valid checksum is an error, and both GetVar and SetVar
                // refuse it. Answer serves one request, so it is called once per request.
                protocol.CRCCompute("4", ref crc);
                Answer(unit, "4", crc);
                Assert.False(protocol.GetVar("XXXX", out value));
                Answer(unit, "4", crc);
                Assert.False(protocol.SetVar("SFTR", "2"));
                protocol.Close();
            }
        }

        /// <summary>Plays the unit on the raw line: once a request has come, answers it with this body and checksum.</summary>
        private static void Answer(SerialPort unit, string body, byte[] crc)
        {
            // Waits for the first request bytes and sleeps 100 ms so the rest arrives. It then
            // drops the request and replies with STX, body, ETB, the two checksum bytes and ETX.
            new Thread(() =>
            {
                while (unit.BytesToRead == 0)
                    Thread.Sleep(20);
                Thread.Sleep(100);
                unit.ReadExisting();
                unit.Write("\x02" + body + "\x17");
                unit.Write(crc, 0, 2);
                unit.Write("\x03");
            }).Start();
        }

        [Fact]
        public void DialupConnectsOnlyWithTheUnitsInstallerCode()
        {
            using (Line line = new Line("dialup"))
            using (DialupProtocol protocol = Connect(line, new DialupProtocol()))
            {
                protocol.DestPhoneNumber = "0555550100";
                protocol.InstallerCodeNumber = "9999";
                // With the wrong installer code, Open fails and leaves the link closed.
                Assert.False(protocol.Open());
                Assert.False(protocol.IsOpen());
                protocol.InstallerCodeNumber = "0200";
                Assert.True(protocol.Open());
                string value;
                Assert.True(protocol.GetVar("PPET", out value));
                protocol.Close();
                // Close hangs up the modem, which the unit logs.
                Assert.Contains("modem < +++ATH0", line.UnitLog());
            }
        }

        [Fact]
        public void SmsSetVarsReachesTheUnitsVariables()
        {
            using (Line line = new Line("sms"))
            using (SMSProtocol protocol = Connect(line, new SMSProtocol()))
            {
                Assert.True(protocol.Open());
                StringDictionary vars = new StringDictionary();
                vars.Add("PPET", "7");
                vars.Add("I1LB", "Front door");
                Assert.True(protocol.SetVars(vars));
                // a pair longer than one SMS body goes out alone
                string notes = "Keyholder J. Smith 0555 550 199, second keyholder A. Jones 0555 550 188, alarm company Riverside Security 0555 550 177, gate code at the rear entrance 4711";
                Assert.True(protocol.SetVars(new StringDictionary { { "PADD", notes } }));
                protocol.Close();
                string log = line.UnitLog();
                Assert.Contains("SMS ppet=7 -> 0", log);
                Assert.Contains("SMS i1lb=Front door -> 0", log);
                Assert.Contains("SMS padd=" + notes + " -> 0", log);
            }
        }

        [Fact]
        public void KeepAliveClosesTheLinkWhenTheUnitStopsAnswering()
        {
            using (Line line = new Line("direct"))
            using (DirectProtocol protocol = Connect(line, new DirectProtocol()))
            using (ManualResetEvent braked = new ManualResetEvent(false))
            {
                // With one retry, a single unanswered keep-alive is enough to close the link.
                protocol.KARetries = 1;
                protocol.CommunicationBraked += delegate { braked.Set(); };
                Assert.True(protocol.Open());
                // Killing the unit stops all answers; the event has up to 20 s to fire.
                line.Dispose();
                Assert.True(braked.WaitOne(20000));
                Assert.False(protocol.IsOpen());
            }
        }
    }
}
