using System.Collections.Generic;
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Filters;

namespace ASUClient.RestServices.Directories
{
    /// <summary>
    /// Verification device directory following the common directory contract: lookup by integer id,
    /// create and edit with the full model, and a typed filter.
    /// </summary>
    public interface IVerificationDeviceService
    {
        /// <summary>
        /// Получение верительного устройства по ID
        /// </summary>
        VerificationDevice GetById(int id);
        /// <summary>
        /// Создание нового верительного устройства
        /// </summary>
        void Create(VerificationDevice model);
        /// <summary>
        /// Редактирование верительного устройства
        /// </summary>
        void Edit(int id, VerificationDevice model);
        /// <summary>
        /// Удаление верительного устройства
        /// </summary>
        void Delete(int id);
        /// <summary>
        /// Фильтрация списка верительных устройств
        /// </summary>
        IEnumerable<VerificationDevice> Filter(VerificationDeviceFilter filter);
    }
}
