/*
 * Codes each inventory document kind, from purchase receipt to exchange issue, with a Chinese
 * display name. Values run from 1 to 10.
 */
using System.ComponentModel;

namespace LORLARA.MMS.Components.Enumerations
{
    public enum FormType
    {
        [Description("采购入库")]
        PI = 1,

        [Description("退货返厂")]
        PR = 2,

        [Description("销售出库")]
        SO = 3,

        [Description("退货入库")]
        SR = 4,

        [Description("库存调拨")]
        IM = 5,

        [Description("库存盘点")]
        IA = 6,

        [Description("库存报废")]
        IU = 7,

        /// <summary>
        /// Numbered 10 although it is declared before 8 and 9; casts follow the explicit value, not
        /// the position.
        /// </summary>
        [Description("换货出库")]
        RE = 10,

        [Description("其他入库")]
        II = 8,

        [Description("其他出库")]
        IO = 9,
    }
}
