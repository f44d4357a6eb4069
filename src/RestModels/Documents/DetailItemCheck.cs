/*
 * A detail item as returned by stamp checks, extended with a stamp state and a check flag.
 */
using ASUClient.RestModels.Enums;

namespace ASUClient.RestModels.Documents
{
    public class DetailItemCheck : DetailItem
    {
        public StampStateEnum StampState { get; set; }
        public bool IsCheck { get; set; }
    }
}
