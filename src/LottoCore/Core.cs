using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace LottoCore
{
    public static class Core
    {
        /// <summary>
        /// A text that identifies this machine's processor: Windows names it in the environment,
        /// Linux in the first processor's block of /proc/cpuinfo.
        /// </summary>
        public static string GetCPUNumber()
        {
            string id = Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER");
            if (string.IsNullOrEmpty(id) && File.Exists("/proc/cpuinfo"))
            {
                Regex campi = new Regex(@"^(vendor_id|cpu family|model|model name|stepping|CPU implementer|CPU architecture|CPU variant|CPU part|CPU revision)\s*:");
                id = string.Join("; ", File.ReadLines("/proc/cpuinfo").TakeWhile(r => r.Trim() != "").Where(r => campi.IsMatch(r)).Select(r => Regex.Replace(r, @"\s+", " ")));
            }
            return id ?? "";
        }
    }
}
