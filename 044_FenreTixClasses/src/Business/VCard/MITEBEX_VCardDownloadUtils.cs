/*
 * Sends a contact's vCard to an HTTP response as a .vcf attachment, and turns an uploaded vCard
 * stream back into a saved contact. Both directions go through MITEBEX_VCardFactory. Download asks
 * it for a card by contact code. Upload parses the text with the vCards reader and passes the card
 * to the factory's other GetItem overload.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using FenreTix.Classes.Business;
using FenreTix.Classes.Controls.Gravatar;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Codes;
using Thought.vCards;
using System.Web.UI.WebControls;
using FenreTix.Classes.DesignPatterns.Factory;

namespace FenreTix.Classes.Business.VCard
{
	public sealed class MITEBEX_VCardDownloadUtils
	{
        public static void Download(HttpContext context, MITEBEX_ICode contactCode, MITEBEX_VCardFactory factory, MITEBEX_IIdentityProfile identity, bool endResponse)
        {
            Thought.vCards.vCard card = factory.GetItem(contactCode, identity);

            //New formatted file output:
            String fn = card.GivenName + card.FamilyName + card.Organization;
            // The name joins given name, family name and organization with no separator. For
            // example, "Ann", "Lee" and "Acme" give "AnnLeeAcme" before cleaning and the ".vcf"
            // suffix.
            fn = MITEBEX_Utils.GetSafeFileName(fn);
            fn = fn.Replace("  ", " ");
            fn = fn.Trim();
            fn += ".vcf";

            Thought.vCards.vCardStandardWriter writer = new Thought.vCards.vCardStandardWriter();
            writer.EmbedInternetImages = true;
            writer.EmbedLocalImages = true;

            // Clearing first drops any output already buffered, so the body holds only the vCard
            // text.
            context.Response.Clear();
            context.Response.ContentType = "text/x-vCard";
            context.Response.AddHeader("Content-Disposition", "attachment; filename=" + fn);

            writer.Write(card, context.Response.Output);

            // Response.End stops the rest of the request, so callers that still need to work on
            // the response pass false.
            if (endResponse)
                context.Response.End();
        }

        public static MITEBEX_Contact Upload(Stream stream, MITEBEX_VCardFactory factory, MITEBEX_IIdentityProfile Identity)
        {
            // The whole stream is read as UTF-8 into a string before parsing.
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            String buffer = reader.ReadToEnd();
            reader.Close();

            TextReader tr = new StringReader(buffer);

            Thought.vCards.vCardStandardReader vReader = new Thought.vCards.vCardStandardReader();
            var vCard = vReader.Read(tr);

            return factory.GetItem(vCard, Identity);
        }
	}
}
