using System.Collections.Generic;
using ASUClient.RestModels.Documents;
using ASUClient.RestModels.Filters;

namespace ASUClient.RestServices.Documents
{
    /// <summary>
    /// Create and Edit take VerificationDocumentCreate, while reads return VerificationDocument, so
    /// write and read shapes differ.
    /// </summary>
    public interface IVerificationDocumentService
    {
        /// <summary>
        /// Получение протокола поверки по ID документа
        /// </summary>
        VerificationDocument GetById(int id);
        /// <summary>
        /// Создание нового протокола
        /// </summary>
        int Create(VerificationDocumentCreate model);
        /// <summary>
        /// Редактирование протокола
        /// </summary>
        void Edit(int id, VerificationDocumentCreate model);
        /// <summary>
        /// Удаление протокола
        /// </summary>
        void Delete(int id);
        /// <summary>
        /// Фильтрация списка протоколов
        /// </summary>
        IEnumerable<VerificationDocument> Filter(VerificationDocFilter filter);

        /// <summary>
        /// Acts by id alone, as Verify does for allocation documents.
        /// </summary>
        void Verify(int id);
    }
}
