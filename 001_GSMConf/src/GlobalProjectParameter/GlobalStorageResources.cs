using System.IO;
using GlobalProjectParameter.ResourcesUpdate;

namespace GlobalProjectParameter
{
    /// <summary>
    /// Содержимое файлов ресурсов из описи
    /// </summary>
    public static class GlobalStorageResources
    {
        public static byte[] LoadWhatNewResource(WhatNewResource whatNewResource, ResourceSimpleProperty resource)
        {
            // Throws if the file is missing. A rooted Folder or FileName makes Path.Combine drop
            // the parts before it.
            return File.ReadAllBytes(Path.Combine(ResourcePropertyKeeper.ResourcesDirectory, whatNewResource.Folder, resource.FileName));
        }
    }
}
