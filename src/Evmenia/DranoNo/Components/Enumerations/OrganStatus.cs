/*
 * Tracks an organization's state as awaiting opening, opened or closed, stored as a byte.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum OrganStatus : byte
    {
        [Description("等待开通")]
        Wait = 1,

        [Description("开通")]
        Passed = 2,

        [Description("关闭")]
        Closed = 3,
    }
}
