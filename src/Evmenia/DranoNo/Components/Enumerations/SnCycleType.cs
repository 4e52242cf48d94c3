/*
 * Chooses when a sequence cycles: never, on reaching its maximum value, or by year, month or day.
 * The values are stored as a byte.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum SnCycleType : byte
    {
        [Description("不循环")]
        None=0,

        [Description("按最大值循环")]
        WithMaxValue = 1,

        [Description("按年循环")]
        WithYear=2,

        [Description("按月循环")]
        WithMonty = 3,

        [Description("按日循环")]
        WithDay = 4,
    }
}
