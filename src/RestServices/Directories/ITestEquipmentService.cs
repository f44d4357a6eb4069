using System.Collections.Generic;
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Filters;

namespace ASUClient.RestServices.Directories
{
    /// <summary>
    /// Reference equipment directory. Create gives back no id, so a caller needing the stored
    /// record must look it up again by filter.
    /// </summary>
    public interface ITestEquipmentService
    {
        /// <summary>
        /// Получение эталона по ID
        /// </summary>
        TestEquipment GetById(int id);
        /// <summary>
        /// Создание нового эталона
        /// </summary>
        void Create(TestEquipment model);
        /// <summary>
        /// Редактирование эталона
        /// </summary>
        void Edit(int id, TestEquipment model);
        /// <summary>
        /// Удаление эталона
        /// </summary>
        void Delete(int id);
        /// <summary>
        /// Фильтрация списка эталонов
        /// </summary>
        IEnumerable<TestEquipment> Filter(TestEquipmentFilter filter);
    }
}
