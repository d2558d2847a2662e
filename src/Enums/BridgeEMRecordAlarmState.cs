namespace Zalvotia.Ics.BridgeEM.Enums
{
    /// <summary>
    /// 阅读器工作记录报警状态
    /// </summary>
    public enum BridgeEMRecordAlarmState:byte
    {
        /// <summary>
        /// Zero is the default value, so an unset alarm state reads as None.
        /// </summary>
        None = 0,

        /// <summary>
        /// 1号主刹车模式负载过载
        /// </summary>
        Main1Ows = 1,


        /// <summary>
        /// 2号主刹车模式负载过载
        /// </summary>
        Main2Ows = 2,


        /// <summary>
        /// 风速报警
        /// </summary>
        WindAlarm = 3,

        /// <summary>
        /// X轴报警
        /// </summary>
        LevelXAlarm = 4,

        /// <summary>
        /// Z轴报警
        /// </summary>
        VerticalZAlarm = 5,



        /// <summary>
        /// 一号小车前限位
        /// </summary>
        Tro1AheadState = 6,

        /// <summary>
        /// 一号小车后限位
        /// </summary>
        Tro1BackState = 7,

        /// <summary>
        /// 一号小车左限位
        /// </summary>
        Tro1LeftState = 8,

        /// <summary>
        /// 一号小车右限位
        /// </summary>
        Tro1RightState = 9,

        /// <summary>
        /// 二号小车前限位
        /// </summary>
        Tro2AheadState = 10,

        /// <summary>
        /// 二号小车后限位
        /// </summary>
        Tro2BackState = 11,

        /// <summary>
        /// 二号小车左限位
        /// </summary>
        Tro2LeftState = 12,

        /// <summary>
        /// 二号小车右限位
        /// </summary>
        Tro2RightState = 13,

        /// <summary>
        /// 纵梁碰前限位
        /// </summary>
        WhLengAhead = 14,

        /// <summary>
        /// 纵梁碰后限位
        /// </summary>
        WhLengBack = 15,

        /// <summary>
        /// 横梁碰前限位
        /// </summary>
        WhWidAhead = 16,

        /// <summary>
        /// 横梁碰后限位
        /// </summary>
        WhWidBack = 17,

        /// <summary>
        /// 整机状态
        /// </summary>
        AlarmState = 18,

        /// <summary>
        /// 一号80吨负载报警
        /// </summary>
        Main1W80 = 100,

        /// <summary>
        /// 一号100吨负载报警
        /// </summary>
        Main1W100 = 101,
    }
}
