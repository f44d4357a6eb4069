using System.Collections.Generic;
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Filters;

namespace ASUClient.RestServices.Directories
{
    /// <summary>
    /// Organization directory. GetById, Edit and Delete share one integer id, while Filter takes a
    /// dedicated OrganizationFilter rather than free parameters.
    /// </summary>
    public interface IOrganizationService
    {
        /// <summary>
        /// Получение организации по ID
        /// </summary>
        Organization GetById(int id);
        /// <summary>
        /// Создание новой организации
        /// </summary>
        void Create(Organization model);
        /// <summary>
        /// Редактирование организации
        /// </summary>
        void Edit(int id, Organization model);
        /// <summary>
        /// Удаление организации
        /// </summary>
        void Delete(int id);
        /// <summary>
        /// Фильтрация списка организаций
        /// </summary>
        IEnumerable<Organization> Filter(OrganizationFilter filter);
    }
}
