/*
 * Distinguishes sub-users (Local) from shop owners (Taobao), numbered 1 and 2.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum UserType
    {
        [Description("子用户")]
        Local = 1,

        [Description("店主")]
        Taobao = 2,
    }
}
