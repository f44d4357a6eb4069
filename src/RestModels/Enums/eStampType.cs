/*
 * Three stamp kinds without Description labels, valued 0 to 2.
 */
namespace ASUClient.RestModels.Enums
{
    public enum eStampType
    {
        Actual,
        Hallmark,
        Old
    }
}
