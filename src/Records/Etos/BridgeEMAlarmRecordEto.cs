using Zalvotia.Ics.BridgeEM.Enums;
using System;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.BridgeEM.Records.Etos
{
    /// <summary>
    /// Event transfer object for one alarm record; it carries only plain values so it can be
    /// serialized and sent between modules.
    /// </summary>
    public class BridgeEMAlarmRecordEto : IMultiTenant
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Null means the record belongs to the host rather than a tenant; ABP uses this for tenant
        /// filtering.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 客户端ID
        /// </summary>
        public Guid ClientId { get; set; }

        /// <summary>
        /// 报警时间
        /// </summary>
        public DateTime AlarmTime { get; set; }

        /// <summary>
        /// 报警状态
        /// </summary>
        public BridgeEMRecordAlarmState AlarmState { get; set; }

        /// <summary>
        /// 一号主刹车位置
        /// </summary>
        public double Main1Pos { get; set; }

        /// <summary>
        /// 一号纵梁位置
        /// </summary>
        public double Leng1Pos { get; set; }

        /// <summary>
        /// 一号横梁位置
        /// </summary>
        public double Wid1Pos { get; set; }

        /// <summary>
        /// 一号总功率
        /// </summary>
        public double Main1W { get; set; }

        /// <summary>
        /// 二号主刹车位置
        /// </summary>
        public double Main2Pos { get; set; }

        /// <summary>
        /// 二号纵梁位置
        /// </summary>
        public double Leng2Pos { get; set; }

        /// <summary>
        /// 二号横梁位置
        /// </summary>
        public double Wid2Pos { get; set; }

        /// <summary>
        /// 二号总功率
        /// </summary>
        public double Main2W { get; set; }

        /// <summary>
        /// 纵梁位置
        /// </summary>
        public double WhLengPos { get; set; }

        /// <summary>
        /// 横梁位置
        /// </summary>
        public double WhWidPos { get; set; }

        /// <summary>
        /// 风速
        /// </summary>
        public double Wind { get; set; }

        /// <summary>
        /// X轴线
        /// </summary>
        public double LevelX { get; set; }

        /// <summary>
        /// Z轴线
        /// </summary>
        public double VerticalZ { get; set; }

        /// <summary>
        /// 实际跨度
        /// </summary>
        public double Span { get; set; }

        /// <summary>
        /// 工作时间
        /// </summary>
        public Int32 WorkingTime { get; set; }

        /// <summary>
        /// 工作总时间
        /// </summary>
        public Int32 AllTime { get; set; }

        /// <summary>
        /// 当前循环次数
        /// </summary>
        public Int32 CurrentLoop { get; set; }

        /// <summary>
        /// 总循环次数
        /// </summary>
        public Int32 AllLoop { get; set; }

        /// <summary>
        /// 一号主刹负载
        /// </summary>
        public Int32 Main1Owt { get; set; }

        /// <summary>
        /// 二号主刹负载
        /// </summary>
        public Int32 Main2Owt { get; set; }

        /// <summary>
        /// 风速负载
        /// </summary>
        public Int32 WindOst { get; set; }

        /// <summary>
        /// 风速等级
        /// </summary>
        public Int32 WindLevel { get; set; }

        /// <summary>
        /// 通过号
        /// </summary>
        public Int32 Via { get; set; }
    }
}
