/*
 * Classifies warehouse movements as stock in, stock out or transfer.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum StorageIO
    {
        [Description("入仓")]
        In = 1,

        [Description("出仓")]
        Out = 2,

        [Description("调拨")]
        Allot = 3,
    }
}
