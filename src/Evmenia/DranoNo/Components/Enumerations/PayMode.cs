/*
 * Selects prepaid versus actually paid; values 3 and 4 do not overlap EarnMode's 1 and 2.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    /// <summary>
    /// 生成模式
    /// </summary>
    public enum PayMode
    {
        [Description("预付")]
        PrePay =3,  //预付

        [Description("实付")]
        RealPay=4,  //实付
    }

}
