// Stand-in host (not product code): what the users web service of the web shop site answers for a
// created or updated web user (the user name it holds, the web page and the code of its contact).
namespace FenreTix.WebBonesSite
{
    public class MITEBEX_UserInfo
    {
        public string Username { get; set; }
        public string ViewUri { get; set; }
        public string ContactCode { get; set; }
    }
}
