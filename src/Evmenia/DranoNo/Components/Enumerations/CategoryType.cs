/*
 * Distinguishes product categories from brand categories; values start at 1, so a default zero
 * names no member.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum CategoryType
    {
        [Description("产品类别")]
        ProductCategory=1,

        [Description("品牌目录")]
        BrandCategory=2,
    }
}
