namespace FenreTix.Classes.DataSource
{
    /// <summary>
    /// How an item is written into its data source.
    /// </summary>
    public enum MITEBEX_DataSourceSaveMode
    {
        /// <summary>No particular mode: written whether it exists or not.</summary>
        None = 0,
        /// <summary>Written whether it exists or not.</summary>
        Always,
        /// <summary>Written as a new item: it must not exist yet.</summary>
        Insert,
        /// <summary>Written over an existing item: it must exist.</summary>
        Update,
        /// <summary>Written over an existing item, whatever it holds.</summary>
        UpdateOverride,
        /// <summary>Inserted when missing, else updated.</summary>
        Auto,
        /// <summary>The mode the data source uses by default (Auto).</summary>
        DefaultModeFromSource,
        /// <summary>Written when the identity may write it.</summary>
        OnWriteAccess,
        /// <summary>The item's XML document is written as it is.</summary>
        DomBasedSave,
        /// <summary>Pending changes are written.</summary>
        CommitChanges,
        /// <summary>Written over any existing item.</summary>
        ForceOverWriteAndOrForceRefactory,
        /// <summary>The item and its sub objects are reset, then written.</summary>
        ResetThisAndSubObjectsAndSave
    }
}
