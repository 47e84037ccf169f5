namespace FenreTix.Classes.Web
{
    /// <summary>
    /// Something that knows where the web application answers.
    /// </summary>
    public interface MITEBEX_IHasApplicationLocationDescriptor
    {
        MITEBEX_IApplicationLocationDescriptor ApplicationLocationDescriptor { get; }
    }
}
