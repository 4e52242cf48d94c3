/*
 * Chooses how a field is filled: single choice, multiple choice or free text.
 */
using System.ComponentModel;

namespace Evmenia.DranoNo.Components.Enumerations
{
    public enum InputMode
    {
        [Description("单项选择")]
        SingleSelect=1,

        [Description("多项选择")]
        MultipleSelect=2,

        [Description("文本输入")]
        TextInput=3,
    }
}
