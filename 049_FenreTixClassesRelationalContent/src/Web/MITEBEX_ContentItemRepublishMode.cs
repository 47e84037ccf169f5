/*
 * Three ways to republish an existing news item. Each value carries an Italian Description whose
 * text matches the resource string of the same name.
 */
using System.ComponentModel;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.RelationalContents.Web
{
    public enum MITEBEX_ContentItemRepublishMode
    {
        [Description("Non sovrascrivere e lascia la news inalterata")]
        DontOverwrite,
        
        [Description("Sovrascrivi la news esistente con i dati correnti")]
        OverwriteOnOriginalPosition,

        [Description("Rimuovi la news dalla sua posizione originale e ripubblicala in testa alla pagina di destinazione con i dati correnti")]
        RemoveAndRepublish
    }
}
