/*
 * Separates cash trades from trades on account, numbered 1 and 2; zero names no member.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    /// <summary>
    /// 交易类型
    /// </summary>
    public enum TradeType
    {
        [Description("现金交易")]
        Cash =1,  //现金交易

        [Description("往来交易")]
        Interaction=2,  //往来交易
    }
}
