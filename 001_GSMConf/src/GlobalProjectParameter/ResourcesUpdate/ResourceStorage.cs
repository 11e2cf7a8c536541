namespace GlobalProjectParameter.ResourcesUpdate
{
    /// <summary>
    /// Опись ресурсов программы (resources.json в папке ресурсов)
    /// </summary>
    public class ResourceStorage
    {
        public WhatNewResource WhatNewResource { get; set; } = new();
    }
}
