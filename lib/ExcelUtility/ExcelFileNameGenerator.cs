// Framework: a new workbook's path in the temp folder, under a readable name.
using System;
using System.IO;

namespace ExcelUtility
{
    public class ExcelFileNameGenerator
    {
        public string Name() => Path.Combine(Path.GetTempPath(), $"FensaFen_{DateTime.Now:yyyyMMdd_HHmmss_fff}.xlsx");
    }
}
