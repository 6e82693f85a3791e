// Stand-in for the SCADA node's web-service COM object (WebAccess WEBSVCOBJLib.WebSvcCom), a
// device interface that cannot be had here. The node's tags live in a plain text file of
// TAG=value lines: the path in WEBACCESS_TAGS, else tags.txt in the working directory. The file
// is read on every call, so a value can be changed by hand while the program runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace WEBSVCOBJLib
{
    public class WebSvcCom
    {
        private static readonly object fileLock = new object();

        private static string TagFile
        {
            get { return Environment.GetEnvironmentVariable("WEBACCESS_TAGS") ?? "tags.txt"; }
        }

        public void WaDcInit(string ip, int port, string accessCode)
        {
        }

        public void WaDcFree(string ip)
        {
        }

        /// <summary>[0] the status, 0 when the tag was read and 1 for an unknown tag; [1] the text.</summary>
        public object WaGetTagValueText(string ip, string project, string node, string tag)
        {
            string value;
            return ReadTags().TryGetValue(tag, out value) ? new object[] { 0, value } : new object[] { 1, "" };
        }

        /// <summary>As WaGetTagValueText, with [1] a number where the text is one.</summary>
        public object WaGetTagValue(string ip, string project, string node, string tag)
        {
            object[] result = (object[])WaGetTagValueText(ip, project, node, tag);
            double number;
            if (double.TryParse((string)result[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                result[1] = number;
            }
            return result;
        }

        /// <summary>Updates the tag's line, or adds one for a new tag.</summary>
        public void WaSetTagValueText(string ip, string project, string node, string tag, string value)
        {
            lock (fileLock)
            {
                List<string> lines = File.Exists(TagFile) ? new List<string>(File.ReadAllLines(TagFile)) : new List<string>();
                int at = lines.FindIndex(l => l.Split('=')[0].Trim() == tag);
                if (at < 0)
                {
                    lines.Add(tag + "=" + value);
                }
                else
                {
                    lines[at] = tag + "=" + value;
                }
                File.WriteAllLines(TagFile, lines);
            }
        }

        private static Dictionary<string, string> ReadTags()
        {
            Dictionary<string, string> tags = new Dictionary<string, string>();
            lock (fileLock)
            {
                if (File.Exists(TagFile))
                {
                    foreach (string line in File.ReadAllLines(TagFile))
                    {
                        int eq = line.IndexOf('=');
                        if (eq > 0)
                        {
                            tags[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                        }
                    }
                }
            }
            return tags;
        }
    }
}
