using System;
using Due.Sys;
using System.Resources;
using System.Windows;
using System.ComponentModel.Composition;
using Due.ValorizzazioneMagazzino;


namespace Due.ValorizzazioneMagazzino.MePo
{
    /// <summary>
    /// Exported as a shared plugin, so one instance serves every lookup and its manager and GUI
    /// lists are built once.
    /// </summary>
    [Export(typeof(Due.MEF.Due_IPlugin))]
    [ExportMetadata("Group1", "StorageValorization")]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_ValorizzazioneMagazzino;component/Res/Images/report_edit.png")]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("DataProvider", typeof(Due_ValorizzazioneMagazzinoMePoManager))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class Due_ValorizzazioneMagazzinoMePoWpfPlugin : Due_ValorizzazioneMagazzinoWpfPlugin
    {


        /// <summary>
        /// Indica se il plugin necessita almeno di un manager
        /// </summary>
        public override bool NeedsAtLeastOneManager
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Indica se il plugin necessita almeno di una Gui
        /// </summary>
        public override bool NeedsAtLeastOneGui
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Indica se il plugin necessita almeno di una Gui di configurazione
        /// </summary>
        public override bool NeedsAtLeastOneConfigGui
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Uri of the help file or website to display in the Help area
        /// </summary>
        public override Uri HelpUri
        {
            get
            {
                return base.GetDefaultLocalHelpUri();
            }
        }


        /// <summary>
        /// Metodo eseguito al caricamento dei manager. Aggiungo manager alla lista dei manager
        /// </summary>
        protected override void LoadManagers()
        {
            base.LoadManagers();
            // Added after the base managers, so its index depends on how many the base call adds.
            this.Managers.Add(new Due.ValorizzazioneMagazzino.MePo.Due_ValorizzazioneMagazzinoMePoManager());
        }


        /// <summary>
        /// Metodo eseguito al caricamento delle view. Aggiungo view alla lista delle view
        /// </summary>
        protected override void LoadGuis()
        {
            // Must run after LoadManagers, because the GUI takes Managers[0] and that list has to
            // be filled already.
            base.LoadGuis();
            //Guis
            this.Guis.Add(new Due.ValorizzazioneMagazzino.MePo.Due_ValorizzazioneMagazzinoMePoGUI(this.Managers[0]));
        }


    }
}
