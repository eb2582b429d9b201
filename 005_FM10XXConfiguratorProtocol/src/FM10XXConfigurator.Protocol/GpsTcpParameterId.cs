/*
 * Maps each GPS-TCP setting to a fixed ushort number. Apart from DismissTS, the digits above the
 * last one mostly pick a block and the last digit picks the field within it. Repeated blocks use a
 * stride of 10, so the number for a field in block k is a base plus 10·k plus the field's offset.
 * Because System_DeepSleepEnabled is 0, default(GpsTcpParameterId) reads as that entry, not as an
 * unset marker. Casting a number with no entry, such as 16, still gives an enum value; only
 * Enum.IsDefined shows that it is undefined.
 */
namespace FM10XXConfigurator.Protocol
{
    /// <summary>
    /// Identyfikatory ustawień interfejsu GPS-TCP dla modułów FM10XX i FM11XX.
    /// </summary>
    public enum GpsTcpParameterId : ushort
    {
        /* 000 series */
        System_DeepSleepEnabled = 0,
        /// <summary>
        /// The System block spans 0–9. The five System_Reserved entries take 4–8, and
        /// System_String25 ends the block at 9.
        /// </summary>
        System_AnalogInput = 1,
        System_MovementSelect = 2,
        System_StaticNavigation = 3,
        System_Reserved1 = 4,
        System_Reserved2 = 5,
        System_Reserved3 = 6,
        System_Reserved4 = 7,
        System_Reserved5 = 8,
        System_String25 = 9,

        /* 010 series */
        Records_RecordSort = 10,
        /// <summary>
        /// The Records block continues from 10 to 15. Numbers 16–19 have no entry, so casting them
        /// gives an undefined value.
        /// </summary>
        Records_RefreshTimeout = 11,
        Records_ResponseTimeout = 12,
        Records_MaxPacketSize = 13,
        Records_Reserved3 = 14,
        Records_Reserved4 = 15,
        /// <summary>
        /// Its value is 201, not one of the 10–15 numbers around it, so it sits beside SleepTimeout
        /// (200) numerically. A range test such as value / 10 == 1 gives 201 / 10 = 20 and does not
        /// group it with Records.
        /// </summary>
        DismissTS = 201,

        /* 020 series */
        Geofence_FrameBorderSize = 20,

        /* 030 series */
        Geofence_Frame1_Shape = 30,
        /// <summary>
        /// Frame k (1–5) has base 20 + 10·k, with offsets 0–6 for Shape, Priority, Event, X1, Y1,
        /// X2 and Y2; offsets 7–9 are unused. Geofence_FrameBorderSize holds 20, the slot a frame 0
        /// would have at offset 0. Example: frame 3 has base 50, so its Y1 is 50 + 4 = 54.
        /// </summary>
        Geofence_Frame1_Priority = 31,
        Geofence_Frame1_Event = 32,
        Geofence_Frame1_X1 = 33,
        Geofence_Frame1_Y1 = 34,
        Geofence_Frame1_X2 = 35,
        Geofence_Frame1_Y2 = 36,

        /* 040 series */
        Geofence_Frame2_Shape = 40,
        /// <summary>
        /// Frame 2 block, 40–46: the frame 1 offsets shifted by 10, so Frame2_X1 is 33 + 10 = 43.
        /// </summary>
        Geofence_Frame2_Priority = 41,
        Geofence_Frame2_Event = 42,
        Geofence_Frame2_X1 = 43,
        Geofence_Frame2_Y1 = 44,
        Geofence_Frame2_X2 = 45,
        Geofence_Frame2_Y2 = 46,

        /* 050 series */
        Geofence_Frame3_Shape = 50,
        /// <summary>
        /// Frame 3 block, 50–56: Frame3_Priority is 20 + 10·3 + 1 = 51.
        /// </summary>
        Geofence_Frame3_Priority = 51,
        Geofence_Frame3_Event = 52,
        Geofence_Frame3_X1 = 53,
        Geofence_Frame3_Y1 = 54,
        Geofence_Frame3_X2 = 55,
        Geofence_Frame3_Y2 = 56,

        /* 060 series */
        Geofence_Frame4_Shape = 60,
        /// <summary>
        /// Frame 4 block, 60–66: Frame4_X2 is 60 + 5 = 65.
        /// </summary>
        Geofence_Frame4_Priority = 61,
        Geofence_Frame4_Event = 62,
        Geofence_Frame4_X1 = 63,
        Geofence_Frame4_Y1 = 64,
        Geofence_Frame4_X2 = 65,
        Geofence_Frame4_Y2 = 66,

        /* 070 series */
        Geofence_Frame5_Shape = 70,
        /// <summary>
        /// Frame 5 is the last frame, 70–76. Numbers 77–99 have no entries, so the next defined
        /// number after Frame5_Y2 is 100.
        /// </summary>
        Geofence_Frame5_Priority = 71,
        Geofence_Frame5_Event = 72,
        Geofence_Frame5_X1 = 73,
        Geofence_Frame5_Y1 = 74,
        Geofence_Frame5_X2 = 75,
        Geofence_Frame5_Y2 = 76,

        /* 100 series */
        AutoGeofence_DeActivateBy = 100,
        /// <summary>
        /// The AutoGeofence block spans 100–107, with its last two numbers taken by reserved
        /// entries. Numbers 108–199 are undefined.
        /// </summary>
        AutoGeofence_Active = 101,
        AutoGeofence_ActivationTimeout = 102,
        AutoGeofence_Priority = 103,
        AutoGeofence_Event = 104,
        AutoGeofence_Radius = 105,
        AutoGeofence_Reserved1 = 106,
        AutoGeofence_Reserved2 = 107,

        /* 200 series */
        SleepTimeout = 200,

        /// <summary>
        /// The GSM settings have no series marker of their own and are split by tens: 230–232 for
        /// GSM_AnswerAuto and two reserved entries, then 240s GPRS, 250s SMS, 260s SMS numbers and
        /// 270s operator. Numbers 202–229 are undefined.
        /// </summary>
        GSM_AnswerAuto = 230,
        GSM_Reserved1 = 231,
        GSM_Reserved2 = 232,
        /// <summary>
        /// The GPRS sub-block fills every number from 240 to 249 and ends with two reserved
        /// entries.
        /// </summary>
        GSM_GPRS_Enable = 240,
        GSM_GPRS_DialNumber = 241,
        GSM_GPRS_APN = 242,
        GSM_GPRS_UserName = 243,
        GSM_GPRS_Password = 244,
        GSM_GPRS_Ip = 245,
        GSM_GPRS_PortDest = 246,
        GSM_GPRS_DataSendMode = 247,
        GSM_GPRS_Reserved1 = 248,
        GSM_GPRS_Reserved2 = 249,
        /// <summary>
        /// The SMS sub-block uses only 250–253; numbers 254–259 are undefined.
        /// </summary>
        GSM_SMS_Enable = 250,
        GSM_SMS_TimeOut = 251,
        GSM_SMS_SmsLogin = 252,
        GSM_SMS_SmsPassword = 253,
        /// <summary>
        /// SMS numbers map directly: GSM_SMS_NumberN = 260 + N for N from 0 to 9. Index 7 gives
        /// 267, and subtracting 260 from a value recovers the index.
        /// </summary>
        GSM_SMS_Number0 = 260,
        GSM_SMS_Number1 = 261,
        GSM_SMS_Number2 = 262,
        GSM_SMS_Number3 = 263,
        GSM_SMS_Number4 = 264,
        GSM_SMS_Number5 = 265,
        GSM_SMS_Number6 = 266,
        GSM_SMS_Number7 = 267,
        GSM_SMS_Number8 = 268,
        GSM_SMS_Number9 = 269,
        /// <summary>
        /// The Operator sub-block spans 270–274; numbers 275–279 are undefined.
        /// </summary>
        GSM_Operator_SendPeriod = 270,
        GSM_Operator_Code = 271,
        GSM_Operator_SendWTime = 272,
        GSM_Operator_SmsWTime = 273,
        GSM_Operator_TimeStep = 274,

        /* 280 series */
        Trip_TRIP = 280,
        /// <summary>
        /// The Trip block spans 280–284, and nothing is defined from 285 to 299.
        /// </summary>
        Trip_StartStopSpeed = 281,
        Trip_IngnitionOffTimeout = 282,
        Trip_ContinuousCounting = 283,
        Trip_Reserved1 = 284,

        /* 300 series */
        IO_0_Select = 300,
        /// <summary>
        /// IO block n (0–23) has base 300 + 10·n, with offsets 0–5 for Select, Priority, HighLevel,
        /// LowLevel, Operand and AverageCounter; offsets 6–9 are undefined. Example: IO_12_LowLevel
        /// is 420 + 3 = 423. Going back, (423 − 300) / 10 = 12 and 423 % 10 = 3.
        /// </summary>
        IO_0_Priority = 301,
        IO_0_HighLevel = 302,
        IO_0_LowLevel = 303,
        IO_0_Operand = 304,
        IO_0_AverageCounter = 305,

        /* 310 series */
        IO_1_Select = 310,
        /// <summary>
        /// IO_1 block, 310–315, the same six offsets as IO_0 shifted by 10.
        /// </summary>
        IO_1_Priority = 311,
        IO_1_HighLevel = 312,
        IO_1_LowLevel = 313,
        IO_1_Operand = 314,
        IO_1_AverageCounter = 315,

        /* 320 series */
        IO_2_Select = 320,
        IO_2_Priority = 321,
        IO_2_HighLevel = 322,
        IO_2_LowLevel = 323,
        IO_2_Operand = 324,
        IO_2_AverageCounter = 325,

        /* 330 series */
        IO_3_Select = 330,
        IO_3_Priority = 331,
        IO_3_HighLevel = 332,
        IO_3_LowLevel = 333,
        IO_3_Operand = 334,
        IO_3_AverageCounter = 335,

        /* 340 series */
        IO_4_Select = 340,
        /// <summary>
        /// IO_4 has base 300 + 40 = 340, so its Priority is 341.
        /// </summary>
        IO_4_Priority = 341,
        IO_4_HighLevel = 342,
        IO_4_LowLevel = 343,
        IO_4_Operand = 344,
        IO_4_AverageCounter = 345,

        /* 350 series */
        IO_5_Select = 350,
        IO_5_Priority = 351,
        IO_5_HighLevel = 352,
        IO_5_LowLevel = 353,
        IO_5_Operand = 354,
        IO_5_AverageCounter = 355,

        /* 360 series */
        IO_6_Select = 360,
        IO_6_Priority = 361,
        IO_6_HighLevel = 362,
        IO_6_LowLevel = 363,
        IO_6_Operand = 364,
        IO_6_AverageCounter = 365,

        /* 370 series */
        IO_7_Select = 370,
        IO_7_Priority = 371,
        IO_7_HighLevel = 372,
        IO_7_LowLevel = 373,
        IO_7_Operand = 374,
        IO_7_AverageCounter = 375,

        /* 380 series */
        IO_8_Select = 380,
        IO_8_Priority = 381,
        IO_8_HighLevel = 382,
        IO_8_LowLevel = 383,
        IO_8_Operand = 384,
        IO_8_AverageCounter = 385,

        /* 390 series */
        IO_9_Select = 390,
        IO_9_Priority = 391,
        IO_9_HighLevel = 392,
        IO_9_LowLevel = 393,
        IO_9_Operand = 394,
        IO_9_AverageCounter = 395,

        /* 400 series */
        IO_10_Select = 400,
        /// <summary>
        /// IO_10 is the first block with a two-digit index; its base, 400, still follows 300 +
        /// 10·10.
        /// </summary>
        IO_10_Priority = 401,
        IO_10_HighLevel = 402,
        IO_10_LowLevel = 403,
        IO_10_Operand = 404,
        IO_10_AverageCounter = 405,

        /* 410 series */
        IO_11_Select = 410,
        IO_11_Priority = 411,
        IO_11_HighLevel = 412,
        IO_11_LowLevel = 413,
        IO_11_Operand = 414,
        IO_11_AverageCounter = 415,

        /* 420 series */
        IO_12_Select = 420,
        IO_12_Priority = 421,
        IO_12_HighLevel = 422,
        IO_12_LowLevel = 423,
        IO_12_Operand = 424,
        IO_12_AverageCounter = 425,

        /* 430 series */
        IO_13_Select = 430,
        IO_13_Priority = 431,
        IO_13_HighLevel = 432,
        IO_13_LowLevel = 433,
        IO_13_Operand = 434,
        IO_13_AverageCounter = 435,

        /* 440 series */
        IO_14_Select = 440,
        IO_14_Priority = 441,
        IO_14_HighLevel = 442,
        IO_14_LowLevel = 443,
        IO_14_Operand = 444,
        IO_14_AverageCounter = 445,

        /* 450 series */
        IO_15_Select = 450,
        IO_15_Priority = 451,
        IO_15_HighLevel = 452,
        IO_15_LowLevel = 453,
        IO_15_Operand = 454,
        IO_15_AverageCounter = 455,

        /* 460 series */
        IO_16_Select = 460,
        /// <summary>
        /// IO_16_HighLevel is 460 + 2 = 462.
        /// </summary>
        IO_16_Priority = 461,
        IO_16_HighLevel = 462,
        IO_16_LowLevel = 463,
        IO_16_Operand = 464,
        IO_16_AverageCounter = 465,

        /* 470 series */
        IO_17_Select = 470,
        IO_17_Priority = 471,
        IO_17_HighLevel = 472,
        IO_17_LowLevel = 473,
        IO_17_Operand = 474,
        IO_17_AverageCounter = 475,

        /* 480 series */
        IO_18_Select = 480,
        IO_18_Priority = 481,
        IO_18_HighLevel = 482,
        IO_18_LowLevel = 483,
        IO_18_Operand = 484,
        IO_18_AverageCounter = 485,

        /* 490 series */
        IO_19_Select = 490,
        IO_19_Priority = 491,
        IO_19_HighLevel = 492,
        IO_19_LowLevel = 493,
        IO_19_Operand = 494,
        IO_19_AverageCounter = 495,

        /* 500 series */
        IO_20_Select = 500,
        IO_20_Priority = 501,
        IO_20_HighLevel = 502,
        IO_20_LowLevel = 503,
        IO_20_Operand = 504,
        IO_20_AverageCounter = 505,

        /* 510 series */
        IO_21_Select = 510,
        IO_21_Priority = 511,
        IO_21_HighLevel = 512,
        IO_21_LowLevel = 513,
        IO_21_Operand = 514,
        IO_21_AverageCounter = 515,

        /* 520 series */
        IO_22_Select = 520,
        IO_22_Priority = 521,
        IO_22_HighLevel = 522,
        IO_22_LowLevel = 523,
        IO_22_Operand = 524,
        IO_22_AverageCounter = 525,

        /* 530 series */
        IO_23_Select = 530,
        /// <summary>
        /// IO_23 is the last IO block, 530–535. Numbers 536–539 are undefined, and the Modes
        /// entries start at 540.
        /// </summary>
        IO_23_Priority = 531,
        IO_23_HighLevel = 532,
        IO_23_LowLevel = 533,
        IO_23_Operand = 534,
        IO_23_AverageCounter = 535,

        /* 540 series */
        Modes_1_MinPeriod = 540,
        /// <summary>
        /// Modes block k (1–6) has base 530 + 10·k, with offsets 0–5 for MinPeriod, MinDist,
        /// MinAngle, MinSavedRecords, MinSendPeriod and SendWeekTime. Because k starts at 1,
        /// Modes_1 comes straight after the last IO block. Example: Modes_4_MinAngle is 570 + 2 =
        /// 572.
        /// </summary>
        Modes_1_MinDist = 541,
        Modes_1_MinAngle = 542,
        Modes_1_MinSavedRecords = 543,
        Modes_1_MinSendPeriod = 544,
        Modes_1_SendWeekTime = 545,

        /* 550 series */
        Modes_2_MinPeriod = 550,
        Modes_2_MinDist = 551,
        Modes_2_MinAngle = 552,
        Modes_2_MinSavedRecords = 553,
        Modes_2_MinSendPeriod = 554,
        Modes_2_SendWeekTime = 555,

        /* 560 series */
        Modes_3_MinPeriod = 560,
        Modes_3_MinDist = 561,
        Modes_3_MinAngle = 562,
        Modes_3_MinSavedRecords = 563,
        Modes_3_MinSendPeriod = 564,
        Modes_3_SendWeekTime = 565,

        /* 570 series */
        Modes_4_MinPeriod = 570,
        Modes_4_MinDist = 571,
        Modes_4_MinAngle = 572,
        Modes_4_MinSavedRecords = 573,
        Modes_4_MinSendPeriod = 574,
        Modes_4_SendWeekTime = 575,

        /* 580 series */
        Modes_5_MinPeriod = 580,
        /// <summary>
        /// Modes_5 block, 580–585: MinDist is 580 + 1.
        /// </summary>
        Modes_5_MinDist = 581,
        Modes_5_MinAngle = 582,
        Modes_5_MinSavedRecords = 583,
        Modes_5_MinSendPeriod = 584,
        Modes_5_SendWeekTime = 585,

        /* 590 series */
        Modes_6_MinPeriod = 590,
        /// <summary>
        /// Modes_6 is the last mode block, 590–595; numbers 596–599 are undefined.
        /// </summary>
        Modes_6_MinDist = 591,
        Modes_6_MinAngle = 592,
        Modes_6_MinSavedRecords = 593,
        Modes_6_MinSendPeriod = 594,
        Modes_6_SendWeekTime = 595,

        /* 600 series */
        Scenarios_Out1Scenario = 600,
        /// <summary>
        /// The Scenarios block fills 600–607 with no gaps, and its last two entries are reserved.
        /// Numbers 608–709 are undefined up to Version at 710.
        /// </summary>
        Scenarios_Out2Scenario = 601,
        Scenarios_MaxAllowedAcceleration = 602,
        Scenarios_MaxAllowedBraking = 603,
        Scenarios_MaxAllowedCornering = 604,
        Scenarios_MaxAllowedSpeed = 605,
        Scenarios_Reserved1 = 606,
        Scenarios_Reserved2 = 607,

        /* 710 series */
        Version = 710,

        /* used for specific settings and services response in single request packet */
        EventNum = 9000,
        /// <summary>
        /// EventData directly follows EventNum. Both lie between Version (710) and the SmsEvent
        /// range, outside every series block.
        /// </summary>
        EventData = 9001,

        /* 10000 series */
        SmsEvent_0_IoElementIndex = 10000,
        /// <summary>
        /// SmsEvent block k (0–39) has base 10000 + 10·k, with offsets 0–3 for IoElementIndex,
        /// Enable, NumberIndex and Text; offsets 4–9 are undefined. Example: SmsEvent_25_Text is
        /// 10000 + 250 + 3 = 10253.
        /// </summary>
        SmsEvent_0_Enable = 10001,
        SmsEvent_0_NumberIndex = 10002,
        SmsEvent_0_Text = 10003,

        /// <summary>
        /// SmsEvent_1 block, 10010–10013, the same four offsets shifted by 10.
        /// </summary>
        SmsEvent_1_IoElementIndex = 10010,
        SmsEvent_1_Enable = 10011,
        SmsEvent_1_NumberIndex = 10012,
        SmsEvent_1_Text = 10013,

        SmsEvent_2_IoElementIndex = 10020,
        SmsEvent_2_Enable = 10021,
        SmsEvent_2_NumberIndex = 10022,
        SmsEvent_2_Text = 10023,

        SmsEvent_3_IoElementIndex = 10030,
        SmsEvent_3_Enable = 10031,
        SmsEvent_3_NumberIndex = 10032,
        SmsEvent_3_Text = 10033,

        SmsEvent_4_IoElementIndex = 10040,
        SmsEvent_4_Enable = 10041,
        SmsEvent_4_NumberIndex = 10042,
        SmsEvent_4_Text = 10043,

        SmsEvent_5_IoElementIndex = 10050,
        SmsEvent_5_Enable = 10051,
        SmsEvent_5_NumberIndex = 10052,
        SmsEvent_5_Text = 10053,

        SmsEvent_6_IoElementIndex = 10060,
        SmsEvent_6_Enable = 10061,
        SmsEvent_6_NumberIndex = 10062,
        SmsEvent_6_Text = 10063,

        SmsEvent_7_IoElementIndex = 10070,
        SmsEvent_7_Enable = 10071,
        SmsEvent_7_NumberIndex = 10072,
        SmsEvent_7_Text = 10073,

        SmsEvent_8_IoElementIndex = 10080,
        SmsEvent_8_Enable = 10081,
        SmsEvent_8_NumberIndex = 10082,
        SmsEvent_8_Text = 10083,

        SmsEvent_9_IoElementIndex = 10090,
        SmsEvent_9_Enable = 10091,
        SmsEvent_9_NumberIndex = 10092,
        SmsEvent_9_Text = 10093,

        /// <summary>
        /// From SmsEvent_10 on, the event index takes two digits. Example: 10102 − 10000 = 102
        /// gives k = 102 / 10 = 10 and offset 102 % 10 = 2, which is NumberIndex.
        /// </summary>
        SmsEvent_10_IoElementIndex = 10100,
        SmsEvent_10_Enable = 10101,
        SmsEvent_10_NumberIndex = 10102,
        SmsEvent_10_Text = 10103,

        SmsEvent_11_IoElementIndex = 10110,
        SmsEvent_11_Enable = 10111,
        SmsEvent_11_NumberIndex = 10112,
        SmsEvent_11_Text = 10113,

        SmsEvent_12_IoElementIndex = 10120,
        SmsEvent_12_Enable = 10121,
        SmsEvent_12_NumberIndex = 10122,
        SmsEvent_12_Text = 10123,

        SmsEvent_13_IoElementIndex = 10130,
        SmsEvent_13_Enable = 10131,
        SmsEvent_13_NumberIndex = 10132,
        SmsEvent_13_Text = 10133,

        SmsEvent_14_IoElementIndex = 10140,
        SmsEvent_14_Enable = 10141,
        SmsEvent_14_NumberIndex = 10142,
        SmsEvent_14_Text = 10143,

        SmsEvent_15_IoElementIndex = 10150,
        SmsEvent_15_Enable = 10151,
        SmsEvent_15_NumberIndex = 10152,
        SmsEvent_15_Text = 10153,

        SmsEvent_16_IoElementIndex = 10160,
        SmsEvent_16_Enable = 10161,
        SmsEvent_16_NumberIndex = 10162,
        SmsEvent_16_Text = 10163,

        SmsEvent_17_IoElementIndex = 10170,
        SmsEvent_17_Enable = 10171,
        SmsEvent_17_NumberIndex = 10172,
        SmsEvent_17_Text = 10173,

        SmsEvent_18_IoElementIndex = 10180,
        SmsEvent_18_Enable = 10181,
        SmsEvent_18_NumberIndex = 10182,
        SmsEvent_18_Text = 10183,

        SmsEvent_19_IoElementIndex = 10190,
        SmsEvent_19_Enable = 10191,
        SmsEvent_19_NumberIndex = 10192,
        SmsEvent_19_Text = 10193,

        /// <summary>
        /// SmsEvent_20_IoElementIndex is 10000 + 10·20 = 10200.
        /// </summary>
        SmsEvent_20_IoElementIndex = 10200,
        SmsEvent_20_Enable = 10201,
        SmsEvent_20_NumberIndex = 10202,
        SmsEvent_20_Text = 10203,

        SmsEvent_21_IoElementIndex = 10210,
        SmsEvent_21_Enable = 10211,
        SmsEvent_21_NumberIndex = 10212,
        SmsEvent_21_Text = 10213,

        SmsEvent_22_IoElementIndex = 10220,
        SmsEvent_22_Enable = 10221,
        SmsEvent_22_NumberIndex = 10222,
        SmsEvent_22_Text = 10223,

        SmsEvent_23_IoElementIndex = 10230,
        SmsEvent_23_Enable = 10231,
        SmsEvent_23_NumberIndex = 10232,
        SmsEvent_23_Text = 10233,

        SmsEvent_24_IoElementIndex = 10240,
        SmsEvent_24_Enable = 10241,
        SmsEvent_24_NumberIndex = 10242,
        SmsEvent_24_Text = 10243,

        SmsEvent_25_IoElementIndex = 10250,
        SmsEvent_25_Enable = 10251,
        SmsEvent_25_NumberIndex = 10252,
        SmsEvent_25_Text = 10253,

        SmsEvent_26_IoElementIndex = 10260,
        SmsEvent_26_Enable = 10261,
        SmsEvent_26_NumberIndex = 10262,
        SmsEvent_26_Text = 10263,

        SmsEvent_27_IoElementIndex = 10270,
        SmsEvent_27_Enable = 10271,
        SmsEvent_27_NumberIndex = 10272,
        SmsEvent_27_Text = 10273,

        SmsEvent_28_IoElementIndex = 10280,
        SmsEvent_28_Enable = 10281,
        SmsEvent_28_NumberIndex = 10282,
        SmsEvent_28_Text = 10283,

        SmsEvent_29_IoElementIndex = 10290,
        SmsEvent_29_Enable = 10291,
        SmsEvent_29_NumberIndex = 10292,
        SmsEvent_29_Text = 10293,

        /// <summary>
        /// SmsEvent_30_Enable is 10000 + 300 + 1 = 10301.
        /// </summary>
        SmsEvent_30_IoElementIndex = 10300,
        SmsEvent_30_Enable = 10301,
        SmsEvent_30_NumberIndex = 10302,
        SmsEvent_30_Text = 10303,

        SmsEvent_31_IoElementIndex = 10310,
        SmsEvent_31_Enable = 10311,
        SmsEvent_31_NumberIndex = 10312,
        SmsEvent_31_Text = 10313,

        SmsEvent_32_IoElementIndex = 10320,
        SmsEvent_32_Enable = 10321,
        SmsEvent_32_NumberIndex = 10322,
        SmsEvent_32_Text = 10323,

        SmsEvent_33_IoElementIndex = 10330,
        SmsEvent_33_Enable = 10331,
        SmsEvent_33_NumberIndex = 10332,
        SmsEvent_33_Text = 10333,

        SmsEvent_34_IoElementIndex = 10340,
        SmsEvent_34_Enable = 10341,
        SmsEvent_34_NumberIndex = 10342,
        SmsEvent_34_Text = 10343,

        SmsEvent_35_IoElementIndex = 10350,
        SmsEvent_35_Enable = 10351,
        SmsEvent_35_NumberIndex = 10352,
        SmsEvent_35_Text = 10353,

        SmsEvent_36_IoElementIndex = 10360,
        SmsEvent_36_Enable = 10361,
        SmsEvent_36_NumberIndex = 10362,
        SmsEvent_36_Text = 10363,

        SmsEvent_37_IoElementIndex = 10370,
        SmsEvent_37_Enable = 10371,
        SmsEvent_37_NumberIndex = 10372,
        SmsEvent_37_Text = 10373,

        SmsEvent_38_IoElementIndex = 10380,
        SmsEvent_38_Enable = 10381,
        SmsEvent_38_NumberIndex = 10382,
        SmsEvent_38_Text = 10383,

        /// <summary>
        /// SmsEvent_39 is the last block, 10390–10393. With indexes 0 to 39, 40 SMS events are
        /// defined, and 10393 is the highest value in the enum, well within the ushort limit of
        /// 65535.
        /// </summary>
        SmsEvent_39_IoElementIndex = 10390,
        SmsEvent_39_Enable = 10391,
        SmsEvent_39_NumberIndex = 10392,
        SmsEvent_39_Text = 10393,
    }
}
