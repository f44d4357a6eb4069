using System.Collections.Generic;
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Filters;

namespace ASUClient.RestServices.Directories
{
    /// <summary>
    /// Applicant directory. Create returns no id, unlike the allocation and verification document
    /// services, so the new record must be found again through Filter.
    /// </summary>
    public interface IDeclarantService
    {
        /// <summary>
        /// Получение подателя по ID
        /// </summary>
        Declarant GetById(int id);
        /// <summary>
        /// Создание нового подателя
        /// </summary>
        void Create(Declarant model);
        /// <summary>
        /// Редактирование подателя
        /// </summary>
        void Edit(int id, Declarant model);
        /// <summary>
        /// Удаление подателя
        /// </summary>
        void Delete(int id);
        /// <summary>
        /// Фильтрация списка подателей
        /// </summary>
        IEnumerable<Declarant> Filter(DeclarantFilter filter);
    }
}
