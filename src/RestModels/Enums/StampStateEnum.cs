/*
 * Stamp states, each with a Russian Description label; values are implicit and positional, from
 * Allocated at 0 to Discharged at 7, so inserting a member shifts every later one.
 */
using System.ComponentModel;

namespace ASUClient.RestModels.Enums
{
    public enum StampStateEnum
    {
        [Description("Выделен")]
        Allocated,
        [Description("Произведен")]
        Produced,
        [Description("Отгружен")]
        Shipped,
        [Description("Принят на склад")]
        Received,
        [Description("Отменен")]
        Rejected,
        [Description("Использован")]
        Used,
        [Description("Списан")]
        Destructed,
        [Description("Разгружен")]
        Discharged
    }
}
