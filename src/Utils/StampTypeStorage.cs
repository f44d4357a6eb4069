using ASUClient.RestModels.Directories;
using ASUClient.RestServices;
using System.Collections.Generic;
using System.Linq;

namespace ASUClient.Utils
{
    /// <summary>
    /// Stamp types, loaded from the server once on first use.
    /// </summary>
    public static class StampTypeStorage
    {
        private static List<StampType> _stampTypes;

        public static List<StampType> StampTypes
        {
            get
            {
                if (_stampTypes == null)
                    _stampTypes = new AsuApi().StampTypes.GetAll()?.ToList() ?? new List<StampType>();
                return _stampTypes;
            }
        }

        /// <summary>
        /// The type's name, or an empty string for an unknown id.
        /// </summary>
        public static string GetName(int id)
        {
            return StampTypes.FirstOrDefault(stampType => stampType.Id == id)?.Name ?? string.Empty;
        }
    }
}
