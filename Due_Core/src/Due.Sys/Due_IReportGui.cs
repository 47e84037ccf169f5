namespace Due.Sys
{
    /// <summary>
    /// A GUI that shows a report made from a template file
    /// </summary>
    public interface Due_IReportGui
    {
        void LoadReportTemplateFromFile(string reportTemplatePath);
    }
}
