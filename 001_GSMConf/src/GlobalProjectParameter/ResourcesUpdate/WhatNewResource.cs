using System.Collections.Generic;

namespace GlobalProjectParameter.ResourcesUpdate
{
    /// <summary>
    /// Документы "Что нового" по версиям программы
    /// </summary>
    public class WhatNewResource
    {
        /// <summary>
        /// Папка документов относительно папки ресурсов
        /// </summary>
        public string Folder { get; set; } = "whatnew";

        public List<ResourceSimpleProperty> WhatNewItems { get; set; } = new();
    }
}
