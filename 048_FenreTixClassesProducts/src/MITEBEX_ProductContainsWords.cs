using System.Text;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Text;

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Rappresenta un criterio di ricerca testuale in base alle Word presenti nel prodotto.
    /// </summary>
    public class MITEBEX_ProductContainsWords : MITEBEX_ContainsWords<MITEBEX_IItemHandler>
    {
        /// <summary>
        /// Crea una nuova istanza della classe.
        /// </summary>
        /// <param name="w">Parola di cui ricercare il contenuto</param>
        /// <param name="mOp">Operatore di match da applicare</param>
        public MITEBEX_ProductContainsWords(string[] w, MITEBEX_MatchOperator mOp) : base(w, mOp) { }

        /// <summary>
        /// Crea una nuova istanza della classe.
        /// </summary>
        /// <param name="w">Parola di cui ricercare il contenuto</param>
        /// <param name="mOp">Operatore di match da applicare</param> 
        public MITEBEX_ProductContainsWords(string w, MITEBEX_MatchOperator mOp) : base(w, mOp) { }
        /// <summary>
        /// Restituisce il contenuto da utilizzare per la ricerca del tasto
        /// in base all'oggetto specificato.
        /// </summary>
        /// <param name="s">Oggetto di cui recuperare il contenuto da utilizzare per la ricerca</param>
        /// <returns>Stringa contenente i dati da utilizzare per la ricerca</returns>
        public override string GetStringContentFromTargetObject(MITEBEX_IItemHandler s)
        {
            // The cast throws InvalidCastException if DynamicReference holds anything other than
            // an MITEBEX_Product, so this search only suits product handlers.
            MITEBEX_Product p = (MITEBEX_Product)s.DynamicReference;
            StringBuilder strBld = new StringBuilder();
            // Each field goes on its own line, so a word cannot match across the end of one field
            // and the start of the next. The release date is formatted with the current culture,
            // so date matches depend on the machine's locale.
            strBld.AppendLine(p.CodeString);
            strBld.AppendLine(p.FriendlyNameString);
            strBld.AppendLine(p.NameString);
            strBld.AppendLine(p.VersionCodeName);
            strBld.AppendLine(p.VersionNumber.ToString());
            strBld.AppendLine(p.VersionReleaseDate.ToString());
            return strBld.ToString();
        }

    }
}
