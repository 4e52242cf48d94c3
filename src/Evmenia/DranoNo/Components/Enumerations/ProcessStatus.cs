/*
 * Records a processing outcome: pending at zero, then succeeded or failed.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum ProcessStatus
    {
        [Description("待处理")]
        Init = 0,

        [Description("已成功")]
        Success = 1,

        [Description("失败了")]
        Faild = 2,
    }
}
