using System.Collections.Generic;
using ASUClient.RestModels.Directories;

namespace ASUClient.RestServices.Interfaces
{
    /// <summary>
    /// Only a complete-list read; no lookup by id or filtering.
    /// </summary>
    public interface IMeasurementTypeService
    {
        /// <summary>
        /// Получение полного списка видов измерения
        /// </summary>
        IEnumerable<MeasurementType> GetAll();
    }
}
