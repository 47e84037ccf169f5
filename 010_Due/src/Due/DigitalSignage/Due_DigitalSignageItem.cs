using System;
using FenreTix.Classes.Utils;

namespace Due.DigitalSignage
{
    /// <summary>
    /// One slide of the signage rotation, built from an online, active article; Id is the article
    /// id and also names the generated page file.
    /// </summary>
    public class Due_DigitalSignageItem : Sys.Due_IHasName, Sys.Due_IHasDescriptionGetSet, MITEBEX_IHasViewPriority,
        Sys.Due_IHasId,
        Sys.Due_IHasId<Int32>
    {
        internal Due_DigitalSignageItem()
        {

        }
        static Random _rnd;

        static Due_DigitalSignageItem()
        {
            _rnd = new Random((int)(DateTime.Now.Ticks));
        }

        /// <summary>
        /// Dove si trova il template di questa pagina
        /// </summary>
        public Uri TemplateUri{get;set;}

        /// <summary>
        /// Url della pagina da chiamare, eventualmente modificata con un casuale per forzare aggiornamento dell'immagine o anche di tutta la pagina
        /// </summary>
        public Uri PageUri { get; set; }

        /// <summary>
        /// Appends a fresh random query string on every read so a browser control sees a new
        /// address and reloads the cached page. Null when PageUri is not set yet.
        /// </summary>
        public Uri RandomizedPageUri
        {
            get
            {
                if (PageUri == null) return null;
                return new Uri(string.Format("{0}?RND={1}", PageUri.AbsoluteUri, _rnd.Next()), true);
            }
        }

        /// <summary>
        /// Nome del file che contiene l'html di questa pagina
        /// </summary>
        public string PageFileName { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        public int Id { get; set; }

        public int ViewPriority { get; set; }

        #region proprietà di dominio specifiche

        public string ImagePath1 { get; set; }

        public string ImagePath2 { get; set; }

        public string ImagePath3 { get; set; }

        public string ImagePath4 { get; set; }

        public string ImagePath5 { get; set; }

        #endregion


        /// <summary>
        /// Formats as "(id) name", for example "(42) Coffee".
        /// </summary>
        public override string ToString()
        {
            return string.Format("({0}) {1}", this.Id, this.Name);
        }
    }
}
