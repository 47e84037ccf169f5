namespace Due.Sys
{
    /// <summary>
    /// A client of a web service: the service base address, the credentials, and the full
    /// address of the service endpoint under a base address.
    /// </summary>
    public interface Due_IWebServiceClient
    {
        string ServiceBaseUri { get; }

        string ServiceUid { get; }

        string ServicePwd { get; }

        string GetServiceFullUri(string serviceBaseUri);
    }
}
