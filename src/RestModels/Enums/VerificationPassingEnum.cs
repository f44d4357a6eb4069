/*
 * Two-valued outcome with Russian labels: Positive is 0, Negative is 1.
 */
using System.ComponentModel;

namespace ASUClient.RestModels.Enums
{
    public enum VerificationPassingEnum
    {
        [Description("Положительный")]
        Positive,
        [Description("Отрицательный")]
        Negative
    }
}
