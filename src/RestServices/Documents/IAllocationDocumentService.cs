using System.Collections.Generic;
using ASUClient.RestModels.Documents;
using ASUClient.RestModels.Filters;

namespace ASUClient.RestServices.Documents
{
    /// <summary>
    /// Stamp allocation requests. Unlike the directory services, Create returns the new document
    /// id, which the caller can then pass to Verify or Edit without another lookup.
    /// </summary>
    public interface IAllocationDocumentService
    {
        /// <summary>
        /// Получение Документа-заявки на выделение клейм по ID
        /// </summary>
        AllocationDocument GetById(int id);
        /// <summary>
        /// Создание нового Документа-заявки на выделение клейм
        /// Возвращает ID созданной сущности
        /// </summary>
        int Create(AllocationDocument model);
        /// <summary>
        /// Редактирование Документа-заявки на выделение клейм
        /// </summary>
        void Edit(int id, AllocationDocument model);
        /// <summary>
        /// Удаление Документа-заявки на выделение клейм
        /// </summary>
        void Delete(int id);
        /// <summary>
        /// Фильтрация списка Документов-заявок на выделение клейм
        /// </summary>
        IEnumerable<AllocationDocument> Filter(AllocationDocFilter filter);

        /// <summary>
        /// Подтвердить документ
        /// </summary>
        void Verify(int id);
    }
}
