/*
 * Holds enumerations of device setting values and event codes, with each option tagged with an
 * SRDescription key. Input and event settings have one enum per setting. Event numbers come in two
 * forms: positions in PELMENIX_EVENT, and single-bit flags in PELMENIX_EVENT_BITS that can be
 * combined into a mask.
 */
using System;

namespace PELMENIX
{
	public enum I1TY_ENUM
	{
		[SRDescription("_24_Hours")]
		_24_Hours=0,
		[SRDescription("Arm_Disarm")]
		Arm_Disarm=1
	}

	/// <summary>
	/// Polarity gives 0 or 2 and the contact adds 1 for NO, so Positive_Remove_NO is 3.
	/// </summary>
	public enum I1TR_ENUM
	{
		[SRDescription("Negative_Remove_NC")]
		Negative_Remove_NC=0,
	    [SRDescription("Negative_Remove_NO")]
		Negative_Remove_NO=1,
	    [SRDescription("Positive_Remove_NC")]
		Positive_Remove_NC=2,
	    [SRDescription("Positive_Remove_NO")]
		Positive_Remove_NO=3
	}
	public enum I2TY_ENUM
	{
		[SRDescription("_24_Hours")]
		_24_Hours=0,
	    [SRDescription("Arm_Disarm")]
		Arm_Disarm=1
	}
	public enum I3TY_ENUM
	{
		[SRDescription("_24_Hours")]
		_24_Hours=0,
	    [SRDescription("Arm_Disarm")]
		Arm_Disarm=1,
		[SRDescription("Switch_PSTN_to_GSM")]
		Switch_PSTN_to_GSM=2
	}
	public enum I4TY_ENUM
	{
	    [SRDescription("_24_Hours")]
		_24_Hours=0,
	    [SRDescription("Arm_Disarm")]
		Arm_Disarm=1,
		/// <summary>
		/// Value 2 is skipped, so a stored 2 has no named member here.
		/// </summary>
		[SRDescription("Stop_Follow_Me")]
		Stop_Follow_Me=3
	}
	/// <summary>
	/// Enable is 0 and Disable is 1, the reverse of a boolean.
	/// </summary>
	public enum ICDS_ENUM
	{
		[SRDescription("Enable")]
		Enable=0,
	    [SRDescription("Disable")]
		Disable=1
	}
	/// <summary>
	/// These are positions: the event with position n matches bit 1&lt;&lt;(n-1) in PELMENIX_EVENT_BITS,
	/// e.g. Tamper 5 ↔ 0x10.
	/// </summary>
	public enum PELMENIX_EVENT
	{
	    Reset_All=0,
        Input_1=1,
        Input_2=2,
        Input_3=3,
        Input_4=4,
        Tamper=5,
        PSTN_Loss=6,
        GSM_Trouble=7,
        Main_Power_Loss=8,
        Low_Battery=9,
        SIM_Card_Expired=10,
        Periodic_Test=11,
        Provider_Message=12,
        PSTN_GSM_Loss=13
	}
	/// <summary>
	/// Reset_All is 0, the empty mask; several events OR their bits, e.g. Input_1 | Low_Battery is
	/// 0x101.
	/// </summary>
	[Flags()]
	public enum PELMENIX_EVENT_BITS
	{
	    [SRDescription("Reset_All")]
	    Reset_All=0,
        [SRDescription("Input_1")]
	    Input_1=0x1,
        [SRDescription("Input_2")]
	    Input_2=0x2,
        [SRDescription("Input_3")]
	    Input_3=0x4,
        [SRDescription("Input_4")]
	    Input_4=0x8,
        [SRDescription("Tamper")]
	    Tamper=0x10,
        [SRDescription("PSTN_Loss")]
	    PSTN_Loss=0x20,
        [SRDescription("GSM_Trouble")]
	    GSM_Trouble=0x40,
        [SRDescription("Main_Power_Loss")]
	    Main_Power_Loss=0x80,
        [SRDescription("Low_Battery")]
	    Low_Battery=0x100,
        [SRDescription("SIM_Card_Expired")]
	    SIM_Card_Expired=0x200,
        [SRDescription("Periodic_Test")]
	    Periodic_Test=0x400,
        [SRDescription("Provider_Message")]
	    Provider_Message=0x800,
        [SRDescription("PSTN_GSM_Loss")]
	    PSTN_GSM_Loss=0x1000
	}

	public enum F1TY_ENUM
	{
		[SRDescription("Voice")]
		Voice=0,
		[SRDescription("SMS")]
		SMS=1,
		[SRDescription("Email")]
		Email=2
	}

	public enum F1CA_ENUM
	{
		[SRDescription("CLIP_Not_Auth")]
		CLIP_Not_Auth=0,
		[SRDescription("CLIP_Auth")]
		CLIP_Auth=1
	}
}
