/*
 * Ranks role authority from None (0) to full control (5). Each label repeats its member's number,
 * so the integer order matches the grade order.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum RoleGrade
    {
        [Description("0:无")]
        None = 0,

        [Description("1:受限级")]
        Limited = 1,

        [Description("2:业务级")]
        Business = 2,

        [Description("3:授权级")]
        Authorize = 3,

        [Description("4:系统级")]
        System = 4,

        [Description("5:完全控制级")]
        OnTop = 5,
    }
}
