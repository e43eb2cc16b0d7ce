using System;
using System.Data;
using PELMENIX;
using Xunit;

namespace Tests.PELMENIX
{
    public class HelperTests
    {
        [Theory]
        [InlineData(CALTEVEX_HOURS._7, "0700")]
        [InlineData(CALTEVEX_HOURS._13, "1300")]
        [InlineData(CALTEVEX_HOURS._24, "0000")]
        public void PeriodicTestHourTravelsAsHH00(CALTEVEX_HOURS hour, string device)
        {
            Assert.Equal(device, Helper.ConvertObjectValueToDeviceValue("PRDT", hour));
            Assert.Equal(hour, Helper.ConvertDeviceValueToObjectValue("PRDT", typeof(CALTEVEX_HOURS), device));
        }

        [Fact]
        public void FormatAndEventBitsRoundTrip()
        {
            Assert.Equal("0700", Helper.ConvertObjectValueToDeviceValue("MSCF", MSCF_ENUM.SIA));
            Assert.Equal(MSCF_ENUM.SIA, Helper.ConvertDeviceValueToObjectValue("MSCF", typeof(MSCF_ENUM), "0700"));

            PELMENIX_EVENT_BITS bits = PELMENIX_EVENT_BITS.Input_1 | PELMENIX_EVENT_BITS.Input_4 | PELMENIX_EVENT_BITS.Tamper;
            // Each set bit travels as its position: Input_1, Input_4 and Tamper give "1,4,5".
            Assert.Equal("1,4,5", Helper.ConvertObjectValueToDeviceValue("U1RE", bits));
            Assert.Equal(bits, Helper.ConvertDeviceValueToObjectValue("U1RE", typeof(PELMENIX_EVENT_BITS), "1,4,5"));
            // the screens write event bits back by name
            Assert.Equal(bits, Helper.ConvertDeviceValueToObjectValue("U1RE", typeof(PELMENIX_EVENT_BITS), bits.ToString()));
            // Text that does not parse gives null, not an exception.
            Assert.Null(Helper.ConvertDeviceValueToObjectValue("SYRT", typeof(int), "x"));
        }

        [Fact]
        public void RangesAreCheckedInclusive()
        {
            // Both ends of PSLT's range 10..255 are allowed; 9 and 256 are not.
            Assert.False(Helper.IsValid("PSLT", "9"));
            Assert.True(Helper.IsValid("PSLT", "10"));
            Assert.True(Helper.IsValid("PSLT", "255"));
            Assert.False(Helper.IsValid("PSLT", "256"));
            Assert.False(Helper.IsValid("SMPO", "abc"));
            // 36 characters is over I1LB's length limit, while PCS1 accepts any text.
            Assert.False(Helper.IsValid("I1LB", new string('x', 36)));
            Assert.True(Helper.IsValid("PCS1", "anything"));
        }

        [Fact]
        public void ComboTableListsEnumWithDescriptions()
        {
            DataTable table = CALTEVEXUtils.GetEnumAsDataTable(typeof(PRTP_ENUM));
            // Row index equals EnumID, and Description is the name with underscores as spaces:
            // Every_2_Days gives "Every 2 Days".
            Assert.Equal(9, table.Rows.Count);
            DataRow row = table.Rows[2];
            Assert.Equal(2, row["EnumID"]);
            Assert.Equal(PRTP_ENUM.Every_2_Days, row["Enum"]);
            Assert.Equal("Every 2 Days", row["Description"]);
            Assert.Equal(VOICE_MESSAGES_ENUM.Message_3, CALTEVEXUtils.GetEnumByDescription(typeof(VOICE_MESSAGES_ENUM), "Message 3"));
        }

        [Fact]
        public void DiagnosticsReplyIsParsed()
        {
            System.Collections.Generic.Dictionary<string, object> d;
            // Each field is a letter and its value: P1 gives PSTN true, A0 gives AC false, S17
            // gives signal 17, I1010 sets input 3, O0001 sets output 4, and C26/03/12,13:14 gives
            // 26 March 2012 13:14.
            Helper.ParseDiagnostics("P1A0B1S17E1I1010O0001C26/03/12,13:14", out d);
            Assert.Equal(true, d["PSTN"]);
            Assert.Equal(false, d["AC"]);
            Assert.Equal(17, d["SIGNAL"]);
            Assert.Equal(true, d["INPUT3"]);
            Assert.Equal(true, d["OUTPUT4"]);
            Assert.Equal(new DateTime(2012, 3, 26, 13, 14, 0), d["CLOCK"]);
        }
    }
}
