using System.Collections.Generic;
using ASUClient.RestModels.Directories;

namespace ASUClient.RestServices.Interfaces
{
    /// <summary>
    /// Stamp types are only read, as one complete list.
    /// </summary>
    public interface IStampTypeService
    {
        /// <summary>
        /// Получение списка типа клейма
        /// </summary>
        IEnumerable<StampType> GetAll();
    }
}
