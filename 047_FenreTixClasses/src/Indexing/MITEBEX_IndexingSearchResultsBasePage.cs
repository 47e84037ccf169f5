using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using FenreTix.Classes.Utils;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Events;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Web;
using FenreTix.Classes.Services;
using FenreTix.Classes.ContentItems;

namespace FenreTix.Classes.Indexing
{
    /// <summary>
    /// A page user control suitable to provide a search results functionality powered by a MITEBEX_IndexingService instance.<para></para>
    /// A results page is made of a data grid and a data source component
    /// and it must receive the search string.<para></para>
    /// This control is linked to the <see cref="MITEBEX_IndexingService"/> by means of the datasource.
    /// </summary>
    public abstract class MITEBEX_IndexingSearchResultsBasePage : MITEBEX_BaseUserControl, MITEBEX_ISearchEngineResultsUserControl
    {
        /// <summary>
        /// Supplies the data source that is bound on load; the derived page must return the control
        /// wired to the ObjectCreating and ObjectDisposing handlers below.
        /// </summary>
        protected abstract ObjectDataSource ODS { get; }

        #region Additional properties

        [Themeable(false)]
        [Bindable(BindableSupport.Yes)]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        [Filterable(false)]
        [Browsable(true)]
        public string SearchString
        {
            get
            {
                // Returns null until a value has been set, since ViewState holds no default for
                // this key.
                return (string)ViewState["SearchString"];
            }
            set
            {
                ViewState["SearchString"] = value;
            }
        }

        [Bindable(BindableSupport.Yes)]
        [Themeable(false)]
        [MergableProperty(false)]
        [Filterable(false)]
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Description("Get/Set the url that must be used to redirect the control whenever an item is clicked")]
        public string RedirectionUrl
        {
            get
            {
                // Kept in ViewState so the value survives postbacks like SearchString.
                return (string)ViewState["RedirectionUrl"];
            }
            set
            {
                ViewState["RedirectionUrl"] = value;
            }
        }

        #endregion

        #region Events

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Databind data source only when
            // a search string has been given
            if (MITEBEX_Utils.HasReadableContent(SearchString))
            {
                // Binding with an empty search string would run a search with no words, so the
                // grid is left unbound instead.
                ODS.DataBind();
            }
        }

        protected void ObjectDataSource1_ObjectCreating(object sender,
            ObjectDataSourceEventArgs e)
        {
            // The data source uses the shared indexing service from the context rather than
            // building a new instance, so searches run against the loaded index.
            e.ObjectInstance = this.FindService<MITEBEX_IndexingService>();
        }

        protected void ObjectDataSource1_ObjectDisposing(object sender,
            ObjectDataSourceDisposingEventArgs e)
        {
            // Leaving Cancel false lets the data source dispose the service instance handed to it.
            e.Cancel = false;
        }

        #endregion
    }
}
