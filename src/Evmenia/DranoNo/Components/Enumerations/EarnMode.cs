/*
 * Selects whether a receipt is recorded as received in advance or actually received.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    /// <summary>
    /// 生成模式
    /// </summary>
    public enum EarnMode
    {
        [Description("预收")]
        PreEarn = 1,//预收

        [Description("实收")]
        RealEarn = 2,//实收
    }
}
