/*
 * Turns the online, active articles from the data model into an ordered, looping playlist of
 * signage items, and writes one HTML page per item from a template. MoveNext drives this. If the
 * plan is missing or empty, or the stored index is out of range, it queries the database, sets
 * each item's page and template paths, renders every page and sets the index to 0. Otherwise it
 * advances the index and wraps at the end. The current position, the master pages folder and the
 * master page name are kept as settings, and each setter raises change notifications only when the
 * value actually differs. Reset clears the plan so the next MoveNext rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Due.Windows.Forms;
using System.IO;
using System.ComponentModel;
using log4net;
using Due.Utils;
namespace Due.DigitalSignage
{
    public class Due_DigitalSignageManager : Data.Due_EntitiesBaseProvider<Data.Due_EntitiesDM>, IEnumerator<Due_DigitalSignageItem>, IDisposable, IEnumerator, Sys.Due_IReset
    {

        #region costruzione
        public Due_DigitalSignageManager()
        {

        }

        /// <summary>
        /// Playlist built by MoveNext in database order; Reset sets it to null, which is why
        /// readers check for null.
        /// </summary>
        List<Due_DigitalSignageItem> _workPlan = new List<Due_DigitalSignageItem>();

        #endregion

        #region proprietà private

        private static ILog _log = LogManager.GetLogger(typeof(Due_DigitalSignageManager));
        #endregion

        #region proprietà pubbliche
        /// <summary>
        /// Position in the playlist, persisted as a setting; -1 means no item is selected yet.
        /// </summary>
        public int CurrentIndex
        {
            get
            {
                return GetAbsoluteSetting<int>("CurrentIndex", -1);
            }
            set
            {
                // se non ci sono aggiornamenti non faccio nulla
                if (GetAbsoluteSetting<int>("CurrentIndex", -1) == value) return;
                SetAbsoluteSetting<int>("CurrentIndex", value);

                // Current and CurrentOneBasedIndex are derived from this value, so bindings on
                // them are notified as well.
                OnPropertyChanged("CurrentIndex");
                OnPropertyChanged("CurrentOneBasedIndex");
                OnPropertyChanged("Current");
            }

        }

        /// <summary>
        /// For display: index 0 shows as 1, and the unselected -1 shows as 0.
        /// </summary>
        public int CurrentOneBasedIndex
        {
            get
            {
                return CurrentIndex + 1;
            }
        }

        public int WorkPlanSize
        {
            get
            {
                return _workPlan != null ? _workPlan.Count : 0;
            }
        }


        /// <summary>
        /// Root folder with one subfolder per master page; each subfolder holds template.htm and a
        /// Caches folder for the rendered pages.
        /// </summary>
        public string MasterPagesPath
        {
            get
            {
                return GetAbsoluteSetting<string>("MasterPagesPath", string.Empty);
            }
            set
            {
                // se non ci sono aggiornamenti non faccio nulla
                if (GetAbsoluteSetting<string>("MasterPagesPath", string.Empty) == value) return;
                SetAbsoluteSetting<string>("MasterPagesPath", value);
                OnPropertyChanged("MasterPagesPath");
            }
        }

        public string DefaultMasterPageName
        {
            get
            {
                return GetAbsoluteSetting<string>("DefaultMasterPageName", string.Empty);
            }
            set
            {
                // se non ci sono aggiornamenti non faccio nulla
                if (GetAbsoluteSetting<string>("DefaultMasterPageName", string.Empty) == value) return;
                SetAbsoluteSetting<string>("DefaultMasterPageName", value);
                OnPropertyChanged("DefaultMasterPageName");
            }
        }
        #endregion

        /// <summary>
        /// Returns null instead of throwing when the index is -1 or past the end, for example index
        /// 5 on a three-item plan; any exception is logged and also yields null.
        /// </summary>
        public Due_DigitalSignageItem Current
        {
            get
            {
                Due_DigitalSignageItem res = null;
                try
                {
                    lock (_workPlan)
                    {
                        if (_workPlan != null && CurrentIndex < _workPlan.Count && CurrentIndex >= 0)
                            res = _workPlan[CurrentIndex];
                        else
                            res = null;
                    }
                }
                catch (Exception ex)
                {
                    _log.Error("Current", ex);
                    res = null;
                }


                return res;
            }
        }

        #region IEnumerator
        public void Dispose()
        {
        }



        object IEnumerator.Current
        {
            get
            {
                if (_workPlan == null || CurrentIndex >= _workPlan.Count)
                    return null;

                return _workPlan[CurrentIndex];
            }
        }

        /// <summary>
        /// Always returns true, so a caller stepping through the playlist never reaches an end. The
        /// rebuild branch also runs when the query found no articles, so an empty plan is queried
        /// again on every call.
        /// </summary>
        public bool MoveNext()
        {

            // This is the rebuild test; otherwise the index steps forward and wraps, so with three
            // items 0 goes to 1, 1 goes to 2 and 2 goes back to 0.
            if (_workPlan == null || _workPlan.Count == 0 || CurrentIndex >= _workPlan.Count || CurrentIndex < 0)
            {
                // costruisco il piano da effettuare, ordinato per ordinamento e poi per nome dell'articolo
                if (_workPlan != null) _workPlan.Clear();
                _workPlan = new List<Due_DigitalSignageItem>();


                using (Data.Due_EntitiesDM model = GetNewDataModel())
                {

                    // Only articles flagged both online and active are taken, sorted by
                    // Ordinamento and then by Descrizione; this order becomes the playlist order.
                    var articles = from i in model.tabArticolis
                                   where i.isOnline == true && i.Attivo == true
                                   orderby i.Ordinamento, i.Descrizione
                                   select i;
                    foreach (var item in articles)
                    {
                        // ViewPriority falls back to 0 when Ordinamento has no value.
                        Due_DigitalSignageItem wpItem = new Due_DigitalSignageItem()
                        {
                            Id = item.idArticolo,
                            Description = item.HTMLCode,
                            Name = item.Descrizione,
                            ViewPriority = Due_MathUtils.ToInt32NotNullable(item.Ordinamento, 0),
                            ImagePath1 = item.Immagine,
                            ImagePath2 = item.Immagine2,
                            ImagePath3 = item.Immagine3,
                            ImagePath4 = item.Immagine4,
                            ImagePath5 = item.Immagine5
                        };

                        _workPlan.Add(wpItem);
                    }
                }

                // una volta costruita la base dati devo creare le pagine
                // ogni pagina deve chiamarsi come l'id della pagina stessa, se vogliamo forzare un refresh dobbiamo scrivere il nome della pagina dinamicamente

                string outputFolder;
                foreach (var item in _workPlan)
                {
                    // Page names come from the article id, so id 42 gives Product_42.html and a
                    // rebuild overwrites the same file.
                    item.PageFileName = String.Format("Product_{0}.html", item.Id);
                    // Caches sits under the selected master page folder and is created on first
                    // use.
                    outputFolder = Path.Combine(MasterPagesPath, DefaultMasterPageName, "Caches");

                    if (!Directory.Exists(outputFolder)) Directory.CreateDirectory(outputFolder);

                    // Absolute file URIs; BuildPage reads and writes through their LocalPath.
                    item.PageUri = new Uri(Path.GetFullPath(Path.Combine(outputFolder, item.PageFileName)));
                    item.TemplateUri = new Uri(Path.GetFullPath(Path.Combine(MasterPagesPath, DefaultMasterPageName, "template.htm")));

                    // Every page is regenerated on each rebuild, so changes to the template or the
                    // articles show up after Reset.
                    BuildPage(item);
                }

                OnPropertyChanged("WorkPlanSize");

                // Set only after the plan is filled and WorkPlanSize is announced, so listeners on
                // Current see the complete list.
                CurrentIndex = 0;
            }
            else
            {
                // se sono arrivato in cima alla lista riparto da capo
                if (CurrentIndex < 0 || CurrentIndex >= _workPlan.Count - 1)
                    CurrentIndex = 0;
                else // faccio il giro della lista
                    CurrentIndex += 1;
            }

            return true;
        }


        /// <summary>
        /// Fills the template's placeholders with the item's text and image URIs, then writes the
        /// result to the item's page file, replacing any earlier copy. A null replacement value
        /// removes the placeholder from the page.
        /// </summary>
        void BuildPage(Due_DigitalSignageItem item)
        {
            string originalContents = File.ReadAllText(item.TemplateUri.LocalPath);

            originalContents = originalContents.Replace("[Nome]", item.Name);
            originalContents = originalContents.Replace("[Descrizione]", item.Description);
            originalContents = originalContents.Replace("[Immagine1]", GetLocalImagePath(item.ImagePath1));
            originalContents = originalContents.Replace("[Immagine2]", GetLocalImagePath(item.ImagePath2));
            originalContents = originalContents.Replace("[Immagine3]", GetLocalImagePath(item.ImagePath3));
            originalContents = originalContents.Replace("[Immagine4]", GetLocalImagePath(item.ImagePath4));
            originalContents = originalContents.Replace("[Immagine5]", GetLocalImagePath(item.ImagePath5));

            File.WriteAllText(item.PageUri.LocalPath, originalContents);
        }

        /// <summary>
        /// Returns null for an empty path, or for one that cannot form a URI (the error is logged),
        /// which leaves that image placeholder empty in the page.
        /// </summary>
        private string GetLocalImagePath(string imgPath)
        {
            try
            {
                // A null input becomes an empty string, and backslashes are doubled before the URI
                // is built.
                string escapedPath = Due_StringUtils.ToString(imgPath, string.Empty).Replace("\\", "\\\\");

                if (!Due_StringUtils.HasContent(escapedPath)) return null;

                return new Uri(escapedPath).AbsoluteUri;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                return null;
            }
        }


        /// <summary>
        /// Forces a full rebuild on the next MoveNext; until then Current returns null.
        /// </summary>
        public void Reset()
        {
            _workPlan = null;
            CurrentIndex = -1;
        }
        #endregion

    }
}
