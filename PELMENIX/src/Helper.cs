/*
 * Converts between the values the program holds and the strings a PELMENIX device sends and
 * accepts, and keeps one shared active protocol. ParseDateTime reads the device's
 * day/month/year,hour:minute text, and ParseDiagnostics reuses it both to seed and to fill its
 * CLOCK entry. ConvertObjectValueToDeviceValue and ConvertDeviceValueToObjectValue form a pair:
 * one writes typed values as device text and the other reads them back. Both map
 * PELMENIX_EVENT_BITS flags through PELMENIX_EVENT by member name. The remaining methods are
 * lookups keyed by an exact, case-sensitive command string, and the only mutable state is the
 * active protocol field.
 */
using System;
using System.Collections.Generic;

using System.Timers;
using log4net;

namespace PELMENIX
{
	public class Helper
	{

		
        /// <summary>
        /// Shared by every method below. Parse failures are logged here and turned into defaults,
        /// null or false rather than rethrown.
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Process-wide slot with no locking. It stays null until SetActiveProtocol is called, and
        /// each call replaces the previous value.
        /// </summary>
        private static IProtocol activeProtocol = null;
        public static IProtocol GetActiveProtocol()
        {
            return Helper.activeProtocol;
        }
        public static void SetActiveProtocol(IProtocol protocol)
        {
            Helper.activeProtocol = protocol;
        }

        /// <summary>
        /// Null or the all-zero string skips parsing and returns the defaults, 1970-01-01 13:00:00.
        /// </summary>
        public static DateTime ParseDateTime(string time)
        {
            int year = 1970;
            int month = 1;
            int day = 1;
            int hour = 13;
            int minute = 0;
            int second = 0;

            // If a token is missing or not numeric, the catch below keeps whichever fields were
            // already assigned and leaves the rest at their defaults.
            try
            {
                //D/M/Y H:M
                //26/03/12,13:14
                if (time != null && time!="00/00/00,00:00")
                {
                    // Splitting on '/', ',' and ':' gives day, month, two-digit year, hour and
                    // minute in tokens 0 to 4. Seconds are not in the text and stay 0.
                    string[] t = time.Split(new char[] { '/', ',', ':' });
                    day = int.Parse(t[0]);
                    month = int.Parse(t[1]);
                    // Only two year digits are sent, so "12" becomes 2012.
                    year = 2000 + int.Parse(t[2]);
                    hour = int.Parse(t[3]);
                    minute = int.Parse(t[4]);
                    second = 0;
                }
            }
            catch (Exception ex)
            {
                log.Error("Error Parsing PELMENIX Date Time string value=" + time, ex);
            }
            DateTime dt = new DateTime(year, month, day, hour, minute, second);
            return dt;
        }

        /// <summary>
        /// Starts from thirteen flags. A command not matched below, including null, gets this full
        /// set back.
        /// </summary>
        public static PELMENIX_EVENT_BITS GetFilterEventsBits(string cmd)
        {
            PELMENIX_EVENT_BITS filter = PELMENIX_EVENT_BITS.Input_1 | PELMENIX_EVENT_BITS.Input_2 | PELMENIX_EVENT_BITS.Input_3 | PELMENIX_EVENT_BITS.Input_4 | PELMENIX_EVENT_BITS.Tamper | PELMENIX_EVENT_BITS.PSTN_Loss | PELMENIX_EVENT_BITS.GSM_Trouble | PELMENIX_EVENT_BITS.Main_Power_Loss | PELMENIX_EVENT_BITS.Low_Battery | PELMENIX_EVENT_BITS.SIM_Card_Expired | PELMENIX_EVENT_BITS.Periodic_Test | PELMENIX_EVENT_BITS.Provider_Message | PELMENIX_EVENT_BITS.PSTN_GSM_Loss;
            switch (cmd)
            {
                // The four U commands get every starting flag except Provider_Message.
                case "U1RE":
                case "U2RE":
                case "U3RE":
                case "U4RE":
                    filter = PELMENIX_EVENT_BITS.Input_1 | PELMENIX_EVENT_BITS.Input_2 | PELMENIX_EVENT_BITS.Input_3 | PELMENIX_EVENT_BITS.Input_4 | PELMENIX_EVENT_BITS.Tamper | PELMENIX_EVENT_BITS.PSTN_Loss | PELMENIX_EVENT_BITS.GSM_Trouble | PELMENIX_EVENT_BITS.Main_Power_Loss | PELMENIX_EVENT_BITS.Low_Battery | PELMENIX_EVENT_BITS.SIM_Card_Expired | PELMENIX_EVENT_BITS.Periodic_Test | PELMENIX_EVENT_BITS.PSTN_GSM_Loss;
                    break;
                // MSRE keeps the inputs, Tamper, PSTN_Loss, Main_Power_Loss, Low_Battery and
                // Periodic_Test. It drops GSM_Trouble, SIM_Card_Expired, Provider_Message and
                // PSTN_GSM_Loss.
                case "MSRE":
                    filter = PELMENIX_EVENT_BITS.Input_1 | PELMENIX_EVENT_BITS.Input_2 | PELMENIX_EVENT_BITS.Input_3 | PELMENIX_EVENT_BITS.Input_4 | PELMENIX_EVENT_BITS.Tamper | PELMENIX_EVENT_BITS.PSTN_Loss | PELMENIX_EVENT_BITS.Main_Power_Loss | PELMENIX_EVENT_BITS.Low_Battery | PELMENIX_EVENT_BITS.Periodic_Test;
                    break;
                // MSRS is the MSRE set without Periodic_Test.
                case "MSRS":
                    filter = PELMENIX_EVENT_BITS.Input_1 | PELMENIX_EVENT_BITS.Input_2 | PELMENIX_EVENT_BITS.Input_3 | PELMENIX_EVENT_BITS.Input_4 | PELMENIX_EVENT_BITS.Tamper | PELMENIX_EVENT_BITS.PSTN_Loss | PELMENIX_EVENT_BITS.Main_Power_Loss | PELMENIX_EVENT_BITS.Low_Battery;
                    break;
                // The eight F…RE commands drop GSM_Trouble and PSTN_GSM_Loss from the starting
                // set.
                case "F1RE":
                case "F2RE":
                case "F3RE":
                case "F4RE":
                case "F5RE":
                case "F6RE":
                case "F7RE":
                case "F8RE":
                    filter = PELMENIX_EVENT_BITS.Input_1 | PELMENIX_EVENT_BITS.Input_2 | PELMENIX_EVENT_BITS.Input_3 | PELMENIX_EVENT_BITS.Input_4 | PELMENIX_EVENT_BITS.Tamper | PELMENIX_EVENT_BITS.PSTN_Loss | PELMENIX_EVENT_BITS.Main_Power_Loss | PELMENIX_EVENT_BITS.Low_Battery | PELMENIX_EVENT_BITS.SIM_Card_Expired | PELMENIX_EVENT_BITS.Periodic_Test | PELMENIX_EVENT_BITS.Provider_Message;
                    break;
                // The eight F…RS commands keep the inputs, Tamper, PSTN_Loss, GSM_Trouble,
                // Main_Power_Loss and Low_Battery.
                case "F1RS":
                case "F2RS":
                case "F3RS":
                case "F4RS":
                case "F5RS":
                case "F6RS":
                case "F7RS":
                case "F8RS":
                    filter = PELMENIX_EVENT_BITS.Input_1 | PELMENIX_EVENT_BITS.Input_2 | PELMENIX_EVENT_BITS.Input_3 | PELMENIX_EVENT_BITS.Input_4 | PELMENIX_EVENT_BITS.Tamper | PELMENIX_EVENT_BITS.PSTN_Loss | PELMENIX_EVENT_BITS.GSM_Trouble | PELMENIX_EVENT_BITS.Main_Power_Loss | PELMENIX_EVENT_BITS.Low_Battery;
                    break;
                default:
                    break;
            }
            return filter;
        }

        /// <summary>
        /// Contact_ID gets a four-digit code and any other format gets a two-letter code. An E/R
        /// pair of commands shares one Contact_ID code but has distinct letter codes, for example
        /// RI1E gives "BA" and RI1R gives "BH". An unknown command returns the empty string.
        /// </summary>
        public static string GetReportCodeDefault(string cmd, MSCF_ENUM communicationFormat)
        {
            switch (cmd)
            {
                case "RPTE":

                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0602";
                    else
                        return "RP";

                case "RACE":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0301";
                    else
                        return "AT";

                case "RACR":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0301";
                    else
                        return "AR";
                case "RI1E":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0130";
                    else
                        return "BA";
                case "RI1R":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0130";
                    else
                        return "BH";
                case "RI2E":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0120";
                    else
                        return "PA";
                case "RI2R":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0120";
                    else
                        return "PH";
                case "RI3E":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0110";
                    else
                        return "FA";
                case "RI3R":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0110";
                    else
                        return "FH";
                case "RI4E":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0100";
                    else
                        return "MA";
                case "RI4R":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0100";
                    else
                        return "MH";
                case "RLBE":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0302";
                    else
                        return "YT";
                case "RLBR":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0302";
                    else
                        return "YR";
                case "RPSE":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0351";
                    else
                        return "LT";
                case "RPSR":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0351";
                    else
                        return "LR";
                case "RTME":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0137";
                    else
                        return "TA";
                case "RTMR":
                    if (communicationFormat == MSCF_ENUM.Contact_ID)
                        return "0137";
                    else
                        return "TR";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Exactly six command names return true, and anything else returns false. A null cmd also
        /// falls to the default branch.
        /// </summary>
        public static bool IsExecuteCommand(string cmd)
        {
            bool ret = false;
            switch (cmd)
            {
                case "CLK":
                case "STATUS":
                case "I":
                case "SU":
                case "GETDIA":
                case "EXTPRG":
                    ret = true;
                    break;
                default:
                    ret = false;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// The out dictionary is always built, even when false is returned. A null cmdValue makes
        /// Split throw inside the try, so the result is false with every default intact.
        /// </summary>
        public static bool ParseDiagnostics(string cmdValue, out System.Collections.Generic.Dictionary<string, object> dic)
        {
            // Every key is seeded before parsing. If the reply is short or malformed, the fields
            // not yet reached keep these defaults and the method returns false.
            dic = new System.Collections.Generic.Dictionary<string, object>();
            string[] tokens = null;
            dic.Add("PSTN", false);
            dic.Add("AC", false);
            dic.Add("BATTERY", false);
            dic.Add("SIGNAL", 0);
            dic.Add("INPUT_STATUS", false);

            dic.Add("INPUT1", false);
            dic.Add("INPUT2", false);
            dic.Add("INPUT3", false);
            dic.Add("INPUT4", false);

            dic.Add("OUTPUT1", false);
            dic.Add("OUTPUT2", false);
            dic.Add("OUTPUT3", false);
            dic.Add("OUTPUT4", false);
            // ParseDateTime(null) supplies the fixed default clock, so CLOCK always holds a
            // DateTime.
            dic.Add("CLOCK", ParseDateTime(null));
            try
            {
                //ETGSAD0000P00AB1111S61E11001O0000C00:54:28,04/12/12
                tokens = cmdValue.Split(new char[]{ 'P','A','B','S','E','I','O','C'});
                // After splitting on the eight letters, token 0 is the text before the first
                // separator and is ignored. Only the exact text "1" counts as true, so "0" and
                // "01" both give false. For example, a value like "xP1A0B1S15E1I1010O0001C…" gives
                // PSTN true, AC false, BATTERY true, SIGNAL 15 and INPUT_STATUS true.
                dic["PSTN"] = tokens[1] == "1";
                dic["AC"] = tokens[2] == "1";
                dic["BATTERY"] = tokens[3] == "1";
                // A non-numeric signal token throws here, which leaves SIGNAL at 0 and every later
                // field at its default.
                dic["SIGNAL"] = int.Parse(tokens[4]);
                dic["INPUT_STATUS"] = tokens[5] == "1";

                // Token 6 must hold at least four characters, and character n gives input n+1.
                // With "1010", inputs 1 and 3 are true.
                dic["INPUT1"] = tokens[6][0] == '1';
                dic["INPUT2"] = tokens[6][1] == '1';
                dic["INPUT3"] = tokens[6][2] == '1';
                dic["INPUT4"] = tokens[6][3] == '1';

                // Token 7 is read the same way for the four outputs.
                dic["OUTPUT1"] = tokens[7][0] == '1';
                dic["OUTPUT2"] = tokens[7][1] == '1';
                dic["OUTPUT3"] = tokens[7][2] == '1';
                dic["OUTPUT4"] = tokens[7][3] == '1';

                // Token 8 is handed to ParseDateTime, which logs its own errors and does not throw
                // from inside its try.
                dic["CLOCK"] = ParseDateTime(tokens[8]);


            }
            catch (Exception ex)
            {
                // Any failure above lands here. The dictionary keeps the values parsed before the
                // failure.
                log.Error("GETDIA parse error", ex);
                return false;
            }
            // Reached only when every field was read.
            return true;
        }

        /// <summary>
        /// value must not be null, because ToString is called first. A non-enum value, or an enum
        /// branch that does not reassign ret, is sent as that ToString text.
        /// </summary>
        public static string ConvertObjectValueToDeviceValue(string cmd, object value)
        {
            string ret = value.ToString();
            int num = -1;
            Type valueType = value.GetType();
            if (valueType.IsEnum)
            {
                if (valueType == typeof(CALTEVEX_HOURS))
                {
                    num = (int)Enum.Parse(valueType, value.ToString());
                    // Hours are sent as HH00: 7 gives "0700", 13 gives "1300", and 24 is sent as
                    // "0000", which the reverse method maps back to 24.
                    if (num == 24)
                        ret = "0000";
                    else if (num.ToString().Length == 1)
                        ret = "0" + num.ToString() + "00";
                    else if (num.ToString().Length == 2)
                        ret = num.ToString() + "00";
                }
                else if (valueType == typeof(MSCF_ENUM))
                {
                    // A single leading zero is added, so member number 3 is sent as "03".
                    num = (int)Enum.Parse(valueType, value.ToString());
                    ret = "0" + num.ToString();
                }
                else if (valueType == typeof(PELMENIX_EVENT_BITS))
                {
                    string result = "";
                    // The "G" format gives the set flag names joined by ", ". Each name is looked
                    // up in PELMENIX_EVENT under the same name, and that member's number is sent,
                    // so both enums must keep matching names.
                    string[] strs = Enum.Format(typeof(PELMENIX_EVENT_BITS), value, "G").Split(new char[] { ',' });
                    foreach (string s in strs)
                    {
                        result += ((int)Enum.Parse(typeof(PELMENIX_EVENT), s)).ToString() + ",";
                    }
                    // This strips the trailing comma left by the loop, so two flags give "a,b"
                    // rather than "a,b,".
                    result = result.Substring(0, result.Length - 1);
                    ret = result;

                }
                else
                {
                    // Any other enum is sent as its underlying number, not its name.
                    num = (int)Enum.Parse(valueType, value.ToString());
                    ret = num.ToString();
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns a boxed int, the string unchanged, or an enum member. It returns null for any
        /// other type and for any value that fails to parse, with the failure logged.
        /// </summary>
        public static object ConvertDeviceValueToObjectValue(string cmd, Type type, string value)
        {
            try
            {

                if (type == typeof(int))
                {
                    return int.Parse(value);
                }
                if (type == typeof(string))
                {
                    return value;
                }
                else if (type.IsEnum)
                {
                    if (type == typeof(CALTEVEX_HOURS))
                    {
                        int tempInt = int.Parse(value);
                        // The device sends hours as HH00. "0700" parses to 700 and is then cut
                        // back to 7, while "0000" is hour 24, as it is sent.
                        if (value.Length == 4 && value[2] == '0' && value[3] == '0')
                            tempInt = int.Parse(value[0].ToString() + value[1].ToString());
                        if (tempInt == 0)
                            tempInt = 24;
                        return Enum.Parse(type, tempInt.ToString());
                    }
                    else if (type == typeof(PELMENIX_EVENT_BITS))
                    {
                        // A number in the list with no PELMENIX_EVENT member, or with no flag of
                        // the same name, throws. The whole result is then null rather than a
                        // partial set.
                        PELMENIX_EVENT_BITS bits = PELMENIX_EVENT_BITS.Reset_All;
                        string[] strs = value.Split(new char[] { ',' });
                        foreach (string s in strs)
                        {
                            // Each number is mapped to a PELMENIX_EVENT name, and the flag with the
                            // same name is ORed in, so "1,4" sets two flags.
                            bits = bits | (PELMENIX_EVENT_BITS)Enum.Parse(typeof(PELMENIX_EVENT_BITS), Enum.Parse(typeof(PELMENIX_EVENT), s).ToString());
                        }
                        return bits;
                    }
                    else
                        return Enum.Parse(type, value);
                }


            }
            catch (Exception ex)
            {
                log.Error("ConvertDeviceValueToObjectValue Exception : ", ex);

            }
            return null;
        }

        /// <summary>
        /// A command not listed passes unchecked with true. The numeric checks are delegated to
        /// CALTEVEXUtils.isBetween with the bounds shown.
        /// </summary>
        public static bool IsValid(string cmd, string value)
        {
            bool ret = true;
            // validate the value here
            switch (cmd)
            {
                case "I1LB":
                case "I2LB":
                case "I3LB":
                case "I4LB":
                    // Input labels are limited to 35 characters by length alone. A null value
                    // throws here.
                    ret = value.Length <= 35;
                    break;
                case "I1RD":
                case "I2RD":
                case "I3RD":
                case "I4RD":
                case "MTDT":
                    // The four input commands and MTDT share the range 0 to 255.
                    ret = CALTEVEXUtils.isBetween(value, 0, 255);
                    break;
                case "PSLT":
                    // PSLT has a lower bound of 10 instead of 0.
                    ret = CALTEVEXUtils.isBetween(value, 10, 255);
                    break;
                case "GSLT":
                case "U1PR":
                case "U2PR":
                case "U3PR":
                case "U4PR":
                    ret = CALTEVEXUtils.isBetween(value, 1, 255);
                    break;

                case "M1PT":
                case "M2PT":
                case "SMPO":
                    // These three commands take the widest range, 1 to 65535.
                    ret = CALTEVEXUtils.isBetween(value, 1, 65535);
                    break;

                case "PPET":
                    // PPET allows 0 to 36.
                    ret = CALTEVEXUtils.isBetween(value, 0, 36);
                    break;
            }
            return ret;
        }
	}
}
