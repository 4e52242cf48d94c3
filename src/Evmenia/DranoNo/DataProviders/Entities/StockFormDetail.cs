namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 单据详细项
    /// </summary>
    public class StockFormDetail
    {
    }
}
