/*
 * A two-state allow or forbid flag, with Allow as zero.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum Example
    {
        [Description("允许")]
        Allow = 0,

        [Description("禁止")]
        Unallow = 1,
    }
}
