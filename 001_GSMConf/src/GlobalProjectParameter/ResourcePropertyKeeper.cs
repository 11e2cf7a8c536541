using System.IO;
using GlobalProjectParameter.ResourcesUpdate;
using GSMConf.Domain.Session;
using Newtonsoft.Json;

namespace GlobalProjectParameter
{
    /// <summary>
    /// Читает опись ресурсов программы
    /// </summary>
    public static class ResourcePropertyKeeper
    {
        /// <summary>
        /// Computed once, when the type is first used.
        /// </summary>
        internal static readonly string ResourcesDirectory = Path.Combine(StoragePath.appDataDir, "resources");

        /// <summary>
        /// Опись из resources.json; без файла - пустая
        /// </summary>
        public static ResourceStorage LoadResourceData()
        {
            string path = Path.Combine(ResourcesDirectory, "resources.json");
            if (!File.Exists(path))
            {
                return new ResourceStorage();
            }

            // JSON "null" gives null, which is replaced. Nested nulls are filled so callers can
            // enumerate WhatNewItems without checks.
            var storage = JsonConvert.DeserializeObject<ResourceStorage>(File.ReadAllText(path)) ?? new ResourceStorage();
            storage.WhatNewResource ??= new WhatNewResource();
            storage.WhatNewResource.WhatNewItems ??= new();
            return storage;
        }
    }
}
