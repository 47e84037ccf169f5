/*
 * Serves as a base for reference-picker controls opened in a popup. It reads a callback function
 * name from the query string. After a reference is chosen, it registers a script that calls that
 * function on the opener window with the reference placeholder string.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Drawing.Imaging;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Security;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Web;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Codes;

namespace FenreTix.Classes.RelationalContents.Web
{
	public abstract class MITEBEX_ContentItemsReferenceSelectorBaseUserControl: MITEBEX_ContentItemsEditorBaseUserControl
	{
		public string JSCallbackFunctionName
		{
			get { return MITEBEX_Utils.SafeCastToString(this.Request.QueryString["JSCallbackFunctionName"]);}
		}
        
        protected void RunJSCallBackFunction(string sourceContentItemString, MITEBEX_IContentItemReference reference)
        {
            // Getting a reference PlaceHolder
            String mnRCIString = MITEBEX_RelationalContentItemsUtils.GetReferencePlaceHolder(this.ApplicationLocationDescriptor,sourceContentItemString,reference);
            String mBaseUrl = MITEBEX_RelationalContentItemsUtils.GetBaseUrl(this.ApplicationLocationDescriptor);
            String mHandlerUrl = this.ApplicationLocationDescriptor.ApplicationUrl + "Modules/ContentItems/Admin/ContentItems_Edit.ashx?RCICode=";

            string callbackName = this.JSCallbackFunctionName;
            // Only a dotted identifier path such as "editor.insertRef" is accepted. Anything else,
            // or a missing name, returns without registering a script, so the value is never
            // emitted as anything but a property path.
            if (callbackName == null || !Regex.IsMatch(callbackName, @"^[A-Za-z_$][\w$]*(\.[A-Za-z_$][\w$]*)*$"))
                return;
            
            string SetReferenceCallBack = "try{if(window.opener){window.opener."+ callbackName + "('" + mnRCIString + "');}}catch(e){window.alert(e)}";
			// The block is registered once per page under the key "setReferenceCallBack", and a
			// second call in the same request adds nothing.
			if (! Page.ClientScript.IsClientScriptBlockRegistered("setReferenceCallBack"))
                Page.ClientScript.RegisterClientScriptBlock( this.GetType(), "setReferenceCallBack", SetReferenceCallBack,true);
		}
	}
}
