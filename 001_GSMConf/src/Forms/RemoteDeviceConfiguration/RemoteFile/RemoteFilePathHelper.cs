/*
 * Turns remote file names into backslash-separated paths and derives a file's display name,
 * extension and parent folder from them, and formats file dates as "dd.MM.yyyy HH:mm:ss". Every
 * path helper first runs its input through NormalizePath, so the later splits on backslash alone
 * see no forward slashes or empty segments.
 */
using GSMConf.Domain.DevServer;
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace GSMConf.Forms.RemoteDeviceConfiguration.RemoteFile
{
    internal static class RemoteFilePathHelper
    {
        public static string NormalizePath(string? path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return string.Empty;
            }

            // Both separators are accepted and empty or whitespace-only segments are dropped, so
            // "/a//b\c/" becomes "a\b\c" with no leading or trailing separator.
            return string.Join(
                "\\",
                path.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries)
                    .Where(part => !string.IsNullOrWhiteSpace(part)));
        }

        public static string GetNormalizedPath(FileRemoteItem? file)
        {
            return NormalizePath(file?.FileName);
        }

        public static string GetDisplayName(FileRemoteItem? file)
        {
            var normalizedPath = GetNormalizedPath(file);
            return GetLastSegment(normalizedPath);
        }

        public static string GetExtension(FileRemoteItem? file)
        {
            var normalizedPath = GetNormalizedPath(file);
            var extension = Path.GetExtension(normalizedPath);
            // Path.GetExtension returns ".txt" with the dot, which is stripped to "txt"; a name
            // without an extension yields an empty string.
            if (extension?.Length > 0)
            {
                extension = extension.Substring(1);
            }

            return extension;
        }

        public static string GetParentPath(string path)
        {
            var normalizedPath = NormalizePath(path);
            if (string.IsNullOrWhiteSpace(normalizedPath))
            {
                return string.Empty;
            }

            var parts = normalizedPath.Split('\\');
            // A single-segment path lies at the top level, so its parent is the empty string;
            // "a\b\c" yields "a\b".
            if (parts.Length <= 1)
            {
                return string.Empty;
            }

            return string.Join("\\", parts.Take(parts.Length - 1));
        }

        private static string GetLastSegment(string? path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return string.Empty;
            }

            return path.Split('\\').LastOrDefault() ?? string.Empty;
        }

        public static string CombinePath(string parentPath, string name)
        {
            // The parts are not normalized; an empty parent, as GetParentPath returns for
            // top-level paths, gives the bare name.
            if (!string.IsNullOrEmpty(parentPath))
            {
                return parentPath + "\\" + name;
            }

            return name;
        }

        public static string FormatFileDate(string? fileDate)
        {
            if (string.IsNullOrWhiteSpace(fileDate))
            {
                return string.Empty;
            }

            // A string without an offset is read as UTC, and the result is converted to UTC; text
            // that cannot be parsed is shown unchanged.
            if (!DateTimeOffset.TryParse(
                fileDate,
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal,
                out var parsedDate))
            {
                return fileDate;
            }

            return parsedDate.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static string FormatFileDate(FileInfo? fileInfo)
        {
            if (fileInfo == null)
            {
                return string.Empty;
            }

            // LastWriteTime is local time, whereas the string overload prints UTC.
            return FormatFileDate(fileInfo.LastWriteTime);
        }

        public static string FormatFileDate(DateTime dateTime)
        {
            return dateTime.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
