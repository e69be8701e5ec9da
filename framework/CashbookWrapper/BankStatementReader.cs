using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using BaseWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// Reads the bank statements of a file in one format. The file may stand inside a .zip:
    /// then its name is the archive's path followed by the entry's name
    /// ("statements.zip/day1.sta").
    /// </summary>
    public abstract class BankStatementReader
    {
        public const string MODULE = "BankStatementImport";

        public abstract List<BankStatement> Read(Stream stream);

        /// <summary>
        /// Reads the statements of the file fileName.
        /// </summary>
        public List<BankStatement> ReadFile(string fileName)
        {
            string archive = GetArchive(fileName);
            try
            {
                if (archive == null)
                {
                    using (Stream stream = File.OpenRead(fileName))
                        return Read(stream);
                }
                string entryName = fileName.Substring(archive.Length + 1).Replace('\\', '/');
                using (ZipArchive zip = ZipFile.OpenRead(archive))
                {
                    ZipArchiveEntry entry = zip.GetEntry(entryName);
                    if (entry == null)
                        throw new VException(MODULE, "The archive " + archive + " holds no file " + entryName + ".", 2);
                    using (Stream stream = entry.Open())
                        return Read(stream);
                }
            }
            catch (IOException e)
            {
                throw new VException(MODULE, "The file " + fileName + " can't be read: " + e.Message, 3);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new VException(MODULE, "The file " + fileName + " can't be read: " + e.Message, 3);
            }
            catch (InvalidDataException e)
            {
                throw new VException(MODULE, "The archive of " + fileName + " can't be read: " + e.Message, 3);
            }
        }

        /// <summary>
        /// The path of the .zip archive that fileName stands in, or null for a plain file.
        /// </summary>
        public static string GetArchive(string fileName)
        {
            int index = fileName.IndexOf(".zip", StringComparison.OrdinalIgnoreCase);
            while (index >= 0)
            {
                int end = index + 4;
                if (end < fileName.Length && (fileName[end] == '/' || fileName[end] == '\\') && File.Exists(fileName.Substring(0, end)))
                    return fileName.Substring(0, end);
                index = fileName.IndexOf(".zip", end, StringComparison.OrdinalIgnoreCase);
            }
            return null;
        }

        /// <summary>
        /// The text of the stream: UTF-8 where it is valid UTF-8, else Latin-1 (the banks' older
        /// files).
        /// </summary>
        protected static string ReadText(Stream stream)
        {
            MemoryStream memory = new MemoryStream();
            stream.CopyTo(memory);
            byte[] bytes = memory.ToArray();
            try
            {
                return new UTF8Encoding(false, true).GetString(bytes).TrimStart('\uFEFF');
            }
            catch (DecoderFallbackException)
            {
                return Encoding.GetEncoding("ISO-8859-1").GetString(bytes);
            }
        }

        /// <summary>
        /// A statement's amount with the given decimal separator (thousands separators and
        /// spaces are left out).
        /// </summary>
        protected static decimal ParseAmount(string text, string decimalSeparator, int line)
        {
            string other = decimalSeparator == "," ? "." : ",";
            string plain = text.Replace(" ", "").Replace(other, "").Replace(decimalSeparator, ".");
            decimal amount;
            if (!decimal.TryParse(plain, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowTrailingSign, CultureInfo.InvariantCulture, out amount))
                throw Error(line, "'" + text + "' is no amount");
            return amount;
        }

        protected static VDate ParseDate(string text, string format, int line)
        {
            DateTime date;
            if (!DateTime.TryParseExact(text.Trim(), format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                throw Error(line, "'" + text + "' is no date of the form " + format);
            return new VDate(date);
        }

        protected static VException Error(int line, string message)
        {
            return new VException(MODULE, "Line " + line + " of the bank statement file: " + message + ".", 4);
        }
    }
}
