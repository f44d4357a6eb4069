/*
 * Document states, each paired with a Russian label through its Description attribute.
 */
using System.ComponentModel;

namespace ASUClient.RestModels.Enums
{
    public enum DocStateEnum
    {
        /// <summary>
        /// Values are implicit from 0, so reordering members changes them.
        /// </summary>
        [Description("Сформирован")]
        Created,
        [Description("Открыт")]
        Opened,
        [Description("Проведен")]
        Confirmed,
        [Description("Отменен")]
        Canceled,
        [Description("Загружен")]
        Loaded,
        [Description("Обработан")]
        Processed
    }
}
