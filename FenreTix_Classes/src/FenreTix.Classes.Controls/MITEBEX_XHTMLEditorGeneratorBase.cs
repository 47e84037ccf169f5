using System;
using System.Web.UI.WebControls;

namespace FenreTix.Classes.Controls
{
    /// <summary>
    /// Base of the controls that turn the page's XHTML text areas into editors: the derived
    /// control registers its editor scripts, then the start-up call of the editor.
    /// </summary>
    public abstract class MITEBEX_XHTMLEditorGeneratorBase : WebControl
    {
        /// <summary>The client function the start-up script calls with the control's client id.</summary>
        public const string StartupFunctionName = "MITEBEX_XhtmlEditorBuilder_Initialization";

        /// <summary>Registers, once per page and control, the start-up call of the editor.</summary>
        protected void RegisterStartupEditorClientScript(Type type)
        {
            if (Page == null)
                return;
            Page.ClientScript.RegisterStartupScript(type, ClientID,
                "if(typeof(" + StartupFunctionName + ")!='undefined'){" + StartupFunctionName + "('" + ClientID + "');}", true);
        }
    }
}
