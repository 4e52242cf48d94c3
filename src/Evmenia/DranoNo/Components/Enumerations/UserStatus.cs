/*
 * Marks a user as active or banned; values start at 1.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum UserStatus
    {
        [Description("活动")]
        Available = 1,

        [Description("禁止")]
        Abolish = 2,
    }
}
