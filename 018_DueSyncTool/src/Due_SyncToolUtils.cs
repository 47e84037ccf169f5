/*
 * Reformats the XML text of a sync-tool command for display: it adds line breaks and indentation
 * around row and Content tags, then escapes angle brackets so the markup shows as literal text in
 * HTML.
 */
using System;
using System.Data.Common;

using Due.Data;

using Due.Utils;

namespace Due.SyncTool
{
    public static class Due_SyncToolUtils
    {
        /// <summary>
        /// Formatta il comando XML per migliorarne la leggibilità
        /// </summary>
        public static string FormatCommandXml(string xml)
        {
            // A null input returns a placeholder text instead of throwing.
            if (xml == null)
                return "N.D.";


            string result = xml;

            result = result.Replace("<row ", "\r\n      <row ");
            result = result.Replace("</row>", "\r\n</row>");

            result = result.Replace("<Content", "\r\n    <Content");
            result = result.Replace("</Content>", "\r\n    </Content>");
            result = result.Replace("      <row ID", "  <row ID");

            result = result.Replace("</rows>", "\r\n</rows>");

            result = result.Replace("<", "&lt;").Replace(">", "&gt;");

            return result;
        }
    }
}
