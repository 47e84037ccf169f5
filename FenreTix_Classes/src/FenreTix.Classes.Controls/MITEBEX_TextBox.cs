using System.Web.UI;
using System.Web.UI.WebControls;
using FenreTix.Classes.SystemCore;

namespace FenreTix.Classes.Controls
{
    /// <summary>
    /// Text box of the framework: it finds the services of the running system core.
    /// </summary>
    public class MITEBEX_TextBox : TextBox
    {
        /// <summary>The service of the system core that is a <typeparamref name="T"/>, or null.</summary>
        public T FindService<T>() where T : class
        {
            MITEBEX_SystemCore core = MITEBEX_SystemCoreHost.SystemCore;
            return core != null ? core.FindService<T>() : null;
        }

        /// <summary>Renders the control through <see cref="RenderBody"/>.</summary>
        protected override void Render(HtmlTextWriter writer)
        {
            RenderBody(writer);
        }

        /// <summary>Renders the text box; derived controls write what follows it.</summary>
        protected virtual void RenderBody(HtmlTextWriter writer)
        {
            base.Render(writer);
        }
    }
}
