/*
 * Holds recipe-side settings with defaults: password rules, idle logout, gateway polling,
 * trend-chart time spans, and the names of the tags used for activation, batch download and alarm
 * reset. Each property carries System.ComponentModel Description and Category attributes, which
 * property editors read to label and group it.
 */
using System.ComponentModel;

namespace Common
{
    public class RecipeConfig
    {
        [Description("站点主题"), Category("系统设置")]
        public string Station { get; set; }

        /// <summary>
        /// The defaults give a length range of 5 to 10 characters. Nothing here checks that
        /// PwMinLegth stays at or below PwMaxLegth, or that any value is positive.
        /// </summary>
        [Description("密码代数"), Category("密码设置")]
        public int PwGeneriation { get; set; } = 5;

        [Description("密码最小长度"), Category("密码设置")]
        public int PwMinLegth { get; set; } = 5;

        [Description("密码最大长度"), Category("密码设置")]
        public int PwMaxLegth { get; set; } = 10;

        [Description("密码连续输入多次锁定用户"), Category("密码设置")]
        public int PwWrongInputCount { get; set; } = 5;

        [Description("密码过期天数"), Category("密码设置")]
        public int PwExpire { get; set; } = 180;

        [Description("密码锁定时间（分钟）"), Category("密码设置")]
        public int PwLockTime { get; set; } = 60;


        [Description("系统在空闲后注销"), Category("登录设置")]
        public int LogoutTime { get; set; }= 60;

        [Description("驱动轮询周期"), Category("网关设置")]
        public int Cycle { get; set; }= 60000;

        [Description("趋势图大时间跨度"), Category("趋势图设置")]
        public int HdaLargeTick { get; set; }= 60;

        [Description("趋势图小时间跨度"), Category("趋势图设置")]
        public int HdaSmallTick { get; set; }= 10;

        [Description("配方激活变量"), Category("系统设置")]
        public string ActiveTag { get; set; }= "ActiveTag";

        [Description("批次下载变量"), Category("系统设置")]
        public string BatchTag { get; set; }= "BatchTag";

        [Description("报警复位变量"), Category("系统设置")]
        public string AlarmResetTag { get; set; }= "AlarmResetTag";
    }
}
