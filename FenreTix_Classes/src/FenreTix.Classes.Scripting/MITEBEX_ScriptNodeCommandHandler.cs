using System.Xml;
using FenreTix.Classes.Events;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.Scripting
{
    /// <summary>
    /// Runs one command node of an XML script as the identity given, logging what it does.
    /// </summary>
    public delegate void MITEBEX_ScriptNodeCommandHandler(MITEBEX_IIdentityProfile identity, XmlNode scriptNode, MITEBEX_IEventsList executionLog);
}
