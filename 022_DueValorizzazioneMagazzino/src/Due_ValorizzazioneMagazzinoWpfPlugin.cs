namespace Due.ValorizzazioneMagazzino {
	using Due.Events;
	using Due.MEF;

	/// <summary>
	/// Plugin che si occupa di gestire il programma
	/// </summary>
	public abstract class Due_ValorizzazioneMagazzinoWpfPlugin : Due_BasePlugin {

		/// <summary>
		/// Loads the prerequisites definitions.
		/// </summary>
		protected override void LoadPrerequisitesDefinitions() {
			base.LoadPrerequisitesDefinitions();

            // modifica SQL
			this.PrerequisitesDefinitions.Add(new Due_PluginSqlScriptPrerequisiteDefinition("Due_ValorizzazioneMagazzino.sql"));
           
		}
	}
}
