using System.Collections.Generic;
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Filters;

namespace ASUClient.RestServices.Directories
{
    /// <summary>
    /// Measuring instrument directory. Edit takes the target id as its own argument next to the
    /// model, and Create returns nothing to the caller.
    /// </summary>
    public interface IMeasureDeviceService
    {
        /// <summary>
        /// Получение СИ по ID
        /// </summary>
        MeasureDevice GetById(int id);
        /// <summary>
        /// Создание новой СИ
        /// </summary>
        void Create(MeasureDevice model);
        /// <summary>
        /// Редактирование СИ
        /// </summary>
        void Edit(int id, MeasureDevice model);
        /// <summary>
        /// Удаление СИ
        /// </summary>
        void Delete(int id);
        /// <summary>
        /// Фильтрация списка СИ
        /// </summary>
        IEnumerable<MeasureDevice> Filter(MeasureDeviceFilter filter);
    }
}
