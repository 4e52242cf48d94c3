/*
 * Sets how often something recurs: never, hourly, daily, monthly or yearly, with values rising
 * alongside the interval from 0 to 4.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum RepeatType
    {
        [Description("不重复")]
        NoRepeat = 0,
        [Description("每小时重复")]
        RepeatHour = 1,
        [Description("每天重复")]
        RepeatDay = 2,
        [Description("每月重复")]
        RepeatMonth = 3,
        [Description("每年重复")]
        RepeatYear = 4,
    }
}
