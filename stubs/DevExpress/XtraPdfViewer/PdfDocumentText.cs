// Stand-in for DevExpress (not served by any registry): reads what the PDF viewer shows of a file:
// the text of its pages as far as it is stored as plain (or Flate-compressed) text strings, its
// page count and the web links it holds. A file that is not a PDF is shown as text when it is text.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraPdfViewer
{
    internal class PdfDocumentText
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        internal string Text { get; private set; } = string.Empty;

        internal int PageCount { get; private set; }

        internal List<string> Links { get; } = new List<string>();

        internal static PdfDocumentText Read(string path)
        {
            var bytes = File.ReadAllBytes(path);
            var document = new PdfDocumentText();
            var raw = Latin1.GetString(bytes);
            if (!raw.StartsWith("%PDF", StringComparison.Ordinal))
            {
                var isText = bytes.Take(8000).All(b => b != 0);
                document.Text = isText ? File.ReadAllText(path) : string.Empty;
                return document;
            }
            var parts = new List<string> { raw };
            parts.AddRange(Streams(bytes, raw));
            // Pages are found by a text match, so pages in streams that fail to inflate are
            // missed. The DevExpress viewer counts pages from the page tree.
            document.PageCount = parts.Sum(p => Regex.Matches(p, @"/Type\s*/Page(?![A-Za-z])").Count);
            foreach (var part in parts)
            {
                foreach (Match match in Regex.Matches(part, @"/URI\s*\("))
                {
                    var uri = LiteralString(part, match.Index + match.Length - 1, out _);
                    if (!document.Links.Contains(uri))
                        document.Links.Add(uri);
                }
            }
            var text = new StringBuilder();
            foreach (var part in parts.Skip(1).Where(p => Regex.IsMatch(p, @"\bBT\b")))
                AppendText(part, text);
            document.Text = text.ToString().Trim();
            return document;
        }

        /// <summary>The contents of the file's streams, inflated where they are Flate-compressed.</summary>
        private static IEnumerable<string> Streams(byte[] bytes, string raw)
        {
            foreach (Match match in Regex.Matches(raw, @"stream\r?\n"))
            {
                var start = match.Index + match.Length;
                var end = raw.IndexOf("endstream", start, StringComparison.Ordinal);
                if (end < 0)
                    yield break;
                var dictionaryStart = raw.LastIndexOf("<<", match.Index, StringComparison.Ordinal);
                var dictionary = dictionaryStart < 0 ? string.Empty : raw.Substring(dictionaryStart, match.Index - dictionaryStart);
                if (!dictionary.Contains("/FlateDecode"))
                {
                    yield return raw.Substring(start, end - start);
                    continue;
                }
                string inflated;
                try
                {
                    // Two bytes of zlib header come before the deflate data.
                    using (var input = new MemoryStream(bytes, start + 2, Math.Max(0, end - start - 2)))
                    using (var deflate = new DeflateStream(input, CompressionMode.Decompress))
                    using (var output = new MemoryStream())
                    {
                        deflate.CopyTo(output);
                        inflated = Latin1.GetString(output.ToArray());
                    }
                }
                catch (InvalidDataException)
                {
                    continue;
                }
                yield return inflated;
            }
        }

        /// <summary>Collects the strings that the text operators of a page content stream show.</summary>
        private static void AppendText(string content, StringBuilder text)
        {
            var pending = new StringBuilder();
            var operands = new List<string>();
            var i = 0;
            while (i < content.Length)
            {
                var c = content[i];
                if (c == '(')
                {
                    // String bytes are taken as Latin-1 characters and not mapped through the
                    // font's encoding, unlike the DevExpress viewer, which decodes glyphs by font.
                    pending.Append(LiteralString(content, i, out i));
                    continue;
                }
                if (c == '[' || c == ']')
                {
                    i++;
                    continue;
                }
                if (char.IsWhiteSpace(c))
                {
                    i++;
                    continue;
                }
                var start = i;
                while (i < content.Length && !char.IsWhiteSpace(content[i]) && "()[]<>/".IndexOf(content[i]) < 0)
                    i++;
                // Hex strings start with '<' and land here, so their text is dropped. The
                // DevExpress viewer shows that text.
                if (i == start)
                {
                    i++;
                    continue;
                }
                var token = content.Substring(start, i - start);
                if (double.TryParse(token, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var number))
                {
                    // A large negative kerning inside a TJ array stands for a space.
                    if (number < -200 && pending.Length > 0)
                        pending.Append(' ');
                    operands.Add(token);
                    continue;
                }
                switch (token)
                {
                    case "Tj":
                    case "TJ":
                        text.Append(pending);
                        break;
                    case "'":
                    case "\"":
                        text.AppendLine().Append(pending);
                        break;
                    case "T*":
                    case "ET":
                        text.AppendLine();
                        break;
                    case "Td":
                    case "TD":
                        if (operands.Count >= 2 && operands[operands.Count - 1] != "0")
                            text.AppendLine();
                        else if (text.Length > 0 && !char.IsWhiteSpace(text[text.Length - 1]))
                            text.Append(' ');
                        break;
                }
                pending.Clear();
                operands.Clear();
            }
        }

        /// <summary>Reads the literal string that opens at start; next is the index after it.</summary>
        private static string LiteralString(string content, int start, out int next)
        {
            var value = new StringBuilder();
            var depth = 0;
            var i = start;
            for (; i < content.Length; i++)
            {
                var c = content[i];
                if (c == '\\' && i + 1 < content.Length)
                {
                    var e = content[++i];
                    if (e >= '0' && e <= '7')
                    {
                        var octal = 0;
                        var digits = 0;
                        while (digits < 3 && i < content.Length && content[i] >= '0' && content[i] <= '7')
                        {
                            octal = octal * 8 + (content[i] - '0');
                            i++;
                            digits++;
                        }
                        i--;
                        value.Append((char)octal);
                    }
                    else
                    {
                        value.Append(e == 'n' ? '\n' : e == 'r' ? '\r' : e == 't' ? '\t' : e == '\r' || e == '\n' ? '\0' : e);
                    }
                    continue;
                }
                if (c == '(')
                {
                    if (depth++ > 0)
                        value.Append(c);
                    continue;
                }
                if (c == ')')
                {
                    if (--depth == 0)
                    {
                        i++;
                        break;
                    }
                    value.Append(c);
                    continue;
                }
                value.Append(c);
            }
            next = i;
            return value.ToString().Replace("\0", string.Empty);
        }
    }
}
