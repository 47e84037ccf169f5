using System.Web.UI;

namespace FenreTix.Classes.Controls
{
    /// <summary>
    /// A web control drawn as a box around a body: the box hides itself when its auto-hide
    /// conditions hold, and in the designer it shows a placeholder body.
    /// </summary>
    public abstract class MITEBEX_BaseBoxedWebControl : MITEBEX_BaseWebControl
    {
        /// <summary>True when the body has something to show.</summary>
        public virtual bool BodyHasContent
        {
            get { return false; }
        }

        /// <summary>What the body shows in the designer.</summary>
        protected virtual string DesignModeBodyContent
        {
            get { return "[" + GetType().Name + "]"; }
        }

        /// <summary>True when the box must not be shown.</summary>
        protected virtual bool CheckAutoHideConditions()
        {
            return false;
        }

        /// <summary>Writes the body of the box.</summary>
        protected virtual void RenderBody(HtmlTextWriter output)
        {
            if (DesignMode)
                output.Write(DesignModeBodyContent);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (!DesignMode && CheckAutoHideConditions())
                return;
            base.Render(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            RenderBody(writer);
        }
    }
}
