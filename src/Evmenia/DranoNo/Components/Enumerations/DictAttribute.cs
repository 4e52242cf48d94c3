/*
 * Marks a dictionary node's role as parent node, public dictionary, system dictionary or item,
 * stored as a byte.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum DictAttribute : byte
    {
        [Description("父节点")]
        ParentNode = 0,

        [Description("公用字典")]
        Public = 1,

        [Description("系统字典")]
        Custom = 2,

        [Description("字典项")]
        DictItem = 3
    }
}
