/*
 * Lists four marketplaces, Taobao, Tmall, JD and Paipai, numbered 0 to 3, each with a Chinese
 * display name.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    /// <summary>
    /// 电商平台
    /// </summary>
    public enum Platform
    {
        [Description("淘宝")]
        Taobao=0,

        [Description("天猫")]
        Tmall=1,

        [Description("京东")]
        Jd=2,

        [Description("拍拍")]
        Paipai=3,
    }
}
