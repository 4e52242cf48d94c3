/*
 * Tells whether a money movement is a receipt or a payment.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum PayType
    {
        [Description("收款")]
        Earn=1,  //收款

        [Description("付款")]
        Pay=2,  //付款
    }
}
