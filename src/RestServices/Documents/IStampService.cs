using System.Collections.Generic;
using ASUClient.RestModels.Documents;

namespace ASUClient.RestServices.Documents
{
    /// <summary>
    /// Both checks take the whole batch of items in one call and return their results as one
    /// sequence.
    /// </summary>
    public interface IStampService
    {
        /// <summary>
        /// Проверить существует ли СИ по серии и номеру, является ли оно СИ для занесения на антиконтрафактную этикетку
        /// </summary>
        IEnumerable<DetailItemCheck> CheckForAllocation(List<DetailItem> detailItems);
        /// <summary>
        /// Проверить существует ли СИ по серии и номеру и выделено ли на него клеймо
        /// </summary>
        IEnumerable<DetailItemCheck> CheckForVerification(List<DetailItem> detailItems);
    }
}
