using System.Collections.Generic;
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Filters;

namespace ASUClient.RestServices.Directories
{
    /// <summary>
    /// Device type directory with the same five operations as the other directories; Delete and
    /// Edit address the record only through its integer id.
    /// </summary>
    public interface IMeasureDeviceTypeService
    {
        /// <summary>
        /// Получение типа СИ по ID
        /// </summary>
        MeasureDeviceType GetById(int id);
        /// <summary>
        /// Создание нового типа СИ
        /// </summary>
        void Create(MeasureDeviceType model);
        /// <summary>
        /// Редактирование типа СИ
        /// </summary>
        void Edit(int id, MeasureDeviceType model);
        /// <summary>
        /// Удаление типа СИ
        /// </summary>
        void Delete(int id);
        /// <summary>
        /// Фильтрация списка типов СИ
        /// </summary>
        IEnumerable<MeasureDeviceType> Filter(MeasureDeviceTypeFilter filter);
    }
}
