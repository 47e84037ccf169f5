using System;
using System.Text;
using FenreTix.Classes.Text;
using FenreTix.Classes.DesignPatterns.Provider;

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Keywords find for orders
    /// </summary>
    public class MITEBEX_ProductsRequestContainsWords : MITEBEX_ContainsWords<MITEBEX_IItemHandler>
    {
        /// <summary>
        /// Creates a <see cref="MITEBEX_ProductsRequestContainsWords"/>
        /// </summary>
        /// <param name="w">
        /// <see cref="MITEBEX_TextEvaluator.Words"/>
        /// </param>
        /// <param name="mOp">
        /// <see cref="MITEBEX_TextEvaluator.MatchOperator"/>
        /// </param>
        public MITEBEX_ProductsRequestContainsWords(String[] w, MITEBEX_MatchOperator mOp)
            : base(w, mOp)
        {
        }

        /// <summary>
        /// Creates a <see cref="MITEBEX_ProductsRequestContainsWords"/>
        /// </summary>
        /// <param name="w">
        /// <see cref="MITEBEX_TextEvaluator.Words"/>
        /// </param>
        /// <param name="mOp">
        /// <see cref="MITEBEX_TextEvaluator.MatchOperator"/>
        /// </param>
        public MITEBEX_ProductsRequestContainsWords(String w, MITEBEX_MatchOperator mOp)
            : base(w, mOp)
        {
        }

        public override string GetStringContentFromTargetObject(MITEBEX_IItemHandler s)
        {
            // The cast throws InvalidCastException when the handler holds anything other than an
            // MITEBEX_ProductsRequest.
            MITEBEX_ProductsRequest prodRq = (MITEBEX_ProductsRequest)s.DynamicReference;

            // Each field goes on its own line, so a keyword cannot match across the boundary
            // between two fields.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(prodRq.CodeString);
            sb.AppendLine(prodRq.Description);
            // Parties may be absent; they are skipped rather than written as empty lines, while
            // the code, description and dates are always included.
            if (prodRq.Customer != null)
            sb.AppendLine(prodRq.Customer.ToString());
            if (prodRq.Reseller != null)
            sb.AppendLine(prodRq.Reseller.ToString());
            if (prodRq.Developer != null)
            sb.AppendLine(prodRq.Developer.ToString());
            // Dates use the current culture's ToString format, so a date keyword only matches text
            // written in that format.
            sb.AppendLine(prodRq.PaymentDate.ToString());
            sb.AppendLine(prodRq.OrderDate.ToString());
            sb.AppendLine(prodRq.DeliveryDate.ToString());
            sb.AppendLine(prodRq.InvoiceDate.ToString());
            return sb.ToString();
        }
    }
}
