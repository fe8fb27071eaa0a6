namespace Zalvotia.Ics.TunnelPositioning.Enums;

/// <summary>
/// Person is 0, so an unset value reads as Person, and Car1 to Car8 take the implicit values 1 to
/// 8.
/// </summary>
public enum TunnelPositioningMenberType:byte
    {
        Person,
        /// <summary>
        /// 中型客车
        /// </summary>
        Car1,
        /// <summary>
        /// 大型客车
        /// </summary>
        Car2,
        /// <summary>
        /// 一体式客车
        /// </summary>
        Car3,
        /// <summary>
        /// 牵引平板车
        /// </summary>
        Car4,
        /// <summary>
        /// 轨道车
        /// </summary>
        Car5,
        /// <summary>
        /// 发动机检修车
        /// </summary>
        Car6,
        /// <summary>
        ///  换气车
        /// </summary>
        Car7,
       /// <summary>
       /// 系统检测车
       /// </summary>
        Car8
    }
