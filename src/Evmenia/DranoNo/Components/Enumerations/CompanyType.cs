/*
 * Tags a company as general, customer or supplier, with Common as the zero default.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum CompanyType
    {
        [Description("通用")]
        Common=0,

        [Description("客户")]
        Consumer = 1,

        [Description("供应商")]
        Supplier = 2,
    }
}
