/*
 * Two permission kinds, usage and distribution, each carrying a Chinese display label.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum AllowType
    {
        [Description("使用权")]
        Usage = 0,

        [Description("分配权")]
        Distribution = 1,
    }
}
