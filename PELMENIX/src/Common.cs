/*
 * Holds the enumerations the program shares: application and screen identifiers, text encoding
 * choices, device setting values and the direction of a sync. Most setting enums carry an
 * SRDescription attribute whose key equals the member name, while CALTEVEX_HOURS uses
 * System.ComponentModel's Description for its labels. Many members have explicit numbers, so a
 * cast or a stored value yields that number and not the member's position.
 */
using System.ComponentModel;
using Flobbster.Windows.Forms;

namespace PELMENIX
{
    #region tagAppPoint

    /// <summary>
    /// Internal, so visible only inside this assembly; the members take the implicit values 0, 1
    /// and 2.
    /// </summary>
    internal enum tagAppPoint
    {
        RALNOTIX,
        FENBENEX,
        ABUS
    }

    #endregion

    #region tagScreenIdentifier

    /// <summary>
    /// Implicit values run from 0 for ClientInformation to 7 for Diagnostic, so inserting a member
    /// shifts the value of every later one.
    /// </summary>
    public enum tagScreenIdentifier
    {
        ClientInformation,
        Parameters,
        Input,
        Output,
        FollowMeParameters,
        FollowMeEvent,
        MS,
        Diagnostic
    }

    #endregion
    
    #region TLNG_ENUM

    /// <summary>
    /// ISO_8859_8_HEB takes 1 implicitly, following the explicit 0.
    /// </summary>
    public enum TLNG_ENUM
    {
        ISO_8859_1 = 0,
        ISO_8859_8_HEB
    }

    #endregion

    #region RSST_ENUM

    /// <summary>
    /// Numbering starts at 1, so default(RSST_ENUM), which is 0, matches no named member.
    /// </summary>
    public enum RSST_ENUM
    {
        [SRDescription("Low_Signal")]
        Low_Signal = 1,
        [SRDescription("Average_Signal")]
        Average_Signal = 2,
        [SRDescription("High_Signal")]
        High_Signal = 3
    }

    #endregion

    #region MS_ENUM

    /// <summary>
    /// Like RSST_ENUM this starts at 1, so a zero value has no name.
    /// </summary>
    public enum MS_ENUM
    {
        [SRDescription("SMS")]
        SMS = 1,
        [SRDescription("GPRS")]
        GPRS = 2
    }
    #endregion

    #region RLMD_ENUM

    public enum RLMD_ENUM
    {
        [SRDescription("GSM_Backup")]
        GSM_Backup = 0,
        [SRDescription("GSM_Only")]
        GSM_Only = 1,
        [SRDescription("GSM_Main")]
        GSM_Main = 2
    }

    #endregion

    #region PRTP_ENUM

    /// <summary>
    /// Each value equals its day count, for example Every_3_Days is 3 and Every_Week is 7; Never is
    /// 0 and Every_Month jumps to 28, so the values are not contiguous.
    /// </summary>
    public enum PRTP_ENUM
    {
        [SRDescription("Never")]
        Never = 0,
        [SRDescription("Every_Day")]
        Every_Day = 1,
        [SRDescription("Every_2_Days")]
        Every_2_Days = 2,
        [SRDescription("Every_3_Days")]
        Every_3_Days = 3,
        [SRDescription("Every_4_Days")]
        Every_4_Days = 4,
        [SRDescription("Every_5_Days")]
        Every_5_Days = 5,
        [SRDescription("Every_6_Days")]
        Every_6_Days = 6,
        [SRDescription("Every_Week")]
        Every_Week = 7,
        [SRDescription("Every_Month")]
        Every_Month = 28
    }
    #endregion

    #region MSSP_ENUM

    public enum MSSP_ENUM
    {
        [SRDescription("Dont_Call")]
        Dont_Call = 0,
        [SRDescription("Call_1st")]
        Call_1st = 1,
        [SRDescription("Call_2nd")]
        Call_2nd = 2,
        [SRDescription("Call_All")]
        Call_All = 3,
        [SRDescription("Call_2nd_as_backup_to_1st")]
        Call_2nd_as_backup_to_1st = 4,
        [SRDescription("Call_1st_as_backup_to_2nd")]
        Call_1st_as_backup_to_2nd = 5
    }

    #endregion

    #region MSCF_ENUM

    /// <summary>
    /// Both values are explicit and far apart, so a cast yields 420 or 700 rather than 0 or 1, and
    /// any other integer is unnamed.
    /// </summary>
    public enum MSCF_ENUM
    {
        [SRDescription("Contact_ID")]
        Contact_ID = 420,
        [SRDescription("SIA")]
        SIA = 700
    }

    #endregion

    #region U1TY_ENUM

    /// <summary>
    /// After the explicit Pulse_NC = 0 the values run implicitly up to 3 for Latch_NO.
    /// </summary>
    public enum U1TY_ENUM
    {
        [SRDescription("Pulse_NC")]
        Pulse_NC = 0,
        [SRDescription("Pulse_NO")]
        Pulse_NO,
        [SRDescription("Latch_NC")]
        Latch_NC,
        [SRDescription("Latch_NO")]
        Latch_NO
    }

    #endregion

    #region U1FL_ENUM

    /// <summary>
    /// Only this enum has a third member, Follow_CLIP with value 2; U2FL_ENUM, U3FL_ENUM and
    /// U4FL_ENUM stop at Follow_User, which is 1.
    /// </summary>
    public enum U1FL_ENUM
    {
        [SRDescription("Follow_Event")]
        Follow_Event = 0,
        [SRDescription("Follow_User")]
        Follow_User,
        [SRDescription("Follow_CLIP")]
        Follow_CLIP
    }

    #endregion

    #region U2FL_ENUM

    public enum U2FL_ENUM
    {
        [SRDescription("Follow_Event")]
        Follow_Event = 0,
        [SRDescription("Follow_User")]
        Follow_User
    }
    #endregion

    #region U3FL_ENUM

    public enum U3FL_ENUM
    {
        [SRDescription("Follow_Event")]
        Follow_Event = 0,
        [SRDescription("Follow_User")]
        Follow_User
    }
    #endregion

    #region U4FL_ENUM

    public enum U4FL_ENUM
    {
        [SRDescription("Follow_Event")]
        Follow_Event = 0,
        [SRDescription("Follow_User")]
        Follow_User
    }
    #endregion

    #region CALTEVEX_HOURS

    /// <summary>
    /// Each value equals the hour in its label, from 1 for "01:00" to 24 for "24:00"; no member has
    /// 0.
    /// </summary>
    public enum CALTEVEX_HOURS
    {
        [Description("01:00")]
        _1 = 1,
        [Description("02:00")]
        _2 = 2,
        [Description("03:00")]
        _3 = 3,
        [Description("04:00")]
        _4 = 4,
        [Description("05:00")]
        _5 = 5,
        [Description("06:00")]
        _6 = 6,
        [Description("07:00")]
        _7 = 7,
        [Description("08:00")]
        _8 = 8,
        [Description("09:00")]
        _9 = 9,
        [Description("10:00")]
        _10 = 10,
        [Description("11:00")]
        _11 = 11,
        [Description("12:00")]
        _12 = 12,
        [Description("13:00")]
        _13 = 13,
        [Description("14:00")]
        _14 = 14,
        [Description("15:00")]
        _15 = 15,
        [Description("16:00")]
        _16 = 16,
        [Description("17:00")]
        _17 = 17,
        [Description("18:00")]
        _18 = 18,
        [Description("19:00")]
        _19 = 19,
        [Description("20:00")]
        _20 = 20,
        [Description("21:00")]
        _21 = 21,
        [Description("22:00")]
        _22 = 22,
        [Description("23:00")]
        _23 = 23,
        [Description("24:00")]
        _24 = 24
    }

    #endregion

    #region RINGING_RETRIES

    /// <summary>
    /// Values 0 through 9, each name matching its number.
    /// </summary>
    public enum RINGING_RETRIES
    {
        _0_ = 0,
        _1_,
        _2_,
        _3_,
        _4_,
        _5_,
        _6_,
        _7_,
        _8_,
        _9_
    }
    #endregion

    #region RETRY_WAIT

    /// <summary>
    /// Only 30 and 60 are named; any other value has no member.
    /// </summary>
    public enum RETRY_WAIT
    {
        _30_ = 30,
        _60_ = 60
    }
    #endregion

    #region VOICE_MSG_RECURRENCE

    /// <summary>
    /// Starts at 1, so _9_ is 9 and 0 has no member; the trailing comma after _9_ is allowed by C#.
    /// </summary>
    public enum VOICE_MSG_RECURRENCE
    {
        _1_ = 1,
        _2_,
        _3_,
        _4_,
        _5_,
        _6_,
        _7_,
        _8_,
        _9_,
    }
    #endregion

    #region VOICE_MESSAGES_ENUM

    /// <summary>
    /// No_Message is 0, so it is this enum's default value.
    /// </summary>
    public enum VOICE_MESSAGES_ENUM
    {
        [SRDescription("No_Message")]
        No_Message = 0,
        [SRDescription("Message_1")]
        Message_1 = 1,
        [SRDescription("Message_2")]
        Message_2 = 2,
        [SRDescription("Message_3")]
        Message_3 = 3,
        [SRDescription("Message_4")]
        Message_4 = 4
    }
    #endregion

    #region SyncDirection

    /// <summary>
    /// FromDeviceToControl is 0 and so the default; FromControlToDevice is 1.
    /// </summary>
    public enum SyncDirection
    {
        FromDeviceToControl = 0,
        FromControlToDevice
    }
    #endregion
}
