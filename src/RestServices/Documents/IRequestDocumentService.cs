using System.Collections.Generic;
using ASUClient.RestModels.Documents;
using ASUClient.RestModels.Filters;

namespace ASUClient.RestServices.Documents
{
    /// <summary>
    /// Verification requests. Create returns no id, so ToWork on a new request needs its id from
    /// Filter.
    /// </summary>
    public interface IRequestDocumentService
    {
        /// <summary>
        /// Получение заявки на поверку по ID
        /// </summary>
        RequestDocument GetById(int id);
        /// <summary>
        /// Создание новой заявки на поверку
        /// </summary>
        void Create(RequestDocument model);
        /// <summary>
        /// Редактирование заявки на поверку
        /// </summary>
        void Edit(int id, RequestDocument model);
        /// <summary>
        /// Удаление заявки на поверку
        /// </summary>
        void Delete(int id);
        /// <summary>
        /// Фильтрация списка заявок на поверку
        /// </summary>
        IEnumerable<RequestDocument> Filter(RequestDocFilter filter);

        /// <summary>
        /// Acts on a stored request by id alone; no model is sent.
        /// </summary>
        void ToWork(int id);
    }
}
