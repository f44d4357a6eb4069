/*
 * Year is 0 and the quarters follow implicitly, so First through Fourth equal 1 to 4, matching
 * their labels.
 */
using System.ComponentModel;

namespace ASUClient.RestModels.Enums
{
    public enum QuarterEnum
    {
        [Description("Год")]
        Year = 0,
        [Description("1")]
        First,
        [Description("2")]
        Second,
        [Description("3")]
        Third,
        [Description("4")]
        Fourth
    }
}
