// Plain stand-in for Crystal Reports' ReportDocument (CrystalDecisions, not served by any
// registry): it keeps the template file it was loaded from and the data it was given; the
// stand-in viewer shows them. No report rendering takes place.
using System.Collections;
using System.Data;
using System.IO;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        /// <summary>
        /// Template file of the report
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// Data of the report: a DataSet or a list of records
        /// </summary>
        public object DataSource { get; private set; }

        public void Load(string filename)
        {
            if (!File.Exists(filename))
                throw new FileNotFoundException("Report template not found", filename);
            FileName = filename;
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }

        public void SetDataSource(IEnumerable enumerable)
        {
            DataSource = enumerable;
        }
    }
}
