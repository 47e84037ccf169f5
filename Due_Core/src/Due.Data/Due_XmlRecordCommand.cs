using System;
using System.Collections;
using System.Xml;

namespace Due.Data
{
    /// <summary>
    /// A sync tool record command read from its XML: the root element carries the Type
    /// (Due_XmlRecordCommandType as a number), TableSchema and TableName attributes. Info holds
    /// what the command executors work out for it (e.g. "CommandParameters",
    /// "PrimaryKeyColumns").
    /// </summary>
    public class Due_XmlRecordCommand
    {
        private readonly Hashtable _info = new Hashtable();

        public Due_XmlRecordCommandType Type { get; set; }

        /// <summary>
        /// When set, the command is executed as this type instead of its own.
        /// </summary>
        public Due_XmlRecordCommandType? OverriddenType { get; set; }

        public Due_XmlRecordCommandType EffectiveType
        {
            get { return OverriddenType ?? Type; }
        }

        public string TableSchema { get; set; }
        public string TableName { get; set; }

        /// <summary>
        /// The record element the command was read from.
        /// </summary>
        public XmlElement Record { get; private set; }

        public Hashtable Info
        {
            get { return _info; }
        }

        public void Initialize(XmlElement record)
        {
            if (record == null)
            {
                throw new ArgumentNullException("record", "Cannot read a record command from a null element");
            }
            Record = record;
            Type = (Due_XmlRecordCommandType)int.Parse(record.GetAttribute("Type"));
            TableSchema = record.GetAttribute("TableSchema");
            TableName = record.GetAttribute("TableName");
        }

        public override string ToString()
        {
            return string.Format("{0} on {1}.{2}", EffectiveType, TableSchema, TableName);
        }
    }
}
