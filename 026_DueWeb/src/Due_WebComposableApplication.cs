namespace Due.Web
{
	using log4net;
	using log4net.Config;
    using System.ComponentModel.Composition.Hosting;

    using Due.Utils;
    using Due.MEF;
    using Due.Data;
    using Due.Sys;

    /// <summary>
    /// Base ASP.NET application class with composition support
    /// </summary>
	public class Due_WebComposableApplication :
		Due_WebApplication
	{
		private static ILog _log = LogManager.GetLogger(typeof(Due_WebComposableApplication));

        /// <summary>
        /// <para>Initializes application prerequisites.</para>
        /// <para>Make sure to initialize MEF capabilities, and other services.</para>
        /// <para>Use MEF to load application plugins</para>
        /// </summary>
        protected override void InitializePrerequisites()
        {
            // MEF initialization
            Due_SharedCatalogUtils.Initialize(catalog_Changing, catalog_Changed);

			// Runs after the catalog is set up. Due_WebPluggableApplication calls this override
			// first, so the catalog exists before any manager is registered.
			base.InitializePrerequisites();
        }

        /// <summary>
        /// MEF catalog is changing event
        /// </summary>
		private void catalog_Changing(object sender, ComposablePartCatalogChangeEventArgs e)
		{
			// Forwards to a virtual hook so subclasses can override it instead of subscribing to
			// the catalog event.
			this.ExecuteCatalogChanging(sender, e);
		}

        /// <summary>
        /// MEF catalog has changed event
        /// </summary>
		private void catalog_Changed(object sender, ComposablePartCatalogChangeEventArgs e)
		{
			// Forwards to a virtual hook for the same reason as the changing event.
			this.ExecuteCatalogChanged(sender, e);
		}

        /// <summary>
        /// Executes when MEF catalog is changing
        /// </summary>
		protected virtual void ExecuteCatalogChanging(object sender, ComposablePartCatalogChangeEventArgs e)
		{
		}

        /// <summary>
        /// Executes when MEF catalog has changed
        /// </summary>
		protected virtual void ExecuteCatalogChanged(object sender, ComposablePartCatalogChangeEventArgs e)
		{
		}

	}
}
