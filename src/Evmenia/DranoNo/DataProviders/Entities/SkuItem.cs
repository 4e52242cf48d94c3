namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 商品SKU项
    /// </summary>
    public class SkuItem
    {
    }
}
