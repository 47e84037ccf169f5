using System;
using FenreTix.Classes.Controls;

namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// Server control that registers the client scripts of the XHTML editor for content items.
    /// </summary>    
    [System.Web.UI.ToolboxData("<{0}:MITEBEX_RelationalContentItemsXHTMLEditorGenerator runat=server></{0}:MITEBEX_RelationalContentItemsXHTMLEditorGenerator>")]
    public sealed class MITEBEX_RelationalContentItemsXHTMLEditorGenerator : MITEBEX_XHTMLEditorGeneratorBase
    {
        protected override void OnPreRender(EventArgs e)
        {
            // Registering the same resource again is meant to add it once per page, as the
            // "GlobalUnique" call suggests.
            base.OnPreRender(e);
            //Registering the instantiation of the control javascript
            MITEBEX_UtilsWebControlsClientScript.RegisterGlobalUniqueClientScriptResource(this, typeof(MITEBEX_RelationalContentItemsXHTMLEditorGenerator),
                "LorneRex.FenreTix.Resources.JS.MITEBEX_XhtmlEditorBuilder_Initialization_RCI.js");
            // The initialization script is registered even when the control is disabled; only the
            // startup editor script depends on Enabled.
            if (!Enabled) return;

            //Registering the StartupEditor client script
            RegisterStartupEditorClientScript(typeof(MITEBEX_RelationalContentItemsXHTMLEditorGenerator));            
        }
    }
}
