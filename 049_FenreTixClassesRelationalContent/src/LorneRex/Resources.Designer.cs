namespace LorneRex {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LorneRex.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuto riferito ad una pagina dell&apos;area bibliografica di un sito.
        /// </summary>
        internal static string MITEBEX_ContentItemReferenceTypeHandlerBibliography {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemReferenceTypeHandlerBibliography", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuto riferito ad una pagina di un sito.
        /// </summary>
        internal static string MITEBEX_ContentItemReferenceTypeHandlerContentItem {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemReferenceTypeHandlerContentItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuto riferito ad un file in download verso l&apos;utente o restituito per una procedura client su un sito.
        /// </summary>
        internal static string MITEBEX_ContentItemReferenceTypeHandlerDownload {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemReferenceTypeHandlerDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuto riferito ad un file in download restituito come grezzo richiedendo un path relativo su un sito.
        /// </summary>
        internal static string MITEBEX_ContentItemReferenceTypeHandlerDownloadStream {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemReferenceTypeHandlerDownloadStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuto riferito ad una email da rendere disponibile per l&apos;invio al contatto dell&apos;autore della storia e visualizzata come link su un sito.
        /// </summary>
        internal static string MITEBEX_ContentItemReferenceTypeHandlerEmail {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemReferenceTypeHandlerEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuto riferito ad un file immagine da visualizzare come immagine inline sulla pagina web in cui viene visualizzato.
        /// </summary>
        internal static string MITEBEX_ContentItemReferenceTypeHandlerImage {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemReferenceTypeHandlerImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuto riferito ad un file immagine restituito come grezzo richiedendo un path relativo su un sito.
        /// </summary>
        internal static string MITEBEX_ContentItemReferenceTypeHandlerImageStream {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemReferenceTypeHandlerImageStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuto riferito ad un file in download verso l&apos;utente o restituito per una procedura client su un sito.
        /// </summary>
        internal static string MITEBEX_ContentItemReferenceTypeHandlerMedia {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemReferenceTypeHandlerMedia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuto riferito ad un file in download restituito come grezzo richiedendo un path relativo su un sito.
        /// </summary>
        internal static string MITEBEX_ContentItemReferenceTypeHandlerMediaStream {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemReferenceTypeHandlerMediaStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuto riferito ad un file immagine da visualizzare come anteprima di immagine inline o link sulla pagina web in cui viene visualizzato.
        /// </summary>
        internal static string MITEBEX_ContentItemReferenceTypeHandlerThumbnail {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemReferenceTypeHandlerThumbnail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuto esterno da visualizzare come link atttraverso un&apos;url che un utente può seguire e da tornare.
        /// </summary>
        internal static string MITEBEX_ContentItemReferenceTypeHandlerWebLink {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemReferenceTypeHandlerWebLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non sovrascrivere e lascia la news inalterata.
        /// </summary>
        internal static string MITEBEX_ContentItemRepublishMode_DontOverwrite {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemRepublishMode_DontOverwrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sovrascrivi la news esistente con i dati correnti.
        /// </summary>
        internal static string MITEBEX_ContentItemRepublishMode_OverwriteOnOriginalPosition {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemRepublishMode_OverwriteOnOriginalPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rimuovi la news dalla sua posizione originale e ripubblicala in testa alla pagina di destinazione con i dati correnti.
        /// </summary>
        internal static string MITEBEX_ContentItemRepublishMode_RemoveAndRepublish {
            get {
                return ResourceManager.GetString("MITEBEX_ContentItemRepublishMode_RemoveAndRepublish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $Article $Article(INTRO_HEAD) $Article(INTRO_GENERAL_INTEREST) $Article(INTRO_SMART_PUNCH) $Article(INTRO_TEXT) $Article(INTRO_WHAT_YOU_WILL_FIND) $Article(INTRO_ENDING) $IMG-Articolo(0) $DOC-Articolo(0) $IMG-Articolo(1) $DOC-Articolo(1) $IMG-Articolo(2) $DOC-Articolo(2) $IMG-Articolo(3) $DOC-Articolo(3) $IMG-Articolo(4) $DOC-Articolo(4) $IMG-Articolo(5) $DOC-Articolo(5).
        /// </summary>
        internal static string RCIStyle_Article {
            get {
                return ResourceManager.GetString("RCIStyle_Article", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $Book_Title $Book_Subtitle $Book_Text $Book_Author $IMG-Articolo(0) $DOC-Articolo(0) $IMG-Articolo(1) $DOC-Articolo(1) $IMG-Articolo(2) $DOC-Articolo(2) $IMG-Articolo(3) $DOC-Articolo(3) $IMG-Articolo(4) $DOC-Articolo(4) $IMG-Articolo(5) $DOC-Articolo(5) $IMG-Articolo(6) $DOC-Articolo(6) $IMG-Articolo(7) $DOC-Articolo(7).
        /// </summary>
        internal static string RCIStyle_Book {
            get {
                return ResourceManager.GetString("RCIStyle_Book", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $Title $Description_shortname $Description_title $Description_excerpt $Description_url $Icona.
        /// </summary>
        internal static string RCIStyle_Boxes {
            get {
                return ResourceManager.GetString("RCIStyle_Boxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $News_Title $Intro_head $Intro_general_interest $Intro_smart_punch $Intro_ending $Image $Resource $Intro_text $Intro_what_you_will_find.
        /// </summary>
        internal static string RCIStyle_News {
            get {
                return ResourceManager.GetString("RCIStyle_News", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $OneLevelsContents_Title $OneLevelsContents_excerpt $OneLevelsContents_Image $OneLevelsContents_LeftText $One_LevelsContents_RightText.
        /// </summary>
        internal static string RCIStyle_OneLevelsContents {
            get {
                return ResourceManager.GetString("RCIStyle_OneLevelsContents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $OneLevelsTabs_Image $OneLevelsTabs_excerpt.
        /// </summary>
        internal static string RCIStyle_OneLevelsTabs {
            get {
                return ResourceManager.GetString("RCIStyle_OneLevelsTabs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $Name $short_Description $Long_Description $IMG-Prodotto(0) $IMG-Prodotto(1) $IMG-Prodotto(2) $DOC-Prodotto(2) $IMG-Prodotto(3) $DOC-Prodotto(3) $IMG-Prodotto(4) $DOC-Prodotto(4) $IMG-Prodotto(5) $DOC-Prodotto(5) $Color $Abstract $Data_title $Boxed_title $Associated_products_title $Images_header_image $Associated_products $Download $Menù $Icona.
        /// </summary>
        internal static string RCIStyle_Product {
            get {
                return ResourceManager.GetString("RCIStyle_Product", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $Prodotti_Title $Prodotti_Rilevati $Prodotti_EccellentiInnovazioni $Prodotti_CasiStudiApplicazione $Prodotti_Catalogo_Download $Products.
        /// </summary>
        internal static string RCIStyle_ProductsCategoriesList {
            get {
                return ResourceManager.GetString("RCIStyle_ProductsCategoriesList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $Prodotti_Title $Prodotti_Rilevati $Prodotti_EccellentiInnovazioni $Prodotti_CasiStudiApplicazione $mySubCategories $Features_header $Features $Products_attributes $Products $ShortNameGamma $Prodotti_Catalogo_Download.
        /// </summary>
        internal static string RCIStyle_ProductsCategory {
            get {
                return ResourceManager.GetString("RCIStyle_ProductsCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $Title $Description $Body $Intro_grid. Url_target $Immagine $Image_grid $Endingtext.
        /// </summary>
        internal static string RCIStyle_ProductsList {
            get {
                return ResourceManager.GetString("RCIStyle_ProductsList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $Title $RSS_template  $Rss $.
        /// </summary>
        internal static string RCIStyle_RSS {
            get {
                return ResourceManager.GetString("RCIStyle_RSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $Standard_Title $Description $Immagine $Resource.
        /// </summary>
        internal static string RCIStyle_Simple {
            get {
                return ResourceManager.GetString("RCIStyle_Simple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $SimpleOneLevelsContents_Title $SimpleOneLevelsContents_excerpt $SimpleOneLevelsContents_Text $SimpleOneLevelsContents_RightText $SimpleOneLevelsContents_Image.
        /// </summary>
        internal static string RCIStyle_SimpleOneLevelsContents {
            get {
                return ResourceManager.GetString("RCIStyle_SimpleOneLevelsContents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $Title $Description $Body $StayTuned $TwoLevelsContents_root_Image.
        /// </summary>
        internal static string RCIStyle_TwoLevelsContents {
            get {
                return ResourceManager.GetString("RCIStyle_TwoLevelsContents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $TwoLevelsTabsAccordion_Root $TwoLevelsTabsAccordion_Root_Image.
        /// </summary>
        internal static string RCIStyle_TwoLevelsTabsAccordion {
            get {
                return ResourceManager.GetString("RCIStyle_TwoLevelsTabsAccordion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a $TwoLevelsTabsTabs_Title $TwoLevelsTabsTabs_Description $TwoLevelsTabsTabs_Image.
        /// </summary>
        internal static string RCIStyle_TwoLevelsTabsTabs {
            get {
                return ResourceManager.GetString("RCIStyle_TwoLevelsTabsTabs", resourceCulture);
            }
        }
    }
}
